namespace zzz
{
    /// <summary>
    /// Names of the JSON format's objects (element kinds written as type names). A hidden string pool: each name holds its own
    /// field name, so every key stays distinct and stable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class JsonNames
    {
        public const string AdditionalText = "JsonNames.AdditionalText";
        public const string Attributes = "JsonNames.Attributes";
        public const string AutoHeightForMultiline = "JsonNames.AutoHeightForMultiline";
        public const string BringoutToSave = "JsonNames.BringoutToSave";
        public const string CanBeReferenced = "JsonNames.CanBeReferenced";
        public const string CaptionAlign = "JsonNames.CaptionAlign";
        public const string CheckAlignLeft = "JsonNames.CheckAlignLeft";
        public const string CheckBoxVisible = "JsonNames.CheckBoxVisible";
        public const string CheckboxVisibility = "JsonNames.CheckboxVisibility";
        public const string Checked = "JsonNames.Checked";
        public const string ContentReadonly = "JsonNames.ContentReadonly";
        public const string ContentReadonlyStateType = "JsonNames.ContentReadonlyStateType";
        public const string DataFeedback = "JsonNames.DataFeedback";
        public const string DataName = "JsonNames.DataName";
        public const string DefaultCheckedForValueBinding = "JsonNames.DefaultCheckedForValueBinding";
        public const string ElementBooleanOption = "JsonNames.ElementBooleanOption";
        public const string ElementBooleanState = "JsonNames.ElementBooleanState";
        public const string ElementEnumOption = "JsonNames.ElementEnumOption";
        public const string ElementEnumOptionType = "JsonNames.ElementEnumOptionType";
        public const string ElementEnumType = "JsonNames.ElementEnumType";
        public const string ElementEnumValue = "JsonNames.ElementEnumValue";
        public const string ElementIntegerValue = "JsonNames.ElementIntegerValue";
        public const string ElementStringOption = "JsonNames.ElementStringOption";
        public const string ElementStringValue = "JsonNames.ElementStringValue";
        public const string ElementTextAttribute = "JsonNames.ElementTextAttribute";
        public const string ElementTextOption = "JsonNames.ElementTextOption";
        public const string ElementTextSetting = "JsonNames.ElementTextSetting";
        public const string ElementTextValue = "JsonNames.ElementTextValue";
        public const string ElementVisibilityType = "JsonNames.ElementVisibilityType";
        public const string EmitDataSource = "JsonNames.EmitDataSource";
        public const string EnableHighlight = "JsonNames.EnableHighlight";
        public const string EnableStateType = "JsonNames.EnableStateType";
        public const string EventExpressions = "JsonNames.EventExpressions";
        public const string FieldNameForID = "JsonNames.FieldNameForID";
        public const string FieldNameForLanternValue = "JsonNames.FieldNameForLanternValue";
        public const string FieldNameForLink = "JsonNames.FieldNameForLink";
        public const string FieldNameForText = "JsonNames.FieldNameForText";
        public const string FieldNameForTime = "JsonNames.FieldNameForTime";
        public const string FieldNameForTitle = "JsonNames.FieldNameForTitle";
        public const string FieldNameForValue = "JsonNames.FieldNameForValue";
        public const string Height = "JsonNames.Height";
        public const string LinkInfo = "JsonNames.LinkInfo";
        public const string Name = "JsonNames.Name";
        public const string ObjectBooleanOption = "JsonNames.ObjectBooleanOption";
        public const string ObjectBooleanState = "JsonNames.ObjectBooleanState";
        public const string ObjectEnumType = "JsonNames.ObjectEnumType";
        public const string ObjectEnumValue = "JsonNames.ObjectEnumValue";
        public const string ObjectIntegerValue = "JsonNames.ObjectIntegerValue";
        public const string ObjectSingleOption = "JsonNames.ObjectSingleOption";
        public const string ObjectSingleValue = "JsonNames.ObjectSingleValue";
        public const string ObjectStringValue = "JsonNames.ObjectStringValue";
        public const string ObjectTextOption = "JsonNames.ObjectTextOption";
        public const string ObjectTextValue = "JsonNames.ObjectTextValue";
        public const string PrintTextForChecked = "JsonNames.PrintTextForChecked";
        public const string PrintTextForUnChecked = "JsonNames.PrintTextForUnChecked";
        public const string PrintVisibility = "JsonNames.PrintVisibility";
        public const string PropertyExpressions = "JsonNames.PropertyExpressions";
        public const string Readonly = "JsonNames.Readonly";
        public const string ReferencedDataName = "JsonNames.ReferencedDataName";
        public const string Requried = "JsonNames.Requried";
        public const string SQLText = "JsonNames.SQLText";
        public const string ScriptItems = "JsonNames.ScriptItems";
        public const string ShapeContainerElement = "JsonNames.ShapeContainerElement";
        public const string ShapeDocument = "JsonNames.ShapeDocument";
        public const string ShapeDocumentImagePage = "JsonNames.ShapeDocumentImagePage";
        public const string ShapeDocumentPage = "JsonNames.ShapeDocumentPage";
        public const string ShapeElement = "JsonNames.ShapeElement";
        public const string ShapeEllipseElement = "JsonNames.ShapeEllipseElement";
        public const string ShapeLineElement = "JsonNames.ShapeLineElement";
        public const string ShapeLinesElement = "JsonNames.ShapeLinesElement";
        public const string ShapePolygonElement = "JsonNames.ShapePolygonElement";
        public const string ShapeRectangleElement = "JsonNames.ShapeRectangleElement";
        public const string ShapeWireLabelElement = "JsonNames.ShapeWireLabelElement";
        public const string ShapeZoomInElement = "JsonNames.ShapeZoomInElement";
        public const string StringAlignmentType = "JsonNames.StringAlignmentType";
        public const string StyleIndex = "JsonNames.StyleIndex";
        public const string UserHistories = "JsonNames.UserHistories";
        public const string ValueBinding = "JsonNames.ValueBinding";
        public const string ValueExpression = "JsonNames.ValueExpression";
        public const string Visible = "JsonNames.Visible";
        public const string Width = "JsonNames.Width";
    }
}
