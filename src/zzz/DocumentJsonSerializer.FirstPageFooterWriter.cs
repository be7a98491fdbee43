using System;
using System.Collections.Generic;
using System.Drawing;
#pragma warning disable CS1591
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        internal static RenraNia.Drawing.ContentStyleList z0qdk(
            z0ZzZznmk reader,
            RenraNia.Drawing.ContentStyleList list)
        {
            // Walks nodes until the reader stops or reaches kind 14. Only kind-1 nodes are matched
            // by name, and the rest are skipped.
            while (reader.z0cfk() && reader.z0idk() != (z0ZzZzfsk)14)
            {
                if (reader.z0idk() != (z0ZzZzfsk)1)
                {
                    continue;
                }
                string name = reader.z0ddk();
                if (name == z0ZzZzvmk.z0quj)
                {
                    // Each entry is read by the overload for its own type into a new instance.
                    // Items are appended in document order, and anything already in the list is
                    // kept.
                    list.Add(z0qdk(reader, new RenraNia.Writer.Dom.DocumentContentStyle()));
                }
                else if (name == z0ZzZzvmk.z0jgj)
                {
                    list.Add(z0qdk(reader, new RenraNia.Drawing.PageBorderBackgroundStyle()));
                }
                else if (name == z0ZzZzvmk.z0eak)
                {
                    list.Add(z0qdk(reader, new RenraNia.Drawing.ContentStyle()));
                }
                else
                {
                    // Unmatched names go to reader.z0kdk with the list itself as the target.
                    reader.z0kdk(list, name);
                }
            }
            return list;
        }

        /// <summary>
        /// Most values are written only when they differ from a skip value (0, false, All, Inherit,
        /// 2, -1). Whatever reads this output must assume that same value when an entry is absent.
        /// Changing a skip value here breaks round-tripping of older files.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement element)
        {
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            // An attribute list that is null or empty writes no wrapper at all.
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            if (RenraNia.Writer.Dom.XTextElementList.z0gdk(element.Elements))
            {
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer, element.Elements);
                writer.z0fdk();
            }
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            // Omitted when every element type is accepted. Other flag combinations are turned into
            // text by z0ZzZzgpj.z0ldk.
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
            {
                writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.AutoFixTextMode != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(element.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.AutoHideMode != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(element.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.BringoutToSave)
            {
                writer.z0ldk(z0ZzZzvmk.z0ayk, element.BringoutToSave);
            }
            if (element.CanBeReferenced)
            {
                writer.z0ldk(z0ZzZzvmk.z0txk, element.CanBeReferenced);
            }
            if (element.z0ksk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0pgj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            // 2 is the value left unwritten. Any other value is cast to ContentReadonlyState and
            // written as text.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            // String values such as this one are passed to z0ldk without a guard here, unlike the
            // numeric and flag values around them.
            writer.z0ldk(z0ZzZzvmk.z0gfj, element.ContentReadonlyExpression);
            if (element.CopySource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ptj);
                z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0dtk, element.DataName);
            writer.z0ldk(z0ZzZzvmk.z0zpj, element.DefaultValueForValueBinding);
            // Written only when false, the reverse of the other booleans, so an absent entry means
            // true.
            if (!element.Deleteable)
            {
                writer.z0ldk(z0ZzZzvmk.z0yuj, element.Deleteable);
            }
            writer.z0ldk(z0ZzZzvmk.z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0ZzZzvmk.z0cik, element.EmitDataFieldName);
            if (element.EmitDataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(element.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.EnableValueValidate)
            {
                writer.z0ldk(z0ZzZzvmk.z0rnj, element.EnableValueValidate);
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0cdk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer, expressions);
                writer.z0fdk();
            }
            if (element.HiddenPrintWhenEmpty)
            {
                writer.z0ldk(z0ZzZzvmk.z0lwj, element.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj, ((RenraNia.Writer.Dom.XTextElement)element).z0mdk());
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0ZzZzvmk.z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0czk, element.MaxInputLength);
            }
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ksj, element.ReferencedDataName);
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            // The float is compared exactly to 0f, so any nonzero value, however small, is
            // written.
            if (element.z0kdk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0syk, element.z0kdk());
            }
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(element.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.UserFlags != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dvk, element.UserFlags);
            }
            if (element.ValidateStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            if (element.ValueBinding != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.ValueExpression);
            // Same rule as Deleteable: only false is written.
            if (!element.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(z0ZzZzvmk.z0unk, element.VisibleExpression);
        }

        /// <summary>
        /// Each of the two scale values is written only when it is nonzero. A scale of 0 and 0
        /// writes nothing.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.ScaleProperty scale)
        {
            if (scale.z0zfk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0stj, scale.z0zfk());
            }
            if (scale.z0ldk() != 0f)
            {
                writer.z0ldk(z0ZzZzvmk.z0uoj, scale.z0ldk());
            }
        }

        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextCharElement element)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0hck, element.z0adk());
            // A StyleIndex of -1 is not written, so a missing entry must be read back as -1.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
        }

        /// <summary>
        /// Any kind-1 node becomes a point, with no name check. Points are appended to the given
        /// list, which is not cleared first.
        /// </summary>
        internal static System.Collections.Generic.List<System.Drawing.PointF> z0fdk(
            z0ZzZznmk reader,
            System.Collections.Generic.List<System.Drawing.PointF> points)
        {
            while (reader.z0cfk() && reader.z0idk() != (z0ZzZzfsk)14)
            {
                if (reader.z0idk() == (z0ZzZzfsk)1)
                {
                    points.Add(z0qdk(reader));
                }
            }
            return points;
        }

        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextLineBreakElement element)
        {
            // This writes the same entries as the char element overload, but in a different order.
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, element.z0kdk());
            }
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
        }

        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList list)
        {
            // An empty list returns before writing anything, so no wrapper is emitted.
            if (list.Count <= 0)
                return;
            writer.z0jdk();
            int count = list.Count;
            // Each field info is wrapped in its own z0ldk()/z0adk() pair, in list order.
            for (int index = 0; index < count; index++)
            {
                writer.z0ldk();
                z0qdk(writer, list[index]);
                writer.z0adk();
            }
            writer.z0ddk();
        }

        internal static RenraNia.Chart.ChartLabelStyle z0qdk(
            z0ZzZznmk reader,
            RenraNia.Chart.ChartLabelStyle style)
        {
            // Stops when the reader can no longer advance or reaches node kind 13. Only nodes of
            // kind 4 carry a property name; every other node is stepped over.
            while (reader.z0cfk() && reader.z0idk() != (z0ZzZzfsk)13)
            {
                if (reader.z0idk() != (z0ZzZzfsk)4)
                {
                    continue;
                }
                // The name is captured before advancing again, because after that call the reader
                // sits on the value, not the name.
                string name = (string)reader.z0cdk();
                // If the advance onto the value fails, continue goes back to the loop test, which
                // tries to advance again, and the value is skipped.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0bwj)
                {
                    style.BackColor = reader.z0kdk(z0hsk);
                }
                else if (name == z0ZzZzvmk.z0vyj)
                {
                    style.BorderColor = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0rck)
                {
                    style.Color = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0rxk)
                {
                    // The font is read as a nested object only when the value node is of kind 1.
                    // Otherwise the existing Font is kept unchanged.
                    if (reader.z0idk() == (z0ZzZzfsk)1)
                    {
                        style.Font = z0qdk(reader, new RenraNia.Drawing.XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    style.Visible = reader.z0edk();
                }
                else
                {
                    // Names not matched above are handed to reader.z0kdk together with the target
                    // style, so this method needs no branch for them.
                    reader.z0kdk(style, name);
                }
            }
            return style;
        }

        internal static RenraNia.Chart.ChartLegendStyle z0qdk(
            z0ZzZznmk reader,
            RenraNia.Chart.ChartLegendStyle style)
        {
            // Uses the same name-then-value walk as the label style reader: it ends at kind 13 and
            // acts only on kind 4.
            while (reader.z0cfk() && reader.z0idk() != (z0ZzZzfsk)13)
            {
                if (reader.z0idk() != (z0ZzZzfsk)4)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0krk)
                {
                    style.AutoSize = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0kwk)
                {
                    // The background and the font below are replaced only when the value node is
                    // of kind 1. Any other kind leaves the current value in place.
                    if (reader.z0idk() == (z0ZzZzfsk)1)
                    {
                        style.Background = z0qdk(reader, new RenraNia.Drawing.XBrushStyle());
                    }
                }
                else if (name == z0ZzZzvmk.z0rxk)
                {
                    if (reader.z0idk() == (z0ZzZzfsk)1)
                    {
                        style.Font = z0qdk(reader, new RenraNia.Drawing.XFontValue());
                    }
                }
                else if (name == z0ZzZzvmk.z0obk)
                {
                    style.MaxSize = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0cbj)
                {
                    style.Size = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0zuk)
                {
                    style.SymbolSize = reader.z0qdk();
                }
                else if (name == z0ZzZzvmk.z0waj)
                {
                    style.TextColor = reader.z0kdk(z0cdk);
                }
                else if (name == z0ZzZzvmk.z0nck)
                {
                    style.Visible = reader.z0edk();
                }
                else
                {
                    reader.z0kdk(style, name);
                }
            }
            return style;
        }
    }
}
