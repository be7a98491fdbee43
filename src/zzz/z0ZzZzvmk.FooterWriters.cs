/*
 * Turns footer elements, first-page footer elements, char elements and KBEntryList entries into
 * calls on a writing context, and reads page-index lists, ticks and script expressions back
 * through the XmlReader the reading context supplies. Each writer runs a fixed sequence. First
 * come name/value calls, most of them skipped when the property holds its default. Then come
 * nested blocks, each bracketed by an opening call and its matching closing call, with a recursive
 * z0qdk overload in between. Because z0qdk is overloaded throughout, each nested call is resolved
 * by the static type of its argument. The readers match attributes or child elements by local name
 * and leave the reader past what they consumed, so an enclosing read loop can continue.
 */
using System;
using RenraNia.Writer.Dom.Tables;
using RenraNia.Writer.Dom.Undo;
using System.Xml;
using System.Xml.Schema;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Data;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes one footer. A scalar is passed as a name/value pair only when it differs from the
        /// value its guard treats as the default. A footer left at defaults therefore produces only
        /// the unguarded pairs and no nested blocks. After the pairs, each non-empty collection and
        /// each non-null sub-object gets its own nested block, in the order shown.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk
            context, XTextDocumentFooterElement footer)
        {
            // The cast selects XTextElement's z0kdk, which is compared with the integer 0. The
            // uncast footer.z0kdk() further down resolves on the footer's own type and is compared
            // with 0f, so the two calls are not interchangeable.
            if (((XTextElement) footer).z0kdk() != 0)
            {
                context.z0ldk(z0ptk,
                    ((XTextElement) footer).z0kdk());
            }

            // ElementType.All is the value left out. Any narrower set is converted through
            // z0ZzZzgpj<ElementType>.z0ldk before it is passed.
            if (footer.AcceptChildElementTypes2 != ElementType.All)
            {
                context.z0ldk(z0oik,
                    z0ZzZzgpj<ElementType>.z0ldk(footer.AcceptChildElementTypes2));
            }

            // Enum-valued properties are skipped at zero and otherwise converted by the z0qdk
            // overload that matches the enum's type.
            if (footer.AutoFixTextMode != 0)
            {
                context.z0ldk(z0dxk, z0qdk(footer.AutoFixTextMode));
            }

            if (footer.AutoHideMode != 0)
            {
                context.z0ldk(z0xvk, z0qdk(footer.AutoHideMode));
            }

            // Flags like this are passed only when true, so an absent name implies false. Visible,
            // further down, is the reverse: it is passed only when false.
            if (footer.BringoutToSave)
            {
                context.z0kdk(z0ayk,
                    footer.BringoutToSave);
            }

            if (footer.CanBeReferenced)
            {
                context.z0kdk(z0txk,
                    footer.CanBeReferenced);
            }

            // The raw z0tdk value 2 is the one omitted. Any other value, for example 0, is cast to
            // ContentReadonlyState and converted before it is passed.
            if (((XTextContainerElement) footer).z0tdk() != 2)
            {
                context.z0ldk(z0rzk,
                    z0qdk((RenraNia.Writer.ContentReadonlyState) ((XTextContainerElement) footer).z0tdk()));
            }

            // These string pairs have no guard here. Whether a null or empty string shows up in
            // the output is left to the context.
            context.z0ldk(z0gfj, footer.ContentReadonlyExpression);
            context.z0ldk(z0dtk, footer.DataName);
            context.z0ldk(z0cik,
                footer.EmitDataFieldName);
            // Inherit is the value left out; any other DCBooleanValue is converted and passed.
            if (footer.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                context.z0ldk(z0itj,
                    z0qdk(footer.EnablePermission));
            }

            if (footer.EnableValueValidate)
            {
                context.z0kdk(z0rnj,
                    footer.EnableValueValidate);
            }

            // z0cdk and z0idk are passed unconditionally, unlike z0edk below, which is dropped
            // when it is 0.
            context.z0ldk(z0gbk,
                footer.z0cdk());
            context.z0ldk(z0qmk,
                ((XTextContainerElement) footer).z0idk());
            if (footer.HiddenPrintWhenEmpty)
            {
                context.z0kdk(z0lwj,
                    footer.HiddenPrintWhenEmpty);
            }

            context.z0ldk(z0cgj,
                ((XTextElement) footer).z0mdk());
            context.z0ldk(z0xfj,
                footer.JavaScriptForClick);
            context.z0ldk(z0tzk,
                footer.JavaScriptForDoubleClick);
            context.z0ldk(z0fkj,
                footer.LimitedInputChars);
            // A MaxInputLength of 0 produces no pair; any other value, including a negative one,
            // is passed as is.
            if (footer.MaxInputLength != 0)
            {
                context.z0ldk(z0czk,
                    footer.MaxInputLength);
            }

            if (((XTextContainerElement) footer).z0edk() != 0)
            {
                context.z0ldk(z0wrj,
                    ((XTextContainerElement) footer).z0edk());
            }

            if (footer.PrintVisibility != 0)
            {
                context.z0ldk(z0gbj_caldavel20250110151206, z0qdk(footer.PrintVisibility));
            }

            context.z0ldk(z0rbj,
                footer.PrintVisibilityExpression);
            context.z0ldk(z0ksj,
                footer.ReferencedDataName);
            // bs is true unless the float is exactly 0f, so even 0.001f is passed.
            var bs = footer.z0kdk() != 0f;
            if (bs)
            {
                context.z0ldk(z0syk,
                    footer.z0kdk());
            }

            context.z0ldk(z0xoj,
                footer.ToolTip);
            if (footer.TransparentEncryptMode != 0)
            {
                context.z0ldk(z0yqk,
                    z0qdk(footer.TransparentEncryptMode));
            }

            if (footer.UserFlags != 0)
            {
                context.z0ldk(z0dvk,
                    footer.UserFlags);
            }

            context.z0ldk(z0kyj, footer.ValueExpression);
            if (footer.Visible == false)
            {
                context.z0kdk(z0nck,
                    footer.Visible);
            }

            context.z0ldk(z0unk, footer.VisibleExpression);
            // A null list and an empty list are handled alike and emit nothing. Only a list whose
            // z0isk() is above 0 gets a block.
            RenraNia.Writer.Dom.XAttributeList
                attrs = footer.Attributes;
            if (attrs != null)
            {
                if (attrs.z0isk() > 0)
                {
                    // List blocks open with the one-argument z0kdk and close with z0gdk. The pair
                    // must stay together around the nested write so the context's nesting matches.
                    context.z0kdk(z0uuk);
                    z0qdk(context, attrs);
                    context.z0gdk();
                }
            }

            // Elements are gated by the static XTextElementList.z0gdk test rather than by a null
            // or Count check. The block is written only when that test returns true.
            if (RenraNia.Writer.Dom.XTextElementList.z0gdk(
                    footer.Elements))
            {
                context.z0kdk(z0ysk);
                z0qdk(context, footer.Elements);
                context.z0gdk();
            }

            // Single sub-objects use a different bracket: the one-argument z0ldk opens and z0hdk
            // closes, with the object's own z0qdk overload in between. A null sub-object writes
            // nothing.
            if (footer.z0ksk() != null)
            {
                context.z0ldk(z0pgj);
                z0qdk(context, footer.z0ksk());
                context.z0hdk();
            }

            if (footer.CopySource != null)
            {
                context.z0ldk(z0ptj);
                z0qdk(context, footer.CopySource);
                context.z0hdk();
            }

            var en = footer.DataFeedback != null;
            if (en)
            {
                context.z0ldk(z0vwj);
                z0qdk(context, footer.DataFeedback);
                context.z0hdk();
            }

            if (footer.EmitDataSource != null)
            {
                context.z0ldk(z0ppk);
                z0qdk(context, footer.EmitDataSource);
                context.z0hdk();
            }

            // Here and for the two collections after it, null and empty both mean no block. An
            // empty list therefore leaves the same output as a missing one.
            RenraNia.Writer.Script.DomExpressionList es =
                footer.Expressions;
            if (es != null)
            {
                if (es.Count > 0)
                {
                    context.z0kdk(z0dvj);
                    z0qdk(context, es);
                    context.z0gdk();
                }
            }

            PropertyExpressionInfoList items =
                footer.PropertyExpressions;
            if (items != null)
            {
                if (items.Count > 0)
                {
                    context.z0kdk(z0mnj);
                    z0qdk(context, items);
                    context.z0gdk();
                }
            }

            RenraNia.Writer.Script.VBScriptItemList vbscripts = footer.ScriptItems;
            if (vbscripts != null)
            {
                if (vbscripts.Count > 0)
                {
                    context.z0kdk(z0nej_caldavel20250110151206);
                    z0qdk(context, vbscripts);
                    context.z0gdk();
                }
            }

            if (footer.ValidateStyle != null)
            {
                context.z0ldk(z0xyk);
                z0qdk(context, footer.ValidateStyle);
                context.z0hdk();
            }

            if (footer.ValueBinding != null)
            {
                context.z0ldk(z0luj);
                z0qdk(context, footer.ValueBinding);
                context.z0hdk();
            }
        }

        /// <summary>
        /// Writes a first-page footer with the same names, guards and block order as the footer
        /// overload above. A property added to one sequence but not the other would make the two
        /// element kinds come out differently.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk
            context, XTextDocumentFooterForFirstPageElement footer)
        {
            if (((XTextElement) footer).z0kdk() != 0)
            {
                context.z0ldk(z0ptk,
                    ((XTextElement) footer).z0kdk());
            }

            if (footer.AcceptChildElementTypes2 != ElementType.All)
            {
                context.z0ldk(z0oik,
                    z0ZzZzgpj<ElementType>.z0ldk(footer.AcceptChildElementTypes2));
            }

            if (footer.AutoFixTextMode != 0)
            {
                context.z0ldk(z0dxk, z0qdk(footer.AutoFixTextMode));
            }

            if (footer.AutoHideMode != 0)
            {
                context.z0ldk(z0xvk, z0qdk(footer.AutoHideMode));
            }

            if (footer.BringoutToSave)
            {
                context.z0kdk(z0ayk,
                    footer.BringoutToSave);
            }

            if (footer.CanBeReferenced)
            {
                context.z0kdk(z0txk,
                    footer.CanBeReferenced);
            }

            if (((XTextContainerElement) footer).z0tdk() != 2)
            {
                context.z0ldk(z0rzk,
                    z0qdk((RenraNia.Writer.ContentReadonlyState) ((XTextContainerElement) footer).z0tdk()));
            }

            context.z0ldk(z0gfj, footer.ContentReadonlyExpression);
            context.z0ldk(z0dtk, footer.DataName);
            context.z0ldk(z0cik,
                footer.EmitDataFieldName);
            if (footer.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                context.z0ldk(z0itj,
                    z0qdk(footer.EnablePermission));
            }

            if (footer.EnableValueValidate)
            {
                context.z0kdk(z0rnj,
                    footer.EnableValueValidate);
            }

            context.z0ldk(z0gbk,
                footer.z0cdk());
            context.z0ldk(z0qmk,
                ((XTextContainerElement) footer).z0idk());
            if (footer.HiddenPrintWhenEmpty)
            {
                context.z0kdk(z0lwj,
                    footer.HiddenPrintWhenEmpty);
            }

            context.z0ldk(z0cgj,
                ((XTextElement) footer).z0mdk());
            context.z0ldk(z0xfj,
                footer.JavaScriptForClick);
            context.z0ldk(z0tzk,
                footer.JavaScriptForDoubleClick);
            context.z0ldk(z0fkj,
                footer.LimitedInputChars);
            if (footer.MaxInputLength != 0)
            {
                context.z0ldk(z0czk,
                    footer.MaxInputLength);
            }

            if (((XTextContainerElement) footer).z0edk() != 0)
            {
                context.z0ldk(z0wrj,
                    ((XTextContainerElement) footer).z0edk());
            }

            if (footer.PrintVisibility != 0)
            {
                context.z0ldk(z0gbj_caldavel20250110151206, z0qdk(footer.PrintVisibility));
            }

            context.z0ldk(z0rbj,
                footer.PrintVisibilityExpression);
            context.z0ldk(z0ksj,
                footer.ReferencedDataName);
            // Same float test as in the footer writer: only exactly 0f is left out.
            var bs = footer.z0kdk() != 0f;
            if (bs)
            {
                context.z0ldk(z0syk,
                    footer.z0kdk());
            }

            context.z0ldk(z0xoj,
                footer.ToolTip);
            if (footer.TransparentEncryptMode != 0)
            {
                context.z0ldk(z0yqk,
                    z0qdk(footer.TransparentEncryptMode));
            }

            if (footer.UserFlags != 0)
            {
                context.z0ldk(z0dvk,
                    footer.UserFlags);
            }

            context.z0ldk(z0kyj, footer.ValueExpression);
            if (footer.Visible == false)
            {
                context.z0kdk(z0nck,
                    footer.Visible);
            }

            context.z0ldk(z0unk, footer.VisibleExpression);
            RenraNia.Writer.Dom.XAttributeList
                attrs = footer.Attributes;
            if (attrs != null)
            {
                if (attrs.z0isk() > 0)
                {
                    context.z0kdk(z0uuk);
                    z0qdk(context, attrs);
                    context.z0gdk();
                }
            }

            if (RenraNia.Writer.Dom.XTextElementList.z0gdk(
                    footer.Elements))
            {
                context.z0kdk(z0ysk);
                z0qdk(context, footer.Elements);
                context.z0gdk();
            }

            if (footer.z0ksk() != null)
            {
                context.z0ldk(z0pgj);
                z0qdk(context, footer.z0ksk());
                context.z0hdk();
            }

            if (footer.CopySource != null)
            {
                context.z0ldk(z0ptj);
                z0qdk(context, footer.CopySource);
                context.z0hdk();
            }

            var en = footer.DataFeedback != null;
            if (en)
            {
                context.z0ldk(z0vwj);
                z0qdk(context, footer.DataFeedback);
                context.z0hdk();
            }

            if (footer.EmitDataSource != null)
            {
                context.z0ldk(z0ppk);
                z0qdk(context, footer.EmitDataSource);
                context.z0hdk();
            }

            RenraNia.Writer.Script.DomExpressionList exps =
                footer.Expressions;
            if (exps != null)
            {
                if (exps.Count > 0)
                {
                    context.z0kdk(z0dvj);
                    z0qdk(context, exps);
                    context.z0gdk();
                }
            }

            RenraNia.Writer.Dom.PropertyExpressionInfoList pexps =
                footer.PropertyExpressions;
            if (pexps != null)
            {
                if (pexps.Count > 0)
                {
                    context.z0kdk(z0mnj);
                    z0qdk(context, pexps);
                    context.z0gdk();
                }
            }

            RenraNia.Writer.Script.VBScriptItemList vbscripts2 = footer.ScriptItems;
            if (vbscripts2 != null)
            {
                if (vbscripts2.Count > 0)
                {
                    context.z0kdk(z0nej_caldavel20250110151206);
                    z0qdk(context, vbscripts2);
                    context.z0gdk();
                }
            }

            if (footer.ValidateStyle != null)
            {
                context.z0ldk(z0xyk);
                z0qdk(context, footer.ValidateStyle);
                context.z0hdk();
            }

            if (footer.ValueBinding != null)
            {
                context.z0ldk(z0luj);
                z0qdk(context, footer.ValueBinding);
                context.z0hdk();
            }
        }

        /// <summary>
        /// Writes a char element. The z0mdk and z0adk values are always passed, while the
        /// XTextElement z0kdk value is passed only when non-zero. StyleIndex is passed only when it
        /// is not -1, so a char with index -1 carries no index pair. Attributes follow in a list
        /// block, as in the footer writers.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk
            context, XTextCharElement element)
        {
            context.z0ldk(z0cgj,
                element.z0mdk());
            if (((XTextElement) element).z0kdk() != 0)
            {
                context.z0ldk(z0ptk,
                    ((XTextElement) element).z0kdk());
            }

            context.z0ldk(z0hck,
                element.z0adk());
            if (element.StyleIndex != -1)
            {
                context.z0ldk(z0agj,
                    element.StyleIndex);
            }

            RenraNia.Writer.Dom.XAttributeList
                attrs = element.Attributes;
            if (attrs != null)
            {
                if (attrs.z0isk() > 0)
                {
                    context.z0kdk(z0uuk);
                    z0qdk(context, attrs);
                    context.z0gdk();
                }
            }
        }

        /// <summary>
        /// Reads page-index entries into the list passed in and returns that same list. The reader
        /// is expected to sit on the list's start element, which ReadStartElement consumes before
        /// the loop walks the children.
        /// </summary>
        internal static RenraNia.Writer.Dom.SpecifyPageIndexInfoList 
            z0qdk(z0ZzZzxmk context, RenraNia.Writer.Dom.SpecifyPageIndexInfoList pindexes)
        {
            XmlReader reader = context.z0jdk();
            reader.ReadStartElement();
            reader.MoveToContent();
            var t = reader.NodeType;
            // MoveToContent skips whitespace and comments, so t is normally Element or EndElement
            // here. None ends the loop at the end of input.
            while (t != System.Xml.XmlNodeType.EndElement && t != XmlNodeType.None)
            {
                if (t == XmlNodeType.Element)
                {
                    // A child named z0hsk becomes a fresh SpecifyPageIndexInfo filled by its own
                    // reader overload. Any other element name is handed to context.z0zfk together
                    // with the list. Each branch has to move the reader past that child; otherwise
                    // the loop would meet the same node again.
                    if (reader.LocalName == z0hsk)
                    {
                        pindexes.Add(
                            z0qdk(context, new RenraNia.Writer.Dom.SpecifyPageIndexInfo()));
                    }
                    else
                    {
                        // z0hsk is also the block name the KBEntryList writer at the end of the
                        // file uses for each entry.
                        context.z0zfk(pindexes, reader.LocalName);
                    }
                }

                reader.MoveToContent();
                t = reader.NodeType;
            }

            // ReadEndElement consumes the list's closing tag and leaves the reader on whatever
            // follows, for the caller to continue from.
            reader.ReadEndElement();
            return pindexes;
        }

        /// <summary>
        /// 读取刻度对象
        /// </summary>
        /// <param name="context">读取器</param>
        /// <param name="tick">刻度</param>
        internal static RenraNia.TemperatureChart.TickInfo
            z0qdk(z0ZzZzxmk context, RenraNia.TemperatureChart.TickInfo tick)
        {
            // Only attributes are read. Each recognised local name fills one property, unknown
            // names are ignored, and a missing attribute leaves that property as the caller
            // supplied it. An element with no attributes skips the loop entirely.
            XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == z0uoj)
                {
                    tick.Value = z0ZzZzcmk.z0ldk(
                                       reader.Value);
                }
                else if (name == z0rck)
                {
                    // The colour text is parsed by z0ZzZzxbj.z0zfk, with z0wyk as its second
                    // argument.
                    tick.Color = z0ZzZzxbj.z0zfk(
                                         reader.Value,
                                         z0wyk);
                }
                else if (name == z0xsk)
                {
                    tick.Text = context.z0zfk(
                                     reader.Value);
                }
            }

            // After the loop the reader may sit on an attribute. Skip moves past the whole
            // element, so any child content of a tick is discarded and the caller resumes at the
            // next node.
            reader.Skip();
            return tick;
        }

        /// <summary>
        /// 读取脚本表达式
        /// </summary>
        /// <param name="context">读取器</param>
        /// <param name="exp">脚本表达式对象</param>
        internal static RenraNia.Writer.Script.DomExpression 
            z0qdk(z0ZzZzxmk context, RenraNia.Writer.Script.DomExpression exp)
        {
            // Follows the same pattern as the tick reader: attributes are matched by local name,
            // unknown ones are ignored, and Skip ends the element.
            XmlReader reader = context.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string source = reader.LocalName;
                if (source == z0vbk)
                {
                    exp.Expression = context.z0zfk(
                                            reader.Value);
                }
                else if (source == z0sqk)
                {
                    // The type text is parsed by z0ZzZzcmk.z0zfk with z0pyj as its second
                    // argument. The result is then cast to DomExpressionType, and the cast itself
                    // performs no range check.
                    exp.Type = (RenraNia.Writer.Script.DomExpressionType) z0ZzZzcmk.z0zfk(reader.Value, z0pyj);
                }
                else if (source == z0ock)
                {
                    exp.Name = context.z0zfk(
                                      reader.Value);
                }
            }

            reader.Skip();
            return exp;
        }

        /// <summary>
        /// Writes each entry as its own block named z0hsk, in list order, opened with z0kdk and
        /// closed with z0gdk around the entry's own writer. No enclosing list block is opened here,
        /// and an empty list writes nothing.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk
            context, RenraNia.Writer.Data.KBEntryList kbEntries)
        {
            if (kbEntries.Count > 0)
            {
                // size is read once before the loop, so the loop runs for the count seen on entry.
                int size = kbEntries.Count;
                for (int i = 0; i < size; i++)
                {
                    context.z0kdk(z0hsk);
                    z0qdk(context, kbEntries[i]);
                    context.z0gdk();
                }
            }
        }
    }
}
