namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        internal static void z0qdk(global::zzz.z0ZzZzbmk writer, global::RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement element)
        {
            if (element.MaxInputLength != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0czk, element.MaxInputLength);
            }
            if (((global::RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0wrj, ((global::RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            }
            if (element.PrintVisibility != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0gbj_jiejie20250110151206, global::zzz.z0ZzZzvmk.z0qdk(element.PrintVisibility), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
            global::RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = element.PropertyExpressions;
            if (propertyExpressions != null && propertyExpressions.Count > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0mnj);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, propertyExpressions);
                writer.z0fdk();
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0ksj, element.ReferencedDataName);
            global::RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
            if (scriptItems != null && scriptItems.Count > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0nej_jiejie20250110151206);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, scriptItems);
                writer.z0fdk();
            }
            if (element.z0kdk() != 0f)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0syk, element.z0kdk());
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0yqk, global::zzz.z0ZzZzvmk.z0qdk(element.TransparentEncryptMode), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.UserFlags != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0dvk, element.UserFlags);
            }
            if (element.ValidateStyle != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0xyk);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            if (element.ValueBinding != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0luj);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0kyj, element.ValueExpression);
            global::RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
            if (attributes != null && attributes.z0isk() > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0uuk);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, attributes);
                writer.z0fdk();
            }
            if (global::RenraNia.Writer.Dom.XTextElementList.z0gdk(element.Elements))
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0ysk);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, element.Elements);
                writer.z0fdk();
            }
            if (((global::RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0ptk, ((global::RenraNia.Writer.Dom.XTextElement)element).z0kdk());
            }
            if (element.AcceptChildElementTypes2 != global::RenraNia.Writer.Dom.ElementType.All)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0oik, global::zzz.z0ZzZzgpj<global::RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.AutoFixTextMode != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0dxk, global::zzz.z0ZzZzvmk.z0qdk(element.AutoFixTextMode), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.AutoHideMode != 0)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0xvk, global::zzz.z0ZzZzvmk.z0qdk(element.AutoHideMode), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.BringoutToSave)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0ayk, element.BringoutToSave);
            }
            if (element.CanBeReferenced)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0txk, element.CanBeReferenced);
            }
            if (element.z0ksk() != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0pgj);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, element.z0ksk());
                writer.z0hdk();
            }
            if (((global::RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0rzk, global::zzz.z0ZzZzvmk.z0qdk((global::RenraNia.Writer.ContentReadonlyState)((global::RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0gfj, element.ContentReadonlyExpression);
            if (element.CopySource != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0ptj);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0vwj);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0dtk, element.DataName);
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0zpj, element.DefaultValueForValueBinding);
            if (element.EmitDataSource != null)
            {
                writer.z0jdk(global::zzz.z0ZzZzvmk.z0ppk);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            if (element.EnablePermission != global::RenraNia.Writer.DCBooleanValue.Inherit)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0itj, global::zzz.z0ZzZzvmk.z0qdk(element.EnablePermission), global::zzz.z0ZzZzvij.z0ylj.z0kdk);
            }
            if (element.EnableValueValidate)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0rnj, element.EnableValueValidate);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0gbk, element.z0cdk());
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0qmk, ((global::RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            global::RenraNia.Writer.Script.DomExpressionList expressions = element.Expressions;
            if (expressions != null && expressions.Count > 0)
            {
                writer.z0kdk(global::zzz.z0ZzZzvmk.z0dvj);
                global::zzz.DocumentJsonSerializer.z0qdk(writer, expressions);
                writer.z0fdk();
            }
            if (element.HiddenPrintWhenEmpty)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0lwj, element.HiddenPrintWhenEmpty);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0cgj, ((global::RenraNia.Writer.Dom.XTextElement)element).z0mdk());
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0xfj, element.JavaScriptForClick);
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0fkj, element.LimitedInputChars);
            if (!element.Deleteable)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0yuj, element.Deleteable);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0cik, element.EmitDataFieldName);
            if (!element.Visible)
            {
                writer.z0ldk(global::zzz.z0ZzZzvmk.z0nck, element.Visible);
            }
            writer.z0ldk(global::zzz.z0ZzZzvmk.z0unk, element.VisibleExpression);
        }
    }
}
