using RenraNia.ShapeEditor.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Script;
using System;
using System.Linq;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        // 反序列化DocumentInfo
        internal static DocumentInfo z0qdk(z0ZzZznmk reader, DocumentInfo info)
        {
            // Fills and returns the same instance it is given. The loop ends when z0cfk returns
            // false or the current token kind is 13. Only kind 4 tokens are taken as field names;
            // any other token is stepped over by the z0cfk call in the loop test.
            while (reader.z0cfk() && !(((z0ZzZzcdk)reader).z0idk() == (z0ZzZzfsk)13))
            {
                if (!(((z0ZzZzcdk)reader).z0idk() == (z0ZzZzfsk)4))
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                // After the name, the reader is advanced once more to reach the value. If that
                // fails, continue goes back to the while test, which calls z0cfk again before
                // anything is read.
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0plj)
                {
                    info.NumOfPage = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0byj)
                {
                    info.Operator = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tuk)
                {
                    info.LicenseText = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0tbj)
                {
                    // This setter is fed from two field names, one read through z0wdk and one
                    // through z0jdk.
                    info.z0ldk_caldavel20250110151206(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0ioj)
                {
                    info.Author = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0gyk)
                {
                    info.MRID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0cgj)
                {
                    info.ID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nuk)
                {
                    info.ShowHeaderBottomLine = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                }
                else if (name == z0ZzZzvmk.z0nzk)
                {
                    info.DocumentType = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0wdj)
                {
                    // z0zfk is fed from four field names, each read with a different reader
                    // method, so the overload chosen follows the value's type.
                    info.z0zfk(reader.z0wdk());
                }
                else if (name == z0ZzZzvmk.z0nmk_caldavel20250110151206)
                {
                    info.z0zfk(reader.z0gdk());
                }
                else if (name == z0ZzZzvmk.z0mak)
                {
                    info.AuthorName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0xij)
                {
                    info.AuthorPermissionLevel = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0vkj)
                {
                    info.Comment = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0snj)
                {
                    info.CreationTime = reader.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0ihj)
                {
                    info.DepartmentID = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0uxk)
                {
                    info.DepartmentName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0nqj)
                {
                    info.DocumentEditState = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0irk)
                {
                    info.DocumentFormat = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0mkj)
                {
                    info.DocumentProcessState = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0oyj)
                {
                    info.z0zfk(reader.z0qdk());
                }
                else if (name == z0ZzZzvmk.z0evj)
                {
                    info.HeightInPrintJob = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0zjj)
                {
                    info.IsTemplate = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0gkj)
                {
                    info.KBEntryRangeMask = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0fdj)
                {
                    info.z0zfk(reader.z0jdk());
                }
                else if (name == z0ZzZzvmk.z0mwk)
                {
                    info.LastPrintTime = reader.z0jdk();
                }
                else if (name == z0ZzZzvmk.z0zck)
                {
                    info.Printable = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0kwj)
                {
                    info.Readonly = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0fxk)
                {
                    info.StartPositionInPringJob = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0gqj)
                {
                    // The nested settings are read only when the value token is kind 1. Any other
                    // kind leaves SubDocumentSettings unchanged, and the loop moves on past that
                    // token.
                    if (((z0ZzZzcdk)reader).z0idk() == (z0ZzZzfsk)1)
                    {
                        // A fresh SubDocumentSettings replaces any earlier one, and its fields are
                        // read by another z0qdk overload.
                        info.SubDocumentSettings = z0qdk(reader, new SubDocumentSettings());
                    }
                }
                else if (name == z0ZzZzvmk.z0uuj)
                {
                    info.TimeoutHours = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0pwj)
                {
                    info.UseLanguage2 = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0zmj)
                {
                    info.Version = reader.z0wdk();
                }
                else
                {
                    // Names not matched above go to reader.z0kdk together with the target object
                    // rather than being dropped here.
                    reader.z0kdk((object)info, name);
                }
            }
            return info;
        }

        // 序列化XTextParagraphElement
        internal static void z0qdk(z0ZzZzbmk writer, XTextParagraphElement element)
        {
            // Most scalar fields are written only when they differ from their default, so the
            // output holds just the changed ones. The ID and the string properties are always
            // handed to the writer. Nested lists are wrapped in z0kdk/z0fdk and nested objects in
            // z0jdk/z0hdk. Each pair must stay balanced, or later fields land inside the wrong
            // container.
            XTextElementList elements = element.Elements;
            // An empty list writes nothing, so empty and absent look the same in the output.
            if (elements != null && elements.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer, elements);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj, ((XTextElement)element).z0mdk());
            if (element.z0kdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0ptk, element.z0kdk());
            }
            // ElementType.All is the default and is never written.
            if (!(element.AcceptChildElementTypes2 == ElementType.All))
            {
                writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(element.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.AcceptTab)
            {
                writer.z0ldk(z0ZzZzvmk.z0dyk, element.AcceptTab);
            }
            XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            // Enum modes equal to 0 are skipped. Nonzero ones are converted through
            // z0ZzZzvmk.z0qdk before writing.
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
            // A state of 2 counts as the default and is left out. Other values are cast to
            // ContentReadonlyState before writing.
            if (!(element.z0tdk() == 2))
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((ContentReadonlyState)element.z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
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
            // Only false is written, so true is what an absent field stands for; Visible below
            // follows the same rule.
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
            // Inherit is the default and is left out.
            if (element.EnablePermission != DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(element.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.EnableValueValidate)
            {
                writer.z0ldk(z0ZzZzvmk.z0rnj, element.EnableValueValidate);
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0cdk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0idk());
            DomExpressionList domExpressionList = element.Expressions;
            if (domExpressionList != null && domExpressionList.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer, domExpressionList);
                writer.z0fdk();
            }
            if (element.HiddenPrintWhenEmpty)
            {
                writer.z0ldk(z0ZzZzvmk.z0lwj, element.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0ZzZzvmk.z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0czk, element.MaxInputLength);
            }
            if (element.z0edk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0wrj, element.z0edk());
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
            PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, propertyExpressions);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ksj, element.ReferencedDataName);
            VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            // -1 is the default style index and is left out.
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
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
            if (!element.Visible)
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(z0ZzZzvmk.z0unk, element.VisibleExpression);
        }

        // 序列化ShapeElement
        internal static void z0qdk(z0ZzZzbmk writer, ShapeElement element)
        {
            // Writes a shape: the ID always, the style index only when it is not -1, and z0ddk
            // only when false, under the same field name as a paragraph's Visible.
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0zfk());
            if (element.z0fdk() != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ynj);
                z0qdk(writer, element.z0fdk());
                writer.z0hdk();
            }
            if (element.StyleIndex != -1)
            {
                writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            }
            if (!element.z0ddk())
            {
                writer.z0ldk(z0ZzZzvmk.z0nck, element.z0ddk());
            }
        }

        // 序列化KBTemplateDocument
        internal static void z0qdk(z0ZzZzbmk writer, KBTemplateDocument document)
        {
            // Only Content and KBID are written, both unconditionally.
            writer.z0ldk(z0ZzZzvmk.z0vfj, document.Content);
            writer.z0ldk(z0ZzZzvmk.z0yij, document.KBID);
        }

        // 反序列化DocumentPageSettings
        internal static RenraNia.TemperatureChart.DocumentPageSettings z0qdk(z0ZzZznmk reader, RenraNia.TemperatureChart.DocumentPageSettings settings)
        {
            // Same read loop as the document info overload: kind 4 tokens name fields, the loop
            // stops at kind 13, and unmatched names go to reader.z0kdk. Sizes and margins are
            // taken as read, with no range check here.
            while (reader.z0cfk() && !(((z0ZzZzcdk)reader).z0idk() == (z0ZzZzfsk)13))
            {
                if (!(((z0ZzZzcdk)reader).z0idk() == (z0ZzZzfsk)4))
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (!reader.z0cfk())
                {
                    continue;
                }
                if (name == z0ZzZzvmk.z0cmj)
                {
                    settings.AutoFitPageSize = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0dbj)
                {
                    settings.BottomMargin = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0pyk)
                {
                    settings.Landscape = reader.z0edk();
                }
                else if (name == z0ZzZzvmk.z0hlj)
                {
                    settings.LeftMargin = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0mjj)
                {
                    settings.PaperHeight = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0etk)
                {
                    settings.PaperSizeName = reader.z0wdk();
                }
                else if (name == z0ZzZzvmk.z0pdj)
                {
                    settings.PaperWidth = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0kak)
                {
                    settings.RightMargin = reader.z0gdk();
                }
                else if (name == z0ZzZzvmk.z0gik)
                {
                    settings.TopMargin = reader.z0gdk();
                }
                else
                {
                    reader.z0kdk((object)settings, name);
                }
            }
            return settings;
        }
    }
}
