using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes XTextTemperatureChartElement under the names its reader (DocumentJsonSerializer.SectionReader.cs) looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextTemperatureChartElement p1)
        {
            writer.z0ldk(z0ZzZzvmk.z0cgj, p1.z0mdk());
            writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)p1).z0kdk());
            writer.z0ldk(z0ZzZzvmk.z0ooj, p1.ChartPageIndex);
            writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(p1.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0yuj, p1.z0gdk());
            writer.z0ldk(z0ZzZzvmk.z0cik, p1.EmitDataFieldName);
            writer.z0ldk(z0ZzZzvmk.z0unj, p1.z0ydk());
            writer.z0ldk(z0ZzZzvmk.z0zwj, p1.Height);
            writer.z0ldk(z0ZzZzvmk.z0xfj, p1.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, p1.z0fdk());
            writer.z0ldk(z0ZzZzvmk.z0ock, p1.Name);
            writer.z0ldk(z0ZzZzvmk.z0sdj, p1.z0zfk());
            writer.z0ldk(z0ZzZzvmk.z0iak, p1.OffsetY);
            writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(p1.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0hyj, p1.z0qdk());
            writer.z0ldk(z0ZzZzvmk.z0agj, p1.StyleIndex);
            writer.z0ldk(z0ZzZzvmk.z0xoj, p1.ToolTip);
            writer.z0ldk(z0ZzZzvmk.z0dvk, p1.z0rdk());
            writer.z0ldk(z0ZzZzvmk.z0kyj, p1.ValueExpression);
            writer.z0ldk(z0ZzZzvmk.z0nck, p1.Visible);
            writer.z0ldk(z0ZzZzvmk.z0pok, p1.Width);
            writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(p1.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
            if (p1.Document != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0npk);
                z0qdk(writer, p1.Document);
                writer.z0hdk();
            }
            if (p1.Attributes != null && p1.Attributes.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, p1.Attributes);
                writer.z0fdk();
            }
            if (p1.EmitDataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, p1.EmitDataSource);
                writer.z0hdk();
            }
            if (p1.LinkInfo != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0lqk);
                z0qdk(writer, p1.LinkInfo);
                writer.z0hdk();
            }
            if (p1.PropertyExpressions != null && p1.PropertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, p1.PropertyExpressions);
                writer.z0fdk();
            }
            if (p1.ScriptItems != null && p1.ScriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, p1.ScriptItems);
                writer.z0fdk();
            }
        }

        /// <summary>
        /// Writes XTextDirectoryFieldElement under the names its reader (DocumentJsonSerializer.DirectoryFieldReader.cs) looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, XTextDirectoryFieldElement element)
        {
            // Values its reader sets through setters whose getters are not known here (z0jbj, z0pgj, z0imk, z0wgj, z0tbk, z0nvk, z0oij, z0kdj, z0lvj, z0gjj, z0bmj, z0ivk, z0fgj) are not written yet.
            writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0taj, element.DisplayLevel);
            writer.z0ldk(z0ZzZzvmk.z0qkj, z0ZzZzvmk.z0qdk(element.EnableHighlight), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0cgj, element.z0mdk());
            writer.z0ldk(z0ZzZzvmk.z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(element.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0dyk, element.AcceptTab);
            writer.z0ldk(z0ZzZzvmk.z0zej, z0ZzZzvmk.z0qdk(element.Alignment), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0tek, element.AutoFixFontSize);
            writer.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(element.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(element.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0iwk, element.BackgroundText);
            writer.z0ldk(z0ZzZzvmk.z0kvk, element.BackgroundTextColor);
            writer.z0ldk(z0ZzZzvmk.z0eok, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk()), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0tmk_caldavel20250110151206, element.BorderColor);
            writer.z0ldk(z0ZzZzvmk.z0qak, z0ZzZzvmk.z0qdk(element.BorderTextPosition), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0ayk, element.BringoutToSave);
            writer.z0ldk(z0ZzZzvmk.z0txk, element.CanBeReferenced);
            writer.z0ldk(z0ZzZzvmk.z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0ZzZzvmk.z0dtk, element.DataName);
            writer.z0ldk(z0ZzZzvmk.z0zpj, element.DefaultValueForValueBinding);
            writer.z0ldk(z0ZzZzvmk.z0yuj, element.Deleteable);
            writer.z0ldk(z0ZzZzvmk.z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0ZzZzvmk.z0cik, element.EmitDataFieldName);
            writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(element.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0rnj, element.EnableValueValidate);
            writer.z0ldk(z0ZzZzvmk.z0gbk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0cdk());
            writer.z0ldk(z0ZzZzvmk.z0rtj, element.z0zfk());
            writer.z0ldk(z0ZzZzvmk.z0rsj, element.z0edk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            writer.z0ldk(z0ZzZzvmk.z0lwj, element.HiddenPrintWhenEmpty);
            writer.z0ldk(z0ZzZzvmk.z0lvk, element.InnerValue);
            writer.z0ldk(z0ZzZzvmk.z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0ZzZzvmk.z0bvk, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)element.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0fkj, element.LimitedInputChars);
            writer.z0ldk(z0ZzZzvmk.z0czk, element.MaxInputLength);
            writer.z0ldk(z0ZzZzvmk.z0hej, z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0ldk(element.MoveFocusHotKey));
            writer.z0ldk(z0ZzZzvmk.z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            writer.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ZzZzvmk.z0ksj, element.ReferencedDataName);
            writer.z0ldk(z0ZzZzvmk.z0jik, element.z0ydk());
            writer.z0ldk(z0ZzZzvmk.z0dnk, element.ShowPageIndex);
            writer.z0ldk(z0ZzZzvmk.z0thj, ((RenraNia.Writer.Dom.XTextFieldElementBase)element).GetStartText());
            writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
            writer.z0ldk(z0ZzZzvmk.z0waj, element.TextColor);
            writer.z0ldk(z0ZzZzvmk.z0xoj, element.ToolTip);
            writer.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(element.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0ibk, element.UserEditable);
            writer.z0ldk(z0ZzZzvmk.z0dvk, element.UserFlags);
            writer.z0ldk(z0ZzZzvmk.z0kyj, element.ValueExpression);
            writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
            writer.z0ldk(z0ZzZzvmk.z0unk, element.VisibleExpression);
            if (element.Attributes != null && element.Attributes.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, element.Attributes);
                writer.z0fdk();
            }
            if (element.Elements != null && element.Elements.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer, element.Elements);
                writer.z0fdk();
            }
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
            if (element.EmitDataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            if (element.Expressions != null && element.Expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer, element.Expressions);
                writer.z0fdk();
            }
            if (element.PropertyExpressions != null && element.PropertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, element.PropertyExpressions);
                writer.z0fdk();
            }
            if (element.ScriptItems != null && element.ScriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
                z0qdk(writer, element.ScriptItems);
                writer.z0fdk();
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
        }

        /// <summary>
        /// Writes XTextContentLinkFieldElement under the names its reader (DocumentJsonSerializer.cs) looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzbmk writer, XTextContentLinkFieldElement field)
        {
            // Values its reader sets through setters whose getters are not known here (z0tmk_jiejie20250110151206, z0pgj) are not written yet.
            writer.z0ldk(z0ZzZzvmk.z0cgj, field.z0mdk());
            writer.z0ldk(z0ZzZzvmk.z0ptk, field.z0kdk());
            writer.z0ldk(z0ZzZzvmk.z0oik, z0ZzZzgpj<ElementType>.z0ldk(field.AcceptChildElementTypes2), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0dyk, field.AcceptTab);
            writer.z0ldk(z0ZzZzvmk.z0dxk, z0ZzZzvmk.z0qdk(field.AutoFixTextMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0xvk, z0ZzZzvmk.z0qdk(field.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0kvk, field.BackgroundTextColor);
            writer.z0ldk(z0ZzZzvmk.z0eok, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)field.z0udk()), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0ayk, field.BringoutToSave);
            writer.z0ldk(z0ZzZzvmk.z0txk, field.CanBeReferenced);
            writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk((RenraNia.Writer.ContentReadonlyState)field.z0tdk()), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0gfj, field.ContentReadonlyExpression);
            writer.z0ldk(z0ZzZzvmk.z0dtk, field.DataName);
            writer.z0ldk(z0ZzZzvmk.z0zpj, field.DefaultValueForValueBinding);
            writer.z0ldk(z0ZzZzvmk.z0yuj, field.Deleteable);
            writer.z0ldk(z0ZzZzvmk.z0uck, field.ElementIDForEditableDependent);
            writer.z0ldk(z0ZzZzvmk.z0cik, field.EmitDataFieldName);
            writer.z0ldk(z0ZzZzvmk.z0itj, z0ZzZzvmk.z0qdk(field.EnablePermission), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0rnj, field.EnableValueValidate);
            writer.z0ldk(z0ZzZzvmk.z0gbk, field.z0cdk());
            writer.z0ldk(z0ZzZzvmk.z0rtj, field.z0zfk());
            writer.z0ldk(z0ZzZzvmk.z0rsj, field.z0edk());
            writer.z0ldk(z0ZzZzvmk.z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)field).z0idk());
            writer.z0ldk(z0ZzZzvmk.z0lwj, field.HiddenPrintWhenEmpty);
            writer.z0ldk(z0ZzZzvmk.z0xfj, field.JavaScriptForClick);
            writer.z0ldk(z0ZzZzvmk.z0tzk, field.JavaScriptForDoubleClick);
            writer.z0ldk(z0ZzZzvmk.z0bvk, z0ZzZzvmk.z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)field.z0idk()), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0fkj, field.LimitedInputChars);
            writer.z0ldk(z0ZzZzvmk.z0czk, field.MaxInputLength);
            writer.z0ldk(z0ZzZzvmk.z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)field).z0edk());
            writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(field.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0rbj, field.PrintVisibilityExpression);
            writer.z0ldk(z0ZzZzvmk.z0kwj, field.Readonly);
            writer.z0ldk(z0ZzZzvmk.z0ksj, field.ReferencedDataName);
            writer.z0ldk(z0ZzZzvmk.z0wij, field.ReplaceUpdateMode);
            writer.z0ldk(z0ZzZzvmk.z0zuj, field.SaveLinkedContent);
            writer.z0ldk(z0ZzZzvmk.z0thj, field.GetStartText());
            writer.z0ldk(z0ZzZzvmk.z0agj, field.StyleIndex);
            writer.z0ldk(z0ZzZzvmk.z0waj, field.TextColor);
            writer.z0ldk(z0ZzZzvmk.z0xoj, field.ToolTip);
            writer.z0ldk(z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(field.TransparentEncryptMode), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0qnj, z0ZzZzvmk.z0qdk(field.UpdateState), z0ZzZzvij.z0ylj.z0kdk);
            writer.z0ldk(z0ZzZzvmk.z0dvk, field.UserFlags);
            writer.z0ldk(z0ZzZzvmk.z0kyj, field.ValueExpression);
            writer.z0ldk(z0ZzZzvmk.z0nck, field.Visible);
            writer.z0ldk(z0ZzZzvmk.z0unk, field.VisibleExpression);
            if (field.Elements != null && field.Elements.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0ysk);
                z0qdk(writer, field.Elements);
                writer.z0fdk();
            }
            if (field.Attributes != null && field.Attributes.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0uuk);
                z0qdk(writer, field.Attributes);
                writer.z0fdk();
            }
            if (field.ContentSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0mdj);
                z0qdk(writer, field.ContentSource);
                writer.z0hdk();
            }
            if (field.CopySource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ptj);
                z0qdk(writer, field.CopySource);
                writer.z0hdk();
            }
            if (field.DataFeedback != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0vwj);
                z0qdk(writer, field.DataFeedback);
                writer.z0hdk();
            }
            if (field.EmitDataSource != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0ppk);
                z0qdk(writer, field.EmitDataSource);
                writer.z0hdk();
            }
            if (field.Expressions != null && field.Expressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0dvj);
                z0qdk(writer, field.Expressions);
                writer.z0fdk();
            }
            if (field.PropertyExpressions != null && field.PropertyExpressions.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0mnj);
                z0qdk(writer, field.PropertyExpressions);
                writer.z0fdk();
            }
            if (field.ScriptItems != null && field.ScriptItems.Count > 0)
            {
                writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
                z0qdk(writer, field.ScriptItems);
                writer.z0fdk();
            }
            if (field.ValidateStyle != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0xyk);
                z0qdk(writer, field.ValidateStyle);
                writer.z0hdk();
            }
            if (field.ValueBinding != null)
            {
                writer.z0jdk(z0ZzZzvmk.z0luj);
                z0qdk(writer, field.ValueBinding);
                writer.z0hdk();
            }
        }
    }
}
