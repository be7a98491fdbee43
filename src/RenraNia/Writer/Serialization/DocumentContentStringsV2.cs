namespace RenraNia.Writer.Serialization
{
    /// <summary>
    /// Names of the elements and attributes of the document XML that the element serializers write. The text of this pool is not in the code base:
    /// each string holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class DocumentContentStringsV2
    {
        /// <summary>
        /// A Boolean value as XML writes it ("true" or "false").
        /// </summary>
        public static string GetSerialString(bool value)
        {
            return System.Xml.XmlConvert.ToString(value);
        }

        /// <summary>
        /// An enumeration value as XML serialization writes it: the member name, the names of a
        /// set of flags separated by spaces.
        /// </summary>
        public static string GetSerialString(System.Enum value)
        {
            if (value == null)
            {
                return null;
            }
            return value.ToString().Replace(", ", " ");
        }

        public const string AcceptElementTypes = "DocumentContentStringsV2.AcceptElementTypes";
        public const string AcceptTab = "DocumentContentStringsV2.AcceptTab";
        public const string AcceptTabCharEdit = "DocumentContentStringsV2.AcceptTabCharEdit";
        public const string Attributes = "DocumentContentStringsV2.Attributes";
        public const string AutoFitFontSize = "DocumentContentStringsV2.AutoFitFontSize";
        public const string AutoFixTextMode = "DocumentContentStringsV2.AutoFixTextMode";
        public const string AutoHideMode = "DocumentContentStringsV2.AutoHideMode";
        public const string AutoSize = "DocumentContentStringsV2.AutoSize";
        public const string AutoUpdate = "DocumentContentStringsV2.AutoUpdate";
        public const string BackColor = "DocumentContentStringsV2.BackColor";
        public const string BackgroundTextItalic = "DocumentContentStringsV2.BackgroundTextItalic";
        public const string BarcodeStyle = "DocumentContentStringsV2.BarcodeStyle";
        public const string BorderColor = "DocumentContentStringsV2.BorderColor";
        public const string BorderTextPosition = "DocumentContentStringsV2.BorderTextPosition";
        public const string BorderVisible = "DocumentContentStringsV2.BorderVisible";
        public const string BringoutToSave = "DocumentContentStringsV2.BringoutToSave";
        public const string CanBeReferenced = "DocumentContentStringsV2.CanBeReferenced";
        public const string ClearPropertyWhenInsertNew = "DocumentContentStringsV2.ClearPropertyWhenInsertNew";
        public const string ContentReadonly = "DocumentContentStringsV2.ContentReadonly";
        public const string ContentReadonlyExpression = "DocumentContentStringsV2.ContentReadonlyExpression";
        public const string CopySourceInfo = "DocumentContentStringsV2.CopySourceInfo";
        public const string DataFeedback = "DocumentContentStringsV2.DataFeedback";
        public const string DataName = "DocumentContentStringsV2.DataName";
        public const string DataSource = "DocumentContentStringsV2.DataSource";
        public const string DefaultValueForValueBinding = "DocumentContentStringsV2.DefaultValueForValueBinding";
        public const string Deleteable = "DocumentContentStringsV2.Deleteable";
        public const string DisplayFormat = "DocumentContentStringsV2.DisplayFormat";
        public const string ElementIDForEditableDependent = "DocumentContentStringsV2.ElementIDForEditableDependent";
        public const string ElementVersion = "DocumentContentStringsV2.ElementVersion";
        public const string Elements = "DocumentContentStringsV2.Elements";
        public const string EmitDataFieldName = "DocumentContentStringsV2.EmitDataFieldName";
        public const string EmitDataSource = "DocumentContentStringsV2.EmitDataSource";
        public const string EnableCheckSum = "DocumentContentStringsV2.EnableCheckSum";
        public const string EnableHighlight = "DocumentContentStringsV2.EnableHighlight";
        public const string EnablePermission = "DocumentContentStringsV2.EnablePermission";
        public const string EnableValueValidate = "DocumentContentStringsV2.EnableValueValidate";
        public const string EnableViewState = "DocumentContentStringsV2.EnableViewState";
        public const string EncryptType = "DocumentContentStringsV2.EncryptType";
        public const string EndingChar = "DocumentContentStringsV2.EndingChar";
        public const string EnterToNextField = "DocumentContentStringsV2.EnterToNextField";
        public const string Event = "DocumentContentStringsV2.Event";
        public const string ExcludeKeywords = "DocumentContentStringsV2.ExcludeKeywords";
        public const string Expression = "DocumentContentStringsV2.Expression";
        public const string FastInputMode = "DocumentContentStringsV2.FastInputMode";
        public const string Height = "DocumentContentStringsV2.Height";
        public const string HiddenPrintWhenEmpty = "DocumentContentStringsV2.HiddenPrintWhenEmpty";
        public const string ID = "DocumentContentStringsV2.ID";
        public const string InnerValue = "DocumentContentStringsV2.InnerValue";
        public const string JavaScriptForClick = "DocumentContentStringsV2.JavaScriptForClick";
        public const string JavaScriptForDoubleClick = "DocumentContentStringsV2.JavaScriptForDoubleClick";
        public const string LabelText = "DocumentContentStringsV2.LabelText";
        public const string LabelVisible = "DocumentContentStringsV2.LabelVisible";
        public const string LimitedInputChars = "DocumentContentStringsV2.LimitedInputChars";
        public const string MaxInputLength = "DocumentContentStringsV2.MaxInputLength";
        public const string MinBarWidth = "DocumentContentStringsV2.MinBarWidth";
        public const string MoveFocusHotKeys = "DocumentContentStringsV2.MoveFocusHotKeys";
        public const string Name = "DocumentContentStringsV2.Name";
        public const string OwnerLevel = "DocumentContentStringsV2.OwnerLevel";
        public const string PrintBackColor = "DocumentContentStringsV2.PrintBackColor";
        public const string PrintVisibility = "DocumentContentStringsV2.PrintVisibility";
        public const string PrintVisibilityExpression = "DocumentContentStringsV2.PrintVisibilityExpression";
        public const string PropertyExpressions = "DocumentContentStringsV2.PropertyExpressions";
        public const string ReferencedDataName = "DocumentContentStringsV2.ReferencedDataName";
        public const string ScriptItems = "DocumentContentStringsV2.ScriptItems";
        public const string ShowCheckSum = "DocumentContentStringsV2.ShowCheckSum";
        public const string ShowText = "DocumentContentStringsV2.ShowText";
        public const string SpecifyWidth = "DocumentContentStringsV2.SpecifyWidth";
        public const string StartBorderText = "DocumentContentStringsV2.StartBorderText";
        public const string StyleIndex = "DocumentContentStringsV2.StyleIndex";
        public const string TabIndex = "DocumentContentStringsV2.TabIndex";
        public const string TabStop = "DocumentContentStringsV2.TabStop";
        public const string TextAlign = "DocumentContentStringsV2.TextAlign";
        public const string TextBackColor = "DocumentContentStringsV2.TextBackColor";
        public const string ToolTip = "DocumentContentStringsV2.ToolTip";
        public const string TransparentEncryptMode = "DocumentContentStringsV2.TransparentEncryptMode";
        public const string UnitText = "DocumentContentStringsV2.UnitText";
        public const string UseDefaultSettings = "DocumentContentStringsV2.UseDefaultSettings";
        public const string UserFlags = "DocumentContentStringsV2.UserFlags";
        public const string ValidateStyle = "DocumentContentStringsV2.ValidateStyle";
        public const string ValueBindingInfo = "DocumentContentStringsV2.ValueBindingInfo";
        public const string Value_Expression = "DocumentContentStringsV2.Value_Expression";
        public const string VisibleExpression = "DocumentContentStringsV2.VisibleExpression";
        public const string WordVisible = "DocumentContentStringsV2.WordVisible";
    }
}
