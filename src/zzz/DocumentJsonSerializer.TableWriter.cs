using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Web;
using System.Windows.Forms;

namespace zzz
{
    /// <summary>
    /// 以XML格式编排文档的功能函数
    /// </summary>
    public static partial class DocumentJsonSerializer
    {
        #region 以XML格式编排文档的功能函数

        #region 对象树的XML编码 ，EmitText

        /// <summary>
        /// 编码Word文本表格元素
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextTableElement element)
        {
            // Each property is written only when it differs from its default (zero, false, -1,
            // All, Inherit), so a reader must treat a missing tag as the default value. Lines that
            // pass no test are written every time.
            RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                // The attribute list is written only when it has at least one item, so null and
                // empty produce the same markup.
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, attributes);
                writer.z0fdk();
            }
            if (element.z0kdk() != 0) { writer.z0ldk(z0ZzZzvmk.z0ptk, element.z0kdk()); }
            if (element.NumOfColumns != 0) { writer.z0ldk(z0ZzZzvmk.z0ink, element.NumOfColumns); }
            if (element.NumOfRows != 0) { writer.z0ldk(z0ZzZzvmk.z0wjj, element.NumOfRows); }
            writer.z0ldk(z0ZzZzvmk.z0cgj, ((RenraNia.Writer.Dom.XTextElement)element).z0mdk());
            // A StyleIndex of -1 is left out, so a reader that finds no tag keeps -1.
            bool write = !(element.StyleIndex == -1);
            if (write) { writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex); }
            writer.z0ldk(z0ZzZzvmk.z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            if (element.CompressOwnerLineSpacing)
            {
                writer.z0ldk(z0ZzZzvmk.z0hmk, element.CompressOwnerLineSpacing);
            }
            if (!element.Deleteable) { writer.z0ldk(z0ZzZzvmk.z0yuj, element.Deleteable); }
            if (!element.AllowUserToResizeColumns) { writer.z0ldk(z0ZzZzvmk.z0jhj, element.AllowUserToResizeColumns); }
            if (!element.AllowUserToResizeRows) { writer.z0ldk(z0ZzZzvmk.z0rkj, element.AllowUserToResizeRows); }
            if (element.LeftIndent != 0f) { writer.z0ldk(z0ZzZzvmk.z0ndk, element.LeftIndent); }
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
            {
                // Enum values go through the generic text helper rather than being written as
                // numbers. The flags value All is left out.
                writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(element.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.z0cdk() != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzvmk.z0qdk((RenraNia.Writer.Dom.DCTableAlignment)element.z0cdk()), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.AllowReBindingDataSource) { writer.z0ldk(z0ZzZzvmk.z0hbj, element.AllowReBindingDataSource); }
            if (!element.AllowUserDeleteRow) { writer.z0ldk(z0ZzZzvmk.z0mdk, element.AllowUserDeleteRow); }
            if (!element.AllowUserInsertRow) { writer.z0ldk(z0ZzZzvmk.z0cwj, element.AllowUserInsertRow); }
            if (element.AllowUserToResizeEvenInFormViewMode) { writer.z0ldk(z0ZzZzvmk.z0jij, element.AllowUserToResizeEvenInFormViewMode); }
            if (element.AutoFixTextMode != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(element.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.AutoHideMode != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(element.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.BringoutToSave) { writer.z0ldk(z0ZzZzvmk.z0ayk, element.BringoutToSave); }
            if (element.CanBeReferenced) { writer.z0ldk(z0ZzZzvmk.z0txk, element.CanBeReferenced); }
            if (element.z0wdk() != null)
            {
                RenraNia.Writer.Dom.XTextElementList columns = element.z0wdk();
                int columnCount = columns.z0isk();
                if (columnCount > 0)
                {
                    // Columns are written as one list element with one child per column, and only
                    // when there is at least one column. A null list and an empty list give the
                    // same output. Every item must be an XTextTableColumnElement, or the cast
                    // throws.
                    writer.z0kdk(z0ZzZzvmk.z0rek);
                    writer.z0jdk();
                    for (int i2 = 0; i2 < columnCount; i2++)
                    {
                        writer.z0ldk();
                        z0qdk(writer, (RenraNia.Writer.Dom.XTextTableColumnElement)columns[i2]);
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            if (element.z0ksk() != null)
            {
                // Single nested objects use the named z0jdk/z0hdk pair, while lists use
                // z0kdk/z0fdk. Keep each pair matched, or the markup is left unbalanced.
                writer.z0jdk(z0ZzZzvmk.z0pgj);
                z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            // The value 2 is the one left unwritten here. Any other value is cast to
            // ContentReadonlyState and written as text.
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
            {
                writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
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
            writer.z0ldk(z0ZzZzvmk.z0vyk, element.z0qsk());
            writer.z0ldk(z0ZzZzvmk.z0dtk, element.DataName);
            writer.z0ldk(z0ZzZzvmk.z0zpj, element.DefaultValueForValueBinding);
            writer.z0ldk(z0ZzZzvmk.z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0ZzZzvmk.z0cik, element.EmitDataFieldName);
            if (element.EmitDataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            if (element.EnableValueValidate) { writer.z0ldk(z0ZzZzvmk.z0rnj, element.EnableValueValidate); }
            writer.z0ldk(z0ZzZzvmk.z0gbk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0cdk());
            RenraNia.Writer.Script.DomExpressionList processors = element.Expressions;
            if (processors != null && processors.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer, processors);
                writer.z0fdk();
            }
            if (element.HiddenPrintWhenEmpty) { writer.z0ldk(z0ZzZzvmk.z0lwj, element.HiddenPrintWhenEmpty); }
            if (!element.HoldWholeLine) { writer.z0ldk(z0ZzZzvmk.z0egj, element.HoldWholeLine); }
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0ZzZzvmk.z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0) { writer.z0ldk(z0ZzZzvmk.z0czk, element.MaxInputLength); }
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0) { writer.z0ldk(z0ZzZzvmk.z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk()); }
            if (element.PrintBothBorderWhenJumpPrint) { writer.z0ldk(z0ZzZzvmk.z0pjj, element.PrintBothBorderWhenJumpPrint); }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
            RenraNia.Writer.Dom.PropertyExpressionInfoList properties = element.PropertyExpressions;
            if (properties != null && properties.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, properties);
                writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ksj, element.ReferencedDataName);
            if (element.Rows != null)
            {
                RenraNia.Writer.Dom.XTextElementList rows = element.Rows;
                int rc = rows.z0isk();
                if (rc > 0)
                {
                    // Rows follow the same pattern as columns. Each item must be an
                    // XTextTableRowElement. A table with zero rows writes no rows element at all.
                    writer.z0kdk(z0ZzZzvmk.z0daj);
                    writer.z0jdk();
                    for (int i2 = 0; i2 < rc; i2++)
                    {
                        writer.z0ldk();
                        z0qdk(writer, (RenraNia.Writer.Dom.XTextTableRowElement)rows[i2]);
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            if ((int)element.ShowCellNoneBorder != 2)
            {
                writer.z0ldk(z0ZzZzvmk.z0cwk, z0ZzZzvmk.z0qdk(element.ShowCellNoneBorder), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.SubfieldMode != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0fpj, z0ZzZzvmk.z0qdk(element.SubfieldMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            // The default here is 1 rather than 0, so zero is written.
            if (element.SubfieldNumber != 1) { writer.z0ldk(z0ZzZzvmk.z0oek, element.SubfieldNumber); }
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
            {
                writer.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(element.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.UserFlags != 0) { writer.z0ldk(z0ZzZzvmk.z0dvk, element.UserFlags); }

            #region 写出验证样式
            if (element.ValidateStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            #endregion 写出验证样式

            if (element.ValueBinding != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.ValueExpression);
            if (!element.Visible) { writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible); }
            writer.z0ldk(z0ZzZzvmk.z0unk, element.VisibleExpression);
        }

        /// <summary>
        /// 读取Word文本元素
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextTextElement z0qdk( z0ZzZznmk reader , RenraNia.Writer.Dom.XTextTextElement element )
        {
            // The loop stops at the end tag that closes this element. Properties with no tag keep
            // whatever value the element already held, which matches the writer leaving out
            // defaults.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndTag)
            {
                // Only tag nodes start a property. Any other node is skipped, and the loop test
                // moves the reader on.
                if (reader.z0idk() != z0ZzZzfsk.Tag) { continue; }
                string tagName = (string)reader.z0cdk();
                // The reader is moved from the tag name to its value. If it cannot advance, the
                // loop test runs again instead of reading a value that is not there.
                if (!reader.z0cfk()) { continue; }

                #region 字符串属性

                if (tagName == z0ZzZzvmk.z0cgj)
                {
                    element.ID = reader.z0wdk();
                }
                else if (tagName == z0ZzZzvmk.z0ptk)
                {
                    element.z0kdk(reader.z0gdk());
                }
                else if (tagName == z0ZzZzvmk.z0uuk)
                {
                    // The attribute list is parsed only when the value is an element node. Any
                    // other content under this tag is ignored, and the current Attributes stay as
                    // they are.
                    if (reader.z0idk() == z0ZzZzfsk.Element)
                    {
                        element.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList());
                    }
                }
                else if (tagName == z0ZzZzvmk.z0agj)
                {
                    element.StyleIndex = reader.z0gdk();
                }
                else if (tagName == z0ZzZzvmk.z0xsk)
                {
                    element.TextValue = reader.z0wdk();
                }
                else if (tagName == z0ZzZzvmk.z0iok)
                {
                    element.WhitespaceCount = reader.z0gdk();
                }
                else if (tagName == z0ZzZzvmk.z0koj)
                {
                    element.WhiteSpaceLength = reader.z0gdk();
                }
                else
                {
                    // Tag names not matched above are handed to the reader together with the
                    // target element rather than being read here.
                    reader.z0kdk(element, tagName);
                }

                #endregion
            }
            return element;
        }

        #endregion

        #endregion

    }// class
}// namespace
