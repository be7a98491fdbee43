/*
 * Emits output for three kinds of document element, each through its own z0kdk overload: medical
 * expression fields, the border elements at either end of an input field, and paragraphs. The
 * expression overload gathers settings and comma-separated arguments into a name/value dictionary
 * and passes it to z0ldk. The border overload decides whether a start or end label is shown and
 * what text it carries, then passes that text to the z0kdk overload that takes text, style, field
 * and width. The paragraph overload writes the paragraph's style settings, walks its child
 * elements through z0gdk and ends with the z0cdk call on the z0ZzZzxnk interface. Options.z0fak()
 * selects a separate branch in the first two overloads.
 */
namespace zzz
{
    #region Using directives

    using RenraNia.Common;
    using RenraNia.CSharpKit;
    using RenraNia.Data;
    using RenraNia.Drawing;
    using RenraNia.WinForms;
    using RenraNia.Writer;
    using RenraNia.Writer.Commands;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Dom.Undo;
    using RenraNia.Writer.Extension;
    using RenraNia.Writer.Extension.Medical;
    using RenraNia.Writer.MedicalExpression;
    using RenraNia.Writer.RTF;
    using RenraNia.Writer.SpellCheck;
    using RenraNia.Writer.Utils;
    using RenraNia.XTextMLToolkit;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Windows.Forms.VisualStyles;
    using System.Xml.Serialization;

    #endregion

    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        /// <summary>
        /// Builds the argument dictionary for an expression field and passes it, with the field, to
        /// z0ldk. InnerSerializeText is set to the visible Text first, so both hold the same
        /// string. The edit handler and font size entries are added only when Options.z0fak() is
        /// false, and the handler only for fields whose runtime content is not read-only.
        /// </summary>
        private void z0kdk(
            RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement p0)
        {
            Dictionary<string, string> argValues = default;
            string[] args = default;
            MedicalExpressionValueList objArgList = default;
            int intI = default;
            string strName = default;
            string strValue = default;

            p0.InnerSerializeText = p0.Text;
            argValues = new Dictionary<string, string>();
            if(Options.z0fak() == false)
            {
                if (p0.RuntimeContentReadonly == false)
                {
                    argValues[z0ZzZzhdf.z0tak] = barcodeEditHandler;
                }
                argValues[z0ZzZzggf.z0vdk] = p0.RuntimeStyle.FontSize.ToString();
            }
            // Each comma-separated piece becomes one value, empty pieces included: Text "3,,7"
            // gives three values, and the middle one is empty.
            args = p0.Text.Split(new char[] { ',' });
            if(args.Length == 0)
            {
                z0ldk(p0, argValues);
                return;
            }
            objArgList = new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList();
            // Names are 1-based. For Text "3,5,7" the list gets z0ZzZzvjf.z0gak followed by 1, 2
            // and 3, paired in order with "3", "5" and "7".
            for(intI = 1; intI <= args.Length; intI++)
            {
                strName = z0ZzZzvjf.z0gak + intI.ToString();
                strValue = args[intI-1];
                objArgList.Add(new DCNameValueItem(strName , strValue));
            }
            // The whole list is stored as one string under a single key, so z0ldk receives all the
            // arguments serialized together alongside any other entries.
            argValues[z0ZzZztkf.z0xak] = objArgList.DCWriteString();

            z0ldk(p0 , argValues);
        }


        /// <summary>
        /// Writes the label for one end of an input field. The parent is cast directly to
        /// XTextInputFieldElementBase, so a border whose parent is another type throws
        /// InvalidCastException. The end being written is found by reference comparison with the
        /// field's StartElement and EndElement. Border text always sits on the outside: the left
        /// label is border text then begin text, and the right label is end text then border text.
        /// </summary>
        private void z0kdk(
            RenraNia.Writer.Dom.XTextFieldBorderElement p0)
        {
            XTextInputFieldElementBase field = null;
            string leftText = null;
            string rightText = null;
            float widthNumber = default;
            bool printWidthNumber = false;
            string leftLabel = null;
            string rightLabel = null;
            string readonlyAsLeft = null;
            string readonlyAsRight = null;
            RenraNia.Writer.Dom.DocumentContentStyle style = default;
            float labelWidth = default;
            bool printLabelWidth = false;
            string readonlyText = null;

            field = (RenraNia.Writer.Dom.XTextInputFieldElementBase)p0.Parent;
            leftText = field.BeginText;
            rightText = field.EndText;
            // The two branches treat null texts differently. Here, a null BeginText or EndText
            // still allows a label when the width or the border text calls for one. The else
            // branch below skips a side entirely when its text is null. Here the start and end
            // cases are exclusive, while below they are two separate checks.
            if (Options.z0fak())
            {
                widthNumber = 0;
                // A width counts only when it is greater than the border text's last measured width (__GetContentWidth). Otherwise it stays 0 and
                // cannot by itself make a label visible.
                printWidthNumber = p0.Width > p0.__GetContentWidth();
                if (printWidthNumber)
                {
                    widthNumber = p0.Width;
                }
                // A label appears when the width is above 6 or either text is non-empty. Example:
                // Width 40 with content width 12 gives widthNumber 40, so the label is written
                // even if both texts are empty. Width 5 gives at most 5, which is not enough on
                // its own.
                if (p0 == field.StartElement)
                {
                    // 左侧标签是否应该显示
                    if (widthNumber > 6
                        || (leftText != null && leftText.Length > 0)
                        || (field.StartBorderText != null && field.StartBorderText.Length > 0))
                    {
                        leftLabel = string.Empty;
                        readonlyAsLeft = string.Empty;
                        if (leftText != null && leftText.Length > 0)
                        {
                            leftLabel = leftText;
                        }
                        if (field.StartBorderText != null && field.StartBorderText.Length > 0)
                        {
                            readonlyAsLeft = field.StartBorderText;
                            // Border text is dropped when Options.z0wdk() is null or its
                            // z0fdk().z0tdk() is true, which leaves only the begin text.
                            if (Options.z0wdk() == null || Options.z0wdk().z0fdk().z0tdk())
                            {
                                readonlyAsLeft = string.Empty;
                            }
                        }
                        readonlyText = readonlyAsLeft + leftLabel;
                        // The fallback z0ZzZzmxg.z0lak is used only under the opposite of the
                        // condition above. So an empty label stays empty whenever border text
                        // would have been dropped.
                        if (string.IsNullOrEmpty(readonlyText) && Options.z0wdk() != null && !Options.z0wdk().z0fdk().z0tdk())
                        {
                            readonlyText = z0ZzZzmxg.z0lak;
                        }
                        // 输出域左侧元素
                        style = field.RuntimeStyle.CloneAsDocumentContentStyle();
                        style.z0zdk(0f);
                        style.z0ldk(System.Drawing.Color.Empty);
                        z0kdk(readonlyText, style.z0odk(), field, widthNumber, true, false, false, false);
                    }
                }
                else if (p0 == field.EndElement)
                {
                    // 判断右侧标签是否应该显示
                    if (widthNumber > 6
                        || (rightText != null && rightText.Length > 0)
                        || (field.EndBorderText != null && field.EndBorderText.Length > 0))
                    {
                        rightLabel = string.Empty;
                        readonlyAsRight = string.Empty;
                        if (rightText != null && rightText.Length > 0)
                        {
                            rightLabel = rightText;
                        }
                        if (field.EndBorderText != null && field.EndBorderText.Length > 0)
                        {
                            readonlyAsRight = field.EndBorderText;
                            if (Options.z0wdk() == null || Options.z0wdk().z0fdk().z0tdk())
                            {
                                readonlyAsRight = string.Empty;
                            }
                        }
                        readonlyText = rightLabel + readonlyAsRight;
                        if (string.IsNullOrEmpty(readonlyText) && Options.z0wdk() != null && !Options.z0wdk().z0fdk().z0tdk())
                        {
                            readonlyText = z0ZzZzmxg.z0lak;
                        }
                        // 输出域右侧元素
                        style = field.RuntimeStyle.CloneAsDocumentContentStyle();
                        style.z0zdk(0f);
                        style.z0ldk(System.Drawing.Color.Empty);
                        // Options.z0fak() was already true to enter this branch, so when it
                        // returns true again the right label is written with width 0. The measured
                        // width still counted for the visibility test above, and only the start
                        // label carries it.
                        printLabelWidth = Options.z0fak();
                        if (printLabelWidth)
                        {
                            widthNumber = 0;
                        }
                        z0kdk(readonlyText, style.z0odk(), field, widthNumber, true, false, false, false);
                    }
                }
            }
            else
            {
                // Uses the same threshold of 6 and the same measured-width rule as the other
                // branch, kept here in labelWidth.
                labelWidth = 0;
                if (p0.Width > p0.__GetContentWidth())
                {
                    labelWidth = p0.Width;
                }
                printLabelWidth = p0 == field.StartElement;
                if (printLabelWidth && leftText != null)
                {
                    // 左侧标签是否应该显示
                    if (labelWidth > 6
                        || leftText.Length > 0
                        || (field.StartBorderText != null && field.StartBorderText.Length > 0))
                    {
                        leftLabel = string.Empty;
                        readonlyAsLeft = string.Empty;
                        if (leftText != null && leftText.Length > 0)
                        {
                            leftLabel = leftText;
                        }
                        if (field.StartBorderText != null && field.StartBorderText.Length > 0)
                        {
                            readonlyAsLeft = field.StartBorderText;
                            if (Options.z0wdk() == null || Options.z0wdk().z0fdk().z0tdk())
                            {
                                readonlyAsLeft = string.Empty;
                            }
                        }
                        readonlyText = readonlyAsLeft + leftLabel;
                        if (string.IsNullOrEmpty(readonlyText) && Options.z0wdk() != null && !Options.z0wdk().z0fdk().z0tdk())
                        {
                            readonlyText = z0ZzZzmxg.z0lak;
                        }
                        // 输出域左侧元素
                        style = field.RuntimeStyle.CloneAsDocumentContentStyle();
                        style.z0zdk(0f);
                        style.z0ldk(System.Drawing.Color.Empty);
                        z0kdk(readonlyText, style.z0odk(), field, labelWidth, true, false, false, false);
                    }
                }
                // This is not an else of the start check, so an element that is both StartElement
                // and EndElement writes both labels, left first.
                if (p0 == field.EndElement && rightText != null)
                {
                    // 判断右侧标签是否应该显示
                    if (labelWidth > 6
                        || rightText.Length > 0
                        || (field.EndBorderText != null && field.EndBorderText.Length > 0))
                    {
                        rightLabel = string.Empty;
                        readonlyAsRight = string.Empty;
                        if (rightText != null && rightText.Length > 0)
                        {
                            rightLabel = rightText;
                        }
                        if (field.EndBorderText != null && field.EndBorderText.Length > 0)
                        {
                            readonlyAsRight = field.EndBorderText;
                            if (Options.z0wdk() == null || Options.z0wdk().z0fdk().z0tdk())
                            {
                                readonlyAsRight = string.Empty;
                            }
                        }
                        readonlyText = rightLabel + readonlyAsRight;
                        if (string.IsNullOrEmpty(readonlyText) && Options.z0wdk() != null && !Options.z0wdk().z0fdk().z0tdk())
                        {
                            readonlyText = z0ZzZzmxg.z0lak;
                        }
                        // 输出域右侧元素
                        style = field.RuntimeStyle.CloneAsDocumentContentStyle();
                        style.z0zdk(0f);
                        style.z0ldk(System.Drawing.Color.Empty);
                        // Unlike the other branch, the right label here keeps labelWidth instead
                        // of being reset to 0.
                        z0kdk(readonlyText, style.z0odk(), field, labelWidth, true, false, false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one paragraph. When p0.z0ldk_jiejie20250110151206() is true, only the content is
        /// written: no element is opened and no style settings are output. Otherwise the element is
        /// opened with z0rdk, the style settings follow, then z0pb, then the content, then the
        /// closing z0cdk call.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextParagraphElement p0)
        {
            RuntimeDocumentContentStyle entity = p0.RuntimeStyle;
            if(p0.z0ldk_jiejie20250110151206())
            {
                // Content comes from the paragraph returned by z0zfk(z0udk()), not from
                // p0.Elements itself. With one element or fewer, z0ZzZzmxg.z0lak is written in
                // place of any content.
                if (p0.Elements.z0isk() > 1)
                {
                    XTextParagraphElement tempPara = p0.z0zfk(z0udk());
                    foreach (XTextElement element in tempPara.Elements)
                    {
                        z0gdk(element);
                    }
                }
                else
                {
                    z0odk(z0ZzZzmxg.z0lak);
                }
                return;
            }
            if (entity.ParagraphListStyle != RenraNia.Drawing.ParagraphListStyle.None)
            {
                z0rdk(z0ZzZzilf.z0cdk);
            }
            else
            {
                // In this branch ParagraphListStyle is None, so the value written is
                // z0ZzZzhff.z0edk followed by "None".
                z0rdk(z0ZzZzwkf.z0tsk_jiejie20250110151206);
                z0hdk(z0ZzZzcxg.z0ask, z0ZzZzhff.z0edk + entity.ParagraphListStyle.ToString());
            }
            z0kdk(p0.RuntimeStyle, p0, true, false);
            if (entity.IsBulletedList)
            {
                z0gdk_jiejie20250110151206(z0ZzZzhzg.z0tsk, z0ZzZzelf.z0bsk);
            }
            z0gdk_jiejie20250110151206(z0ZzZzxjf.z0jdk, z0ZzZzwxg.z0hsk);
            // Spacing is cast to int before ToPixel, so any fraction is dropped first: 12.7
            // becomes 12 before conversion.
            z0gdk_jiejie20250110151206(z0ZzZzglf.z0kqk, p0.OwnerDocument.ToPixel((int)entity.SpacingBeforeParagraph).ToString() + z0ZzZzohf.z0idk);
            // First-line indent is written only for list paragraphs with a non-zero indent. Other
            // paragraphs get no indent value here.
            if (entity.ParagraphListStyle != RenraNia.Drawing.ParagraphListStyle.None && entity.FirstLineIndent != 0)
            {
                z0gdk_jiejie20250110151206(z0ZzZzuhf.z0gdk, p0.OwnerDocument.ToPixel((int)entity.FirstLineIndent).ToString() + z0ZzZzohf.z0idk);
            }

            if (entity.Font != null)
            {
                z0jdk(entity.Font, null, false);
            }

            // Every style call above runs before z0pb and the content, and the z0cdk call through
            // the z0ZzZzxnk interface runs last. New style output belongs before this call.
            z0pb();
            if (p0.Elements.z0isk() > 1)
            {
                XTextParagraphElement tempPara = p0.z0zfk(z0udk());
                foreach (XTextElement element in tempPara.Elements)
                {
                    z0gdk(element);
                }
            }
            else
            {
                z0odk(z0ZzZzmxg.z0lak);
            }
            ((z0ZzZzxnk)this).z0cdk();
        }
    }


}
