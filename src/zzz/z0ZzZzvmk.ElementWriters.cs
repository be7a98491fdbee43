using System.Xml;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Writes XTextTemperatureChartElement under the names its reader (z0ZzZzvmk.PageSettingsAndTemperatureChartReaders.cs) looks for: the single
        /// values as attributes, then the nested parts.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextTemperatureChartElement element)
        {
            writer.z0ldk(z0cgj, element.z0mdk());
            writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            writer.z0ldk(z0ooj, element.ChartPageIndex);
            writer.z0ldk(z0rzk, z0qdk(element.ContentReadonly));
            writer.z0kdk(z0yuj, element.z0gdk());
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            writer.z0kdk(z0unj, element.z0ydk());
            writer.z0ldk(z0zwj, element.Height);
            writer.z0ldk(z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0tzk, element.z0fdk());
            writer.z0ldk(z0ock, element.Name);
            writer.z0ldk(z0sdj, element.z0zfk());
            writer.z0ldk(z0iak, element.OffsetY);
            writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(element.PrintVisibility));
            writer.z0ldk(z0hyj, element.z0qdk());
            writer.z0ldk(z0agj, element.StyleIndex);
            writer.z0ldk(z0xoj, element.ToolTip);
            writer.z0ldk(z0dvk, element.z0rdk());
            writer.z0ldk(z0kyj, element.ValueExpression);
            writer.z0ldk(z0nck, element.Visible);
            writer.z0ldk(z0pok, element.Width);
            writer.z0ldk(z0mqk, z0qdk(element.ZOrderStyle));
            if (element.Document != null)
            {
                writer.z0ldk(z0npk);
                z0qdk(writer, element.Document);
                writer.z0hdk();
            }
            if (element.Attributes != null && element.Attributes.Count > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, element.Attributes);
                writer.z0gdk();
            }
            if (element.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            if (element.LinkInfo != null)
            {
                writer.z0ldk(z0lqk);
                z0qdk(writer, element.LinkInfo);
                writer.z0hdk();
            }
            if (element.PropertyExpressions != null && element.PropertyExpressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, element.PropertyExpressions);
                writer.z0gdk();
            }
            if (element.ScriptItems != null && element.ScriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(writer, element.ScriptItems);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Writes XTextContentLinkFieldElement under the names its reader (z0ZzZzvmk.ContentLinkFieldReader.cs) looks for: the single
        /// values as attributes, then the nested parts.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextContentLinkFieldElement p1)
        {
            // Values its reader sets through setters whose getters are not known here (z0tmk_jiejie20250110151206, z0pgj) are not written yet.
            writer.z0ldk(z0cgj, p1.z0mdk());
            writer.z0ldk(z0ptk, p1.z0kdk());
            writer.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(p1.AcceptChildElementTypes2));
            writer.z0ldk(z0dyk, p1.AcceptTab);
            writer.z0ldk(z0dxk, z0qdk(p1.AutoFixTextMode));
            writer.z0ldk(z0xvk, z0qdk(p1.AutoHideMode));
            writer.z0ldk(z0kvk, p1.BackgroundTextColor);
            writer.z0ldk(z0eok, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)p1.z0udk()));
            writer.z0ldk(z0ayk, p1.BringoutToSave);
            writer.z0ldk(z0txk, p1.CanBeReferenced);
            writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)p1.z0tdk()));
            writer.z0ldk(z0gfj, p1.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, p1.DataName);
            writer.z0ldk(z0zpj, p1.DefaultValueForValueBinding);
            writer.z0ldk(z0yuj, p1.Deleteable);
            writer.z0ldk(z0uck, p1.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, p1.EmitDataFieldName);
            writer.z0ldk(z0itj, z0qdk(p1.EnablePermission));
            writer.z0ldk(z0rnj, p1.EnableValueValidate);
            writer.z0ldk(z0gbk, p1.z0cdk());
            writer.z0ldk(z0rtj, p1.z0zfk());
            writer.z0kdk(z0rsj, p1.z0edk());
            writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0idk());
            writer.z0ldk(z0lwj, p1.HiddenPrintWhenEmpty);
            writer.z0ldk(z0xfj, p1.JavaScriptForClick);
            writer.z0ldk(z0tzk, p1.JavaScriptForDoubleClick);
            writer.z0ldk(z0bvk, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)p1.z0idk()));
            writer.z0ldk(z0fkj, p1.LimitedInputChars);
            writer.z0ldk(z0czk, p1.MaxInputLength);
            writer.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)p1).z0edk());
            writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(p1.PrintVisibility));
            writer.z0ldk(z0rbj, p1.PrintVisibilityExpression);
            writer.z0ldk(z0kwj, p1.Readonly);
            writer.z0ldk(z0ksj, p1.ReferencedDataName);
            writer.z0ldk(z0wij, p1.ReplaceUpdateMode);
            writer.z0ldk(z0zuj, p1.SaveLinkedContent);
            writer.z0ldk(z0thj, p1.GetStartText());
            writer.z0ldk(z0agj, p1.StyleIndex);
            writer.z0ldk(z0waj, p1.TextColor);
            writer.z0ldk(z0xoj, p1.ToolTip);
            writer.z0ldk(z0yqk, z0qdk(p1.TransparentEncryptMode));
            writer.z0ldk(z0qnj, z0qdk(p1.UpdateState));
            writer.z0ldk(z0dvk, p1.UserFlags);
            writer.z0ldk(z0kyj, p1.ValueExpression);
            writer.z0ldk(z0nck, p1.Visible);
            writer.z0ldk(z0unk, p1.VisibleExpression);
            if (p1.Elements != null && p1.Elements.Count > 0)
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, p1.Elements);
                writer.z0gdk();
            }
            if (p1.Attributes != null && p1.Attributes.Count > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, p1.Attributes);
                writer.z0gdk();
            }
            if (p1.ContentSource != null)
            {
                writer.z0ldk(z0mdj);
                z0qdk(writer, p1.ContentSource);
                writer.z0hdk();
            }
            if (p1.CopySource != null)
            {
                writer.z0ldk(z0ptj);
                z0qdk(writer, p1.CopySource);
                writer.z0hdk();
            }
            if (p1.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, p1.DataFeedback);
                writer.z0hdk();
            }
            if (p1.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, p1.EmitDataSource);
                writer.z0hdk();
            }
            if (p1.Expressions != null && p1.Expressions.Count > 0)
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, p1.Expressions);
                writer.z0gdk();
            }
            if (p1.PropertyExpressions != null && p1.PropertyExpressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, p1.PropertyExpressions);
                writer.z0gdk();
            }
            if (p1.ScriptItems != null && p1.ScriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, p1.ScriptItems);
                writer.z0gdk();
            }
            if (p1.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, p1.ValidateStyle);
                writer.z0hdk();
            }
            if (p1.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, p1.ValueBinding);
                writer.z0hdk();
            }
        }

        /// <summary>
        /// Writes XTextCheckBoxElement under the names its reader (z0ZzZzvmk.Readers.cs) looks for: the single
        /// values as attributes, then the nested parts.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XTextCheckBoxElement obj)
        {
            // Values its reader sets through setters whose getters are not known here (z0ztk, z0vej, z0xxk) are not written yet.
            writer.z0ldk(z0cgj, obj.z0mdk());
            writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)obj).z0kdk());
            writer.z0ldk(z0agj, obj.StyleIndex);
            writer.z0ldk(z0opj, obj.GroupName);
            writer.z0ldk(z0ock, obj.Name);
            writer.z0kdk(z0yuj, obj.z0gdk());
            writer.z0ldk(z0qtk, obj.CheckAlignLeft);
            writer.z0ldk(z0jek, obj.Checked);
            writer.z0ldk(z0syj, obj.AutoHeightForMultiline);
            writer.z0ldk(z0ayk, obj.BringoutToSave);
            writer.z0ldk(z0txk, obj.CanBeReferenced);
            writer.z0ldk(z0vaj, z0qdk(obj.CaptionAlign));
            writer.z0ldk(z0qtj, obj.CheckBoxVisible);
            writer.z0ldk(z0ctj, obj.Caption);
            writer.z0ldk(z0ftk, obj.CheckValue);
            if (obj.VisualStyle != 0)
            {
                writer.z0ldk(z0lhj, z0qdk(obj.VisualStyle));
            }
            if (obj.PrintVisibilityWhenUnchecked != 0)
            {
                writer.z0ldk(z0dwj, z0qdk(obj.PrintVisibilityWhenUnchecked));
            }
            writer.z0ldk(z0epk, z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0ldk(obj.CheckboxVisibility));
            writer.z0ldk(z0rzk, z0qdk(obj.ContentReadonly));
            writer.z0ldk(z0cvk, z0qdk(obj.ControlStyle));
            writer.z0ldk(z0dtk, obj.DataName);
            writer.z0ldk(z0vrk, obj.DefaultCheckedForValueBinding);
            writer.z0ldk(z0cik, ((RenraNia.Writer.Dom.XTextObjectElement)obj).z0kdk());
            writer.z0ldk(z0qkj, z0qdk(obj.EnableHighlight));
            writer.z0kdk(z0unj, ((XTextObjectElement)obj).z0ydk());
            writer.z0ldk(z0zwj, obj.Height);
            writer.z0ldk(z0xfj, ((RenraNia.Writer.Dom.XTextObjectElement)obj).z0sdk());
            writer.z0ldk(z0tzk, ((RenraNia.Writer.Dom.XTextObjectElement)obj).z0fdk());
            writer.z0ldk(z0sdj, obj.z0zfk());
            writer.z0ldk(z0iak, obj.OffsetY);
            writer.z0ldk(z0jvk, obj.PrintTextForChecked);
            writer.z0ldk(z0qsk, obj.PrintTextForUnChecked);
            writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(obj.PrintVisibility));
            writer.z0ldk(z0kwj, obj.Readonly);
            writer.z0ldk(z0ksj, obj.ReferencedDataName);
            writer.z0ldk(z0fnk, obj.Requried);
            writer.z0ldk(z0hyj, obj.z0qdk());
            writer.z0ldk(z0xoj, obj.z0ldk());
            writer.z0ldk(z0dvk, ((RenraNia.Writer.Dom.XTextObjectElement)obj).z0rdk());
            writer.z0ldk(z0kyj, obj.ValueExpression);
            writer.z0ldk(z0nck, obj.Visible);
            writer.z0ldk(z0pok, obj.Width);
            writer.z0ldk(z0mqk, z0qdk(obj.ZOrderStyle));
            if (obj.Attributes != null && obj.Attributes.Count > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, obj.Attributes);
                writer.z0gdk();
            }
            if (obj.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, obj.ValueBinding);
                writer.z0hdk();
            }
            if (obj.EventExpressions != null && obj.EventExpressions.Count > 0)
            {
                writer.z0kdk(z0tbk);
                z0qdk(writer, obj.EventExpressions);
                writer.z0gdk();
            }
            if (obj.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, obj.DataFeedback);
                writer.z0hdk();
            }
            if (obj.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, obj.EmitDataSource);
                writer.z0hdk();
            }
            if (obj.LinkInfo != null)
            {
                writer.z0ldk(z0lqk);
                z0qdk(writer, obj.LinkInfo);
                writer.z0hdk();
            }
            if (obj.PropertyExpressions != null && obj.PropertyExpressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, obj.PropertyExpressions);
                writer.z0gdk();
            }
            if (obj.ScriptItems != null && obj.ScriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, obj.ScriptItems);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Writes XTextDirectoryFieldElement under the names its reader (z0ZzZzvmk.DirectoryFieldReader.cs) looks for: the single
        /// values as attributes, then the nested parts.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, XTextDirectoryFieldElement element)
        {
            // Values its reader sets through setters whose getters are not known here (z0jbj, z0dyk, z0imk, z0nvk, z0oij, z0kdj, z0lvj, z0gjj, z0bmj, z0ivk, z0fgj, z0pgj, z0wgj, z0tbk) are not written yet.
            writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
            writer.z0ldk(z0taj, element.DisplayLevel);
            writer.z0ldk(z0qkj, z0qdk(element.EnableHighlight));
            writer.z0ldk(z0cgj, element.z0mdk());
            writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            writer.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2));
            writer.z0ldk(z0zej, z0qdk(element.Alignment));
            writer.z0ldk(z0tek, element.AutoFixFontSize);
            writer.z0ldk(z0dxk, z0qdk(element.AutoFixTextMode));
            writer.z0ldk(z0xvk, z0qdk(element.AutoHideMode));
            writer.z0ldk(z0iwk, element.BackgroundText);
            writer.z0ldk(z0kvk, element.BackgroundTextColor);
            writer.z0ldk(z0eok, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk()));
            writer.z0ldk(z0tmk_caldavel20250110151206, element.BorderColor);
            writer.z0ldk(z0qak, z0qdk(element.BorderTextPosition));
            writer.z0ldk(z0ayk, element.BringoutToSave);
            writer.z0ldk(z0txk, element.CanBeReferenced);
            writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, element.DataName);
            writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
            writer.z0ldk(z0yuj, element.Deleteable);
            writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
            writer.z0ldk(z0rnj, element.EnableValueValidate);
            writer.z0ldk(z0gbk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0cdk());
            writer.z0ldk(z0rtj, element.z0zfk());
            writer.z0kdk(z0rsj, element.z0edk());
            writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            writer.z0ldk(z0lwj, element.HiddenPrintWhenEmpty);
            writer.z0ldk(z0lvk, element.InnerValue);
            writer.z0ldk(z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0bvk, z0qdk((RenraNia.Writer.DCBooleanValueHasDefault)element.z0idk()));
            writer.z0ldk(z0fkj, element.LimitedInputChars);
            writer.z0ldk(z0czk, element.MaxInputLength);
            writer.z0ldk(z0hej, z0ZzZzgpj<RenraNia.Writer.MoveFocusHotKeys>.z0ldk(element.MoveFocusHotKey));
            writer.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            writer.z0ldk(z0gbj_caldavel20250110151206, z0qdk(element.PrintVisibility));
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, element.ReferencedDataName);
            writer.z0ldk(z0jik, element.z0ydk());
            writer.z0ldk(z0dnk, element.ShowPageIndex);
            writer.z0ldk(z0thj, ((RenraNia.Writer.Dom.XTextFieldElementBase)element).GetStartText());
            writer.z0ldk(z0agj, element.StyleIndex);
            writer.z0ldk(z0waj, element.TextColor);
            writer.z0ldk(z0xoj, element.ToolTip);
            writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode));
            writer.z0ldk(z0ibk, element.UserEditable);
            writer.z0ldk(z0dvk, element.UserFlags);
            writer.z0ldk(z0kyj, element.ValueExpression);
            writer.z0ldk(z0nck, element.Visible);
            writer.z0ldk(z0unk, element.VisibleExpression);
            if (element.Attributes != null && element.Attributes.Count > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, element.Attributes);
                writer.z0gdk();
            }
            if (element.Elements != null && element.Elements.Count > 0)
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, element.Elements);
                writer.z0gdk();
            }
            if (element.CopySource != null)
            {
                writer.z0ldk(z0ptj);
                z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            if (element.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            if (element.Expressions != null && element.Expressions.Count > 0)
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, element.Expressions);
                writer.z0gdk();
            }
            if (element.PropertyExpressions != null && element.PropertyExpressions.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, element.PropertyExpressions);
                writer.z0gdk();
            }
            if (element.ScriptItems != null && element.ScriptItems.Count > 0)
            {
                writer.z0kdk(z0nej_caldavel20250110151206);
                z0qdk(writer, element.ScriptItems);
                writer.z0gdk();
            }
            if (element.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            if (element.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
        }
    }
}
