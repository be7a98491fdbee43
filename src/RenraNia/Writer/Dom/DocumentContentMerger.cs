/*
 * Supplies the element rules a base merger uses when combining document content: a byte form of
 * each element, whether two object elements count as the same, and which element of a matched pair
 * goes into the result. IsSameObjectElement first checks type-specific values for medical
 * expressions and barcodes, then applies a size tolerance and a text comparison shared by every
 * object element. CreateMergedElement returns temp, child, or child after copying a checkbox state
 * onto it.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// <para>合并文档的内容分析器</para>
    /// </summary>
    [ComVisible(false)]
    public class DocumentContentMerger : DocumentContentMergerBase
    {
        protected override byte[] GetElementData(XTextElement e)
        {
            // Delegates to a helper, passing the element and the constant 2, and hands the
            // returned bytes to the base class.
            return zzz.z0ZzZzagj.z0zfk(e, 2);
        }
        internal override bool IsSameObjectElement(XTextObjectElement tempNewObject, XTextObjectElement child, DocumentContentMergerBase.ElementComparer comparer)
        {
            if (tempNewObject is XTextNewMedicalExpressionElement)
            {
                // 转换为医学表达式对象
                XTextNewMedicalExpressionElement textNewMedicalExpressionElement = (XTextNewMedicalExpressionElement)tempNewObject;
                // The cast of child is unchecked, so child must also be a medical expression
                // element or an InvalidCastException is thrown.
                XTextNewMedicalExpressionElement textNewMedicalExpressionElement2 = (XTextNewMedicalExpressionElement)child;
                if (!(textNewMedicalExpressionElement.Text == textNewMedicalExpressionElement2.Text))
                {
                    return false;
                }
                // 如果类型不同，不允许合并
                if (!(textNewMedicalExpressionElement.GetExpressionStyle() == textNewMedicalExpressionElement2.GetExpressionStyle()))
                {
                    return false;
                }
            }
            else if (tempNewObject is XTextNewBarcodeElement)
            {
                // 转换为条形码对象
                XTextNewBarcodeElement tempBarcode = (XTextNewBarcodeElement)tempNewObject;
                // 转换为条形码对象
                XTextNewBarcodeElement childBarcode = (XTextNewBarcodeElement)child;
                // 如果两个条形码的值不同或者类型不同，不允许合并
                if (!(tempBarcode.Text == childBarcode.Text) || !(tempBarcode.getBarcodeType() == childBarcode.getBarcodeType()))
                {
                    return false;
                }
            }
            // 如果尺寸相差过大，不允许合并
            if (System.Math.Abs(tempNewObject.Width - child.Width) + System.Math.Abs(tempNewObject.Height - child.Height) > 6f)
            {
                return false;
            }
            // 两个元素的值相同，允许合并
            return tempNewObject.Text == child.Text;
        }
        /// <summary>
        /// Takes a document to start the merge from; the merge always starts from the first
        /// appended document (as the form-save command merges), so the document is not kept.
        /// </summary>
        public void SetInnerDocument(XTextDocument document)
        {
        }

        public DocumentContentMerger()
        {
        }
        protected override XTextElement CreateMergedElement(XTextElement temp, XTextElement child)
        {
            // A deleted group is returned as is, skipping the checkbox and style checks.
            if (temp is DocumentContentMergerBase.DeletedElementGroup)
            {
                return temp;
            }
            if (temp is XTextCheckBoxElementBase)
            {
                XTextCheckBoxElementBase tempCheckBox = (XTextCheckBoxElementBase)temp;
                // 转换为复选框对象
                XTextCheckBoxElementBase childCheckBox = (XTextCheckBoxElementBase)child;
                // With a current user record, a changed check state is copied onto the child and the
                // current user is recorded as its modifier.
                if (_CurrentUserHistory != null && !(tempCheckBox.GetChecked() == childCheckBox.GetChecked()))
                {
                    // 复制临时对象的选中状态到子元素
                    childCheckBox.SetCheckedValue(tempCheckBox.GetCheckedValue());
                    childCheckBox.SetModifier(_CurrentUserHistory.z0hdk(), _CurrentUserHistory.z0zfk());
                    return child;
                }
                // Reached when there is no user record or the states match; a modified temp still
                // passes its checked value to child, but no modifier is recorded.
                if (tempCheckBox.IsModified())
                {
                    childCheckBox.SetCheckedValue(tempCheckBox.GetCheckedValue());
                    return child;
                }
            }
            RuntimeDocumentContentStyle a = temp.RuntimeStyle;
            RuntimeDocumentContentStyle b = child.RuntimeStyle;
            // Both indexes negative means temp has neither a creator nor a deleter, so child is
            // kept.
            if (a.CreatorIndex < 0 && a.DeleterIndex < 0)
            {
                return child;
            }
            // Any difference in font, size, emphasis, script, colours, underline, strikeout,
            // circle or alignment keeps child; only when all of these match is temp returned.
            bool styleChanged = a.FontName != b.FontName || a.FontSize != b.FontSize || a.Bold != b.Bold
                || a.Italic != b.Italic || a.Subscript != b.Subscript || a.Superscript != b.Superscript
                || a.Underline != b.Underline || a.Color != b.Color || a.BackgroundColor != b.BackgroundColor
                || a.UnderLineStyle != b.UnderLineStyle || a.UnderlineColor != b.UnderlineColor
                || a.Strikeout != b.Strikeout || a.CharacterCircle != b.CharacterCircle || a.Align != b.Align;
            if (styleChanged)
            {
                return child;
            }
            return temp;
        }
    }
}
