using RenraNia.Printing;

using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer.Script;


namespace zzz{
    public static partial class DocumentJsonSerializer {

		/// <summary>
		/// 加载子文档元素
		/// </summary>
		/// <param name="reader">xml解析器</param>
		/// <param name="subDocElement">子文档元素</param>
        internal static XTextSubDocumentElement z0qdk(z0ZzZznmk reader, XTextSubDocumentElement subDocElement) {
            // Each pass advances one token before testing it, so the reader should start on this
            // object's opening token. The loop stops on the matching EndObject or when the stream
            // runs out, and that EndObject is left current for the caller to advance past.
            while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject) {
                if (reader.z0idk() == z0ZzZzfsk.PropertyName) {
                    string name = (string)reader.z0cdk();
                    // A value follows its property name, so the reader moves onto it before any
                    // branch reads. If no token follows, nothing is applied and the loop test ends
                    // the read.
                    if (reader.z0cfk() == false) {
                        continue;
                    }
                    if (name == "DocumentID") {
                        subDocElement.DocumentID = reader.z0wdk();
                    }
                    else if (name == "UserFlags") {
                        subDocElement.UserFlags = reader.z0gdk();
                    }
                    else if (name == z0ZzZzvmk.z0ock) {
                        subDocElement.Name = reader.z0wdk();
                    }
                    else if (name == "FileName") {
                        subDocElement.FileName = reader.z0wdk();
                    }
                    else if (name == "FileFormat") {
                        subDocElement.FileFormat = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0uck) {
                        subDocElement.ElementIDForEditableDependent = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0zpj) {
                        subDocElement.DefaultValueForValueBinding = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0fqk) {
                        subDocElement.SpecifyHeight = reader.z0qdk();
                    }
                    else if (name == "DelayLoadWhenExpand") {
                        subDocElement.DelayLoadWhenExpand = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0jak) {
                        subDocElement.EnableCollapse = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0nck) {
                        subDocElement.Visible = reader.z0edk();
                    }
                    else if (name == "VisibleExpression") {
                        subDocElement.VisibleExpression = reader.z0wdk();
                    }
                    else if (name == "PrintVisibility") {
                        // The enum value comes back untyped and is cast here. The other enum-typed
                        // properties below follow the same pattern.
                        subDocElement.PrintVisibility = (ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
                    }
                    else if (name == "PrintPositionInPage") {
                        subDocElement.PrintPositionInPage = reader.z0qdk();
                    }
                    else if (name == "Printed") {
                        subDocElement.Printed = reader.z0edk();
                    }
                    else if (name == "PrintedPageIndex") {
                        subDocElement.PrintedPageIndex = reader.z0gdk();
                    }
                    else if (name == "PrintVisibilityExpression") {
                        subDocElement.PrintVisibilityExpression = reader.z0wdk();
                    }
                    else if (name == "ImportUserTrack") {
                        subDocElement.ImportUserTrack = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0ngj) {
                        subDocElement.InsertEmptyPageForNewPage = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0shj) {
                        subDocElement.IsCollapsed = reader.z0edk();
                    }
                    else if (name == "JavaScriptForClick") {
                        subDocElement.JavaScriptForClick = reader.z0wdk();
                    }
                    else if (name == "JavaScriptForDoubleClick") {
                        subDocElement.JavaScriptForDoubleClick = reader.z0wdk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.ForeColorForCollapsed)) {
                        subDocElement.ForeColorForCollapsed = reader.z0kdk(z0rdk);
                    }
                    else if (name == z0ZzZzvmk.z0agj) {
                        subDocElement.StyleIndex = reader.z0gdk();
                    }
                    else if (name == z0ZzZzvmk.z0ptk) {
                        ((XTextElement)subDocElement).z0kdk(reader.z0gdk());
                    }
                    else if (name == z0ZzZzvmk.z0wrj) {
                        subDocElement.z0edk(reader.z0gdk());
                    }
                    else if (name == nameof(XTextSubDocumentElement.Deleteable)) {
                        subDocElement.Deleteable = reader.z0edk();
                    }

                    else if (name == z0ZzZzvmk.z0jfj) {
                        subDocElement.EnabledTransprentEncrypt = reader.z0edk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.TransparentEncryptMode)) {
                        subDocElement.TransparentEncryptMode = (DCEncryptMode)reader.z0kdk(z0ZzZzvmk.z0eij);
                    }
                    else if (name == nameof(XTextSubDocumentElement.LimitedInputChars)) {
                        subDocElement.LimitedInputChars = reader.z0wdk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.MaxInputLength)) {
                        subDocElement.MaxInputLength = reader.z0gdk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.Locked)) {
                        subDocElement.Locked = reader.z0edk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.AutoHideMode)) {
                        subDocElement.AutoHideMode = (ContainerAutoHideMode)reader.z0kdk(z0ZzZzvmk.z0ghj);
                    }
                    else if (name == nameof(XTextSubDocumentElement.AutoFixTextMode)) {
                        subDocElement.AutoFixTextMode = (DCAutoFixTextMode)reader.z0kdk(z0ZzZzvmk.z0wbk);
                    }
                    else if (name == nameof(XTextSubDocumentElement.EnablePermission)) {
                        subDocElement.EnablePermission = (DCBooleanValue)reader.z0kdk(z0ZzZzvmk.z0ook);
                    }
                    else if (name == nameof(XTextSubDocumentElement.HiddenPrintWhenEmpty)) {
                        subDocElement.HiddenPrintWhenEmpty = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0hmk) {
                        subDocElement.CompressOwnerLineSpacing = reader.z0edk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.AcceptTab)) {
                        subDocElement.AcceptTab = reader.z0edk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.ContentReadonlyExpression)) {
                        subDocElement.ContentReadonlyExpression = reader.z0wdk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.ToolTip)) {
                        subDocElement.ToolTip = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0tbj) {
                        subDocElement.Title = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0syk) {
                        subDocElement.z0kdk(reader.z0qdk());
                    }
                    else if (name == z0ZzZzvmk.z0lgj) {
                        subDocElement.z0ldk(reader.z0edk());
                    }
                    else if (name == z0ZzZzvmk.z0gbk) {
                        subDocElement.z0cdk(reader.z0edk());
                    }
                    else if (name == z0ZzZzvmk.z0qmk) {
                        subDocElement.z0idk(reader.z0wdk());
                    }
                    else if (name == z0ZzZzvmk.z0cgj) {
                        subDocElement.ID = reader.z0wdk();
                    }
                    else if (name == z0ZzZzvmk.z0rzk) {
                        subDocElement.z0ddk(reader.z0kdk(z0ZzZzvmk.z0gpj));
                    }
                    else if (name == z0ZzZzvmk.z0ayk) {
                        subDocElement.BringoutToSave = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0txk) {
                        subDocElement.CanBeReferenced = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0toj) {
                        subDocElement.ExpendForDataBinding = reader.z0edk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.Attributes)) {
                        // Nested lists and objects are read only when the value starts with the
                        // expected token. Any other value is not read here, and the property keeps
                        // its current value.
                        if (reader.z0idk() == z0ZzZzfsk.StartArray) {
                            subDocElement.Attributes = z0qdk(reader, new XAttributeList());
                        }
                    }
                    else if (name == "Expressions") {
                        if (reader.z0idk() == z0ZzZzfsk.StartArray) {
                            subDocElement.Expressions = z0qdk(reader, new DomExpressionList());
                        }
                    }
                    else if (name == "VBScriptItems") {
                        if (reader.z0idk() == z0ZzZzfsk.StartArray) {
                            subDocElement.z0ddk(z0qdk(reader, new VBScriptItemList()));
                        }
                    }
                    else if (name == nameof(XTextSubDocumentElement.PropertyExpressions)) {
                        if (reader.z0idk() == z0ZzZzfsk.StartArray) {
                            subDocElement.PropertyExpressions = z0qdk(reader, new PropertyExpressionInfoList());
                        }
                    }
                    else if (name == nameof(XTextSubDocumentElement.EmitDataSource)) {
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {
                            subDocElement.EmitDataSource = z0qdk(reader, new DCEmitDataSource());
                        }
                    }
                    else if (name == nameof(XTextSubDocumentElement.EmitDataFieldName)) {
                        subDocElement.EmitDataFieldName = reader.z0wdk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.ValueExpression)) {
                        subDocElement.ValueExpression = reader.z0wdk();
                    }
                    else if (name == nameof(XTextSubDocumentElement.ReferencedDataName)) {
                        subDocElement.ReferencedDataName = reader.z0wdk();
                    }
                    else if (name == "DataName") {
                        subDocElement.DataName = reader.z0wdk();
                    }
                    else if (name == "ValueValidateStyle") {
                        // The stored name differs from the member it fills: "ValueValidateStyle"
                        // sets ValidateStyle.
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {
                            subDocElement.ValidateStyle = z0qdk(reader, new ValueValidateStyle());
                        }
                    }
                    else if (name == nameof(XTextSubDocumentElement.EnableValueValidate)) {
                        subDocElement.EnableValueValidate = reader.z0edk();
                    }
                    else if (name == "ValueBinding") {
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {
                            // The binding reader below returns with its own EndObject current, so
                            // the advance at the top of this loop moves on to the next property.
                            subDocElement.ValueBinding = z0qdk(reader, new XDataBinding());
                        }
                    }
                    else if (name == nameof(XTextSubDocumentElement.DefaultValueForValueBinding)) {
                        subDocElement.DefaultValueForValueBinding = reader.z0wdk();
                    }
                    else if (name == "ContentLoaded") {
                        subDocElement.ContentLoaded = reader.z0edk();
                    }
                    else if (name == z0ZzZzvmk.z0pgj) {
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {
                            subDocElement.z0ddk(z0qdk(reader, new DCContentLockInfo()));
                        }
                    }
                    else if (name == nameof(XTextSubDocumentElement.GridLine)) {
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {
                            subDocElement.GridLine = z0qdk(reader, new DCGridLineInfo());
                        }
                    }
                    else if (name == nameof(XTextSubDocumentElement.CopySource)) {
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {
                            subDocElement.CopySource = z0qdk(reader, new CopySourceInfo());
                        }
                    }
                    else if (name == "DocumentInfo") {
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {
                            subDocElement.DocumentInfo = z0qdk(reader, new DocumentInfo());
                        }
                    }
                    else if (name == "AcceptChildElementTypes2") {
                        subDocElement.AcceptChildElementTypes2 = z0ZzZzgpj<ElementType>.z0zfk(reader.z0adk());
                    }
                    else if (name == "DataFeedback") {
                        if (reader.z0idk() == z0ZzZzfsk.StartObject) {

                            subDocElement.DataFeedback = z0qdk(reader, new DataFeedbackInfo());
                        }
                    }
                    else if (name == z0ZzZzvmk.z0ysk) {
                        if (reader.z0idk() == z0ZzZzfsk.StartArray) {
                            subDocElement.Elements = z0qdk(reader, new XTextElementList());
                        }
                    }
                    else {
                        // Names not matched above go to the reader's fallback handler together
                        // with the target, not dropped here.
                        reader.z0kdk(subDocElement, name);
                    }
                    

                }
            }
            // The instance passed in is filled in place and returned, never replaced.
            return subDocElement;
        }
    

        internal static void z0qdk(z0ZzZzbmk writer, DomExpressionList expressions) {
	        // An empty list writes nothing at all, not even an empty array. A null list throws
	        // NullReferenceException here, so callers must pass an instance.
	        if (expressions.Count > 0) {
		        writer.z0jdk();
		        // Count is read once, so the list must not change while it is being written.
		        int count = expressions.Count;
		        // The checked increment throws OverflowException instead of wrapping. That cannot
		        // happen while i stays below count.
		        for (int i = 0; i < count; i = checked(i + 1)) {
			        // Each expression is wrapped in its own pair of writer calls, nested inside
			        // the outer pair around the loop.
			        writer.z0ldk();
			        z0qdk(writer, expressions[i]);
			        writer.z0adk();
		        }
		        writer.z0ddk();
	        }
        }
        internal static XDataBinding z0qdk(z0ZzZznmk reader, XDataBinding binding) {
            string bindingType = default;
            bool isTextBinding = default;

            // The first advance is done before the loop so that the same test can be repeated at
            // its end. The reader should start on the object's opening token.
            bool tempFlag = reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject;

            while (tempFlag) {
                if (reader.z0idk() == z0ZzZzfsk.PropertyName) {
                    bindingType = (string)reader.z0cdk();
                    // If no token follows the name, no value is applied, and the advance at the
                    // end of the loop ends the read.
                    if (reader.z0cfk()) {

                        // Both variables are reused across passes and hold only the latest
                        // property name.
                        isTextBinding = bindingType == z0ZzZzvmk.z0ztj;

                        // These two names are tested before the text-binding check, so they take
                        // priority if z0ztj equals either of them.
                        if (bindingType == z0ZzZzvmk.z0pzk) {
                            binding.WriteTextBindingPath = reader.z0wdk();
                        }
                        else if (bindingType == z0ZzZzvmk.z0idk) {
                            binding.BindingPathForText = reader.z0wdk();
                        }
                        else if (isTextBinding) {
                            binding.DataSource = reader.z0wdk();
                        }
                        else if (bindingType == z0ZzZzvmk.z0vhj_jiejie20250110151206) {
                            binding.BindingPath = reader.z0wdk();
                        }
                        else if (bindingType == z0ZzZzvmk.z0sfj) {
                            binding.AutoUpdate = reader.z0edk();
                        }
                        else if (bindingType == z0ZzZzvmk.z0unj) {
                            binding.Enabled = reader.z0edk();
                        }
                        else if (bindingType == z0ZzZzvmk.z0aak) {
                            binding.FormatString = reader.z0wdk();
                        }
                        else if (bindingType == "BindingValueNullMode") {
                            binding.z0zfk(reader.z0kdk(z0ZzZzvmk.z0zek));
                        }
                        else if (bindingType == z0ZzZzvmk.z0kwj) {
                            binding.Readonly = reader.z0edk();
                        }
                        else {
                            // Names not matched above go to the reader's fallback handler, with
                            // the binding as target.
                            reader.z0kdk(binding, bindingType);
                        }
                    }
                }

                // This advance moves past the value just read. The loop ends with EndObject
                // current, so a caller's next advance steps beyond this object and not into it.
                tempFlag = reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject;


            }
            // The instance passed in is filled in place and returned.
            return binding;
        }
    }
}
