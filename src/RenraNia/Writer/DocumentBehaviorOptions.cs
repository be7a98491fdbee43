using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using zzz;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档行为选项
    /// The settings, their types and defaults are those the option readers and writers of
    /// zzz (binary, JSON) store. Settings whose names the code does not give are kept as
    /// fields reached through their accessor methods.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DocumentBehaviorOptions : ICloneable
    {
        public DocumentBehaviorOptions()
        {
        }

        private RenraNia.Writer.WriterDataFormats _AcceptDataFormats = (RenraNia.Writer.WriterDataFormats)0xfff;
        [DefaultValue((RenraNia.Writer.WriterDataFormats)0xfff)]
        public RenraNia.Writer.WriterDataFormats AcceptDataFormats
        {
            get { return this._AcceptDataFormats; }
            set { this._AcceptDataFormats = value; }
        }

        private bool _ActiveCheckInstallWindowsMediaPlayer = false;
        [DefaultValue(false)]
        public bool ActiveCheckInstallWindowsMediaPlayer
        {
            get { return this._ActiveCheckInstallWindowsMediaPlayer; }
            set { this._ActiveCheckInstallWindowsMediaPlayer = value; }
        }

        private bool _AllowDeleteJumpOutOfField = true;
        private bool _KeepCaretAfterDelete = false;
        /// <summary>
        /// 删除内容后是否保持插入点位置
        /// </summary>
        [DefaultValue(false)]
        public bool KeepCaretAfterDelete
        {
            get { return this._KeepCaretAfterDelete; }
            set { this._KeepCaretAfterDelete = value; }
        }

        [DefaultValue(true)]
        public bool AllowDeleteJumpOutOfField
        {
            get { return this._AllowDeleteJumpOutOfField; }
            set { this._AllowDeleteJumpOutOfField = value; }
        }

        private bool _AllowDragContent = false;
        [DefaultValue(false)]
        public bool AllowDragContent
        {
            get { return this._AllowDragContent; }
            set { this._AllowDragContent = value; }
        }

        private RenraNia.Writer.AppErrorHandleModeConsts _AppErrorHandleMode = (RenraNia.Writer.AppErrorHandleModeConsts)1;
        [DefaultValue((RenraNia.Writer.AppErrorHandleModeConsts)1)]
        public RenraNia.Writer.AppErrorHandleModeConsts AppErrorHandleMode
        {
            get { return this._AppErrorHandleMode; }
            set { this._AppErrorHandleMode = value; }
        }
        internal RenraNia.Writer.AppErrorHandleModeConsts z0xdk() { return this._AppErrorHandleMode; }

        private bool _AutoClearTextFormatWhenPasteOrInsertContent = false;
        [DefaultValue(false)]
        public bool AutoClearTextFormatWhenPasteOrInsertContent
        {
            get { return this._AutoClearTextFormatWhenPasteOrInsertContent; }
            set { this._AutoClearTextFormatWhenPasteOrInsertContent = value; }
        }

        private bool _AutoCreateInstanceInProperty = false;
        [DefaultValue(false)]
        public bool AutoCreateInstanceInProperty
        {
            get { return this._AutoCreateInstanceInProperty; }
            set { this._AutoCreateInstanceInProperty = value; }
        }

        private bool _AutoDocumentValueValidate = false;
        [DefaultValue(false)]
        public bool AutoDocumentValueValidate
        {
            get { return this._AutoDocumentValueValidate; }
            set { this._AutoDocumentValueValidate = value; }
        }
        internal bool z0ddk() { return this._AutoDocumentValueValidate; }

        private bool _AutoFixElementIDWhenInsertElements = true;
        [DefaultValue(true)]
        public bool AutoFixElementIDWhenInsertElements
        {
            get { return this._AutoFixElementIDWhenInsertElements; }
            set { this._AutoFixElementIDWhenInsertElements = value; }
        }

        private bool _AutoFocusWhenOpenDocument = true;
        [DefaultValue(true)]
        public bool AutoFocusWhenOpenDocument
        {
            get { return this._AutoFocusWhenOpenDocument; }
            set { this._AutoFocusWhenOpenDocument = value; }
        }
        internal bool z0ndk() { return this._AutoFocusWhenOpenDocument; }

        /// <summary>
        /// Backed by the static GlobalLicenseServicePageUrl: one licence service page for the process.
        /// </summary>
        [DefaultValue(null)]
        public string LicenseServicePageUrl
        {
            get { return GlobalLicenseServicePageUrl; }
            set { GlobalLicenseServicePageUrl = value; }
        }

        private bool _LockScrollPositionWhenStrictFormViewMode = false;
        [DefaultValue(false)]
        public bool LockScrollPositionWhenStrictFormViewMode
        {
            get { return this._LockScrollPositionWhenStrictFormViewMode; }
            set { this._LockScrollPositionWhenStrictFormViewMode = value; }
        }

        private string _LogFileDirectoryForCatchError;
        [DefaultValue(null)]
        public string LogFileDirectoryForCatchError
        {
            get { return this._LogFileDirectoryForCatchError; }
            set { this._LogFileDirectoryForCatchError = value; }
        }

        private int _MaxTextLengthForPaste = 0;
        [DefaultValue(0)]
        public int MaxTextLengthForPaste
        {
            get { return this._MaxTextLengthForPaste; }
            set { this._MaxTextLengthForPaste = value; }
        }

        private bool _MaximizedPrintPreviewDialog = false;
        [DefaultValue(false)]
        public bool MaximizedPrintPreviewDialog
        {
            get { return this._MaximizedPrintPreviewDialog; }
            set { this._MaximizedPrintPreviewDialog = value; }
        }

        private float _MaxZoomRate = 5f;
        [DefaultValue(5f)]
        public float MaxZoomRate
        {
            get { return this._MaxZoomRate; }
            set { this._MaxZoomRate = value; }
        }

        private int _MinCountForDropdownListSpellCodeArea = 4;
        [DefaultValue(4)]
        public int MinCountForDropdownListSpellCodeArea
        {
            get { return this._MinCountForDropdownListSpellCodeArea; }
            set { this._MinCountForDropdownListSpellCodeArea = value; }
        }

        private int _MinImageFileSizeForConfirmCompressSaveMode = 0xc800;
        [DefaultValue(0xc800)]
        public int MinImageFileSizeForConfirmCompressSaveMode
        {
            get { return this._MinImageFileSizeForConfirmCompressSaveMode; }
            set { this._MinImageFileSizeForConfirmCompressSaveMode = value; }
        }

        private float _MinZoomRate = 0.2f;
        [DefaultValue(0.2f)]
        public float MinZoomRate
        {
            get { return this._MinZoomRate; }
            set { this._MinZoomRate = value; }
        }

        private bool _AutoUppercaseFirstCharInFirstLine = false;
        [DefaultValue(false)]
        public bool AutoUppercaseFirstCharInFirstLine
        {
            get { return this._AutoUppercaseFirstCharInFirstLine; }
            set { this._AutoUppercaseFirstCharInFirstLine = value; }
        }

        private bool _CheckedValueBindingHandledForTableRow = true;
        [DefaultValue(true)]
        public bool CheckedValueBindingHandledForTableRow
        {
            get { return this._CheckedValueBindingHandledForTableRow; }
            set { this._CheckedValueBindingHandledForTableRow = value; }
        }

        private bool _CloneSerialize = true;
        [DefaultValue(true)]
        public bool CloneSerialize
        {
            get { return this._CloneSerialize; }
            set { this._CloneSerialize = value; }
        }
        internal bool z0rdk() { return this._CloneSerialize; }

        private bool _CommentEditableWhenReadonly = false;
        [DefaultValue(false)]
        public bool CommentEditableWhenReadonly
        {
            get { return this._CommentEditableWhenReadonly; }
            set { this._CommentEditableWhenReadonly = value; }
        }

        private RenraNia.Writer.Controls.FunctionControlVisibility _CommentVisibility = (RenraNia.Writer.Controls.FunctionControlVisibility)0;
        [DefaultValue((RenraNia.Writer.Controls.FunctionControlVisibility)0)]
        public RenraNia.Writer.Controls.FunctionControlVisibility CommentVisibility
        {
            get { return this._CommentVisibility; }
            set { this._CommentVisibility = value; }
        }

        private bool _CompressLayoutForFieldBorder = true;
        [DefaultValue(true)]
        public bool CompressLayoutForFieldBorder
        {
            get { return this._CompressLayoutForFieldBorder; }
            set { this._CompressLayoutForFieldBorder = value; }
        }

        private bool _CompressXMLContent = false;
        [DefaultValue(false)]
        public bool CompressXMLContent
        {
            get { return this._CompressXMLContent; }
            set { this._CompressXMLContent = value; }
        }
        internal bool z0jdk() { return this._CompressXMLContent; }

        private bool _ContinueHeaderParagrahStyle = false;
        [DefaultValue(false)]
        public bool ContinueHeaderParagrahStyle
        {
            get { return this._ContinueHeaderParagrahStyle; }
            set { this._ContinueHeaderParagrahStyle = value; }
        }

        private RenraNia.Writer.WriterDataFormats _CreationDataFormats = (RenraNia.Writer.WriterDataFormats)0xfff;
        [DefaultValue((RenraNia.Writer.WriterDataFormats)0xfff)]
        public RenraNia.Writer.WriterDataFormats CreationDataFormats
        {
            get { return this._CreationDataFormats; }
            set { this._CreationDataFormats = value; }
        }

        private bool _SpecifyDebugMode = false;
        [DefaultValue(false)]
        public bool SpecifyDebugMode
        {
            get { return this._SpecifyDebugMode; }
            set { this._SpecifyDebugMode = value; }
        }
        internal bool z0ydk() { return this._SpecifyDebugMode; }

        private bool _SpeedupByMultiThread = true;
        [DefaultValue(true)]
        public bool SpeedupByMultiThread
        {
            get { return this._SpeedupByMultiThread; }
            set { this._SpeedupByMultiThread = value; }
        }

        private string _StdLablesForImageEditor;
        [DefaultValue(null)]
        public string StdLablesForImageEditor
        {
            get { return this._StdLablesForImageEditor; }
            set { this._StdLablesForImageEditor = value; }
        }

        private int _TableCellOperationDetectDistance = 3;
        [DefaultValue(3)]
        public int TableCellOperationDetectDistance
        {
            get { return this._TableCellOperationDetectDistance; }
            set { this._TableCellOperationDetectDistance = value; }
        }

        private bool _ThreeClickToSelectParagraph = true;
        [DefaultValue(true)]
        public bool ThreeClickToSelectParagraph
        {
            get { return this._ThreeClickToSelectParagraph; }
            set { this._ThreeClickToSelectParagraph = value; }
        }

        private bool _AutoAssistInsertString = false;
        [DefaultValue(false)]
        public bool AutoAssistInsertString
        {
            get { return this._AutoAssistInsertString; }
            set { this._AutoAssistInsertString = value; }
        }

        private int _AutoAssistInsertStringDetectTextLength = 0;
        [DefaultValue(0)]
        public int AutoAssistInsertStringDetectTextLength
        {
            get { return this._AutoAssistInsertStringDetectTextLength; }
            set { this._AutoAssistInsertStringDetectTextLength = value; }
        }

        private bool _AutoClearInvalidateCharacter = true;
        [DefaultValue(true)]
        public bool AutoClearInvalidateCharacter
        {
            get { return this._AutoClearInvalidateCharacter; }
            set { this._AutoClearInvalidateCharacter = value; }
        }

        // A setting stored under key 4692046734808336386; its name is not given by the code.
        private bool _Setting1 = true;
        internal bool z0edk() { return this._Setting1; }
        internal void z0ldk(bool value) { this._Setting1 = value; }

        private bool _DoubleClickToEditComment = true;
        [DefaultValue(true)]
        public bool DoubleClickToEditComment
        {
            get { return this._DoubleClickToEditComment; }
            set { this._DoubleClickToEditComment = value; }
        }

        private bool _DoubleClickToSelectWord = true;
        [DefaultValue(true)]
        public bool DoubleClickToSelectWord
        {
            get { return this._DoubleClickToSelectWord; }
            set { this._DoubleClickToSelectWord = value; }
        }

        private bool _EnableAIForSuspiciousContent = false;
        [DefaultValue(false)]
        public bool EnableAIForSuspiciousContent
        {
            get { return this._EnableAIForSuspiciousContent; }
            set { this._EnableAIForSuspiciousContent = value; }
        }

        private bool _EnableCalculateControl = true;
        [DefaultValue(true)]
        public bool EnableCalculateControl
        {
            get { return this._EnableCalculateControl; }
            set { this._EnableCalculateControl = value; }
        }

        private bool _EnableCheckControlLoaded = false;
        [DefaultValue(false)]
        public bool EnableCheckControlLoaded
        {
            get { return this._EnableCheckControlLoaded; }
            set { this._EnableCheckControlLoaded = value; }
        }

        private bool _EnableChineseFontSizeName = true;
        [DefaultValue(true)]
        public bool EnableChineseFontSizeName
        {
            get { return this._EnableChineseFontSizeName; }
            set { this._EnableChineseFontSizeName = value; }
        }

        private bool _EnableCompressUserHistories = true;
        [DefaultValue(true)]
        public bool EnableCompressUserHistories
        {
            get { return this._EnableCompressUserHistories; }
            set { this._EnableCompressUserHistories = value; }
        }

        private bool _EnableContentLock = true;
        [DefaultValue(true)]
        public bool EnableContentLock
        {
            get { return this._EnableContentLock; }
            set { this._EnableContentLock = value; }
        }

        private bool _EnableControlHostAtDesignTime = true;
        [DefaultValue(true)]
        public bool EnableControlHostAtDesignTime
        {
            get { return this._EnableControlHostAtDesignTime; }
            set { this._EnableControlHostAtDesignTime = value; }
        }

        private string _LocalAutoSaveWorkDirectory;
        [DefaultValue(null)]
        public string LocalAutoSaveWorkDirectory
        {
            get { return this._LocalAutoSaveWorkDirectory; }
            set { this._LocalAutoSaveWorkDirectory = value; }
        }

        private bool _PreserveClipbardDataWhenExit = false;
        [DefaultValue(false)]
        public bool PreserveClipbardDataWhenExit
        {
            get { return this._PreserveClipbardDataWhenExit; }
            set { this._PreserveClipbardDataWhenExit = value; }
        }

        private bool _Printable = true;
        [DefaultValue(true)]
        public bool Printable
        {
            get { return this._Printable; }
            set { this._Printable = value; }
        }

        private bool _PromptForExcludeSystemClipboardRange = true;
        [DefaultValue(true)]
        public bool PromptForExcludeSystemClipboardRange
        {
            get { return this._PromptForExcludeSystemClipboardRange; }
            set { this._PromptForExcludeSystemClipboardRange = value; }
        }

        private bool _PromptForRejectFormat = true;
        [DefaultValue(true)]
        public bool PromptForRejectFormat
        {
            get { return this._PromptForRejectFormat; }
            set { this._PromptForRejectFormat = value; }
        }

        private bool _PromptJumpBackForSearch = true;
        [DefaultValue(true)]
        public bool PromptJumpBackForSearch
        {
            get { return this._PromptJumpBackForSearch; }
            set { this._PromptJumpBackForSearch = value; }
        }

        private bool _PageLineUnderPageBreak = false;
        [DefaultValue(false)]
        public bool PageLineUnderPageBreak
        {
            get { return this._PageLineUnderPageBreak; }
            set { this._PageLineUnderPageBreak = value; }
        }

        private bool _ParagraphFlagFollowTableOrSection = false;
        [DefaultValue(false)]
        public bool ParagraphFlagFollowTableOrSection
        {
            get { return this._ParagraphFlagFollowTableOrSection; }
            set { this._ParagraphFlagFollowTableOrSection = value; }
        }

        private bool _ParseCrLfAsLineBreakElement = false;
        [DefaultValue(false)]
        public bool ParseCrLfAsLineBreakElement
        {
            get { return this._ParseCrLfAsLineBreakElement; }
            set { this._ParseCrLfAsLineBreakElement = value; }
        }
        internal bool z0tdk() { return this._ParseCrLfAsLineBreakElement; }

        private bool _PowerfulCommentCommand = true;
        [DefaultValue(true)]
        public bool PowerfulCommentCommand
        {
            get { return this._PowerfulCommentCommand; }
            set { this._PowerfulCommentCommand = value; }
        }

        private bool _GlobalSpecifyDebugModeValue = false;
        [DefaultValue(false)]
        public bool GlobalSpecifyDebugModeValue
        {
            get { return this._GlobalSpecifyDebugModeValue; }
            set { this._GlobalSpecifyDebugModeValue = value; }
        }

        private bool _HandleCommandException = true;
        [DefaultValue(true)]
        public bool HandleCommandException
        {
            get { return this._HandleCommandException; }
            set { this._HandleCommandException = value; }
        }

        private bool _IgnoreDataBindingWhenMissValue = true;
        [DefaultValue(true)]
        public bool IgnoreDataBindingWhenMissValue
        {
            get { return this._IgnoreDataBindingWhenMissValue; }
            set { this._IgnoreDataBindingWhenMissValue = value; }
        }

        private bool _IgnorePrintableAreaOffset = false;
        [DefaultValue(false)]
        public bool IgnorePrintableAreaOffset
        {
            get { return this._IgnorePrintableAreaOffset; }
            set { this._IgnorePrintableAreaOffset = value; }
        }

        private RenraNia.Writer.ValueEditorActiveMode _DefaultEditorActiveMode = (RenraNia.Writer.ValueEditorActiveMode)0;
        [DefaultValue((RenraNia.Writer.ValueEditorActiveMode)0)]
        public RenraNia.Writer.ValueEditorActiveMode DefaultEditorActiveMode
        {
            get { return this._DefaultEditorActiveMode; }
            set { this._DefaultEditorActiveMode = value; }
        }

        private bool _DesignMode = false;
        [DefaultValue(false)]
        public bool DesignMode
        {
            get { return this._DesignMode; }
            set { this._DesignMode = value; }
        }
        internal bool z0fdk() { return this._DesignMode; }

        private bool _DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject = false;
        [DefaultValue(false)]
        public bool DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject
        {
            get { return this._DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject; }
            set { this._DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject = value; }
        }

        private bool _DisplayFormatToInnerValue = true;
        [DefaultValue(true)]
        public bool DisplayFormatToInnerValue
        {
            get { return this._DisplayFormatToInnerValue; }
            set { this._DisplayFormatToInnerValue = value; }
        }

        private RenraNia.Writer.DCDocumentTextOutputMode _DocumentTextOutputMode = (RenraNia.Writer.DCDocumentTextOutputMode)0;
        [DefaultValue((RenraNia.Writer.DCDocumentTextOutputMode)0)]
        public RenraNia.Writer.DCDocumentTextOutputMode DocumentTextOutputMode
        {
            get { return this._DocumentTextOutputMode; }
            set { this._DocumentTextOutputMode = value; }
        }

        private bool _EnableDeleteReadonlyEmptyContainer = true;
        [DefaultValue(true)]
        public bool EnableDeleteReadonlyEmptyContainer
        {
            get { return this._EnableDeleteReadonlyEmptyContainer; }
            set { this._EnableDeleteReadonlyEmptyContainer = value; }
        }

        private bool _EnabledLicenseHardwareDog = true;
        [DefaultValue(true)]
        public bool EnabledLicenseHardwareDog
        {
            get { return this._EnabledLicenseHardwareDog; }
            set { this._EnabledLicenseHardwareDog = value; }
        }

        private bool _EnabledShowWinTaskBarProgress = false;
        [DefaultValue(false)]
        public bool EnabledShowWinTaskBarProgress
        {
            get { return this._EnabledShowWinTaskBarProgress; }
            set { this._EnabledShowWinTaskBarProgress = value; }
        }

        private bool _EnableEditElementValue = true;
        [DefaultValue(true)]
        public bool EnableEditElementValue
        {
            get { return this._EnableEditElementValue; }
            set { this._EnableEditElementValue = value; }
        }

        private bool _EnableElementEvents = true;
        [DefaultValue(true)]
        public bool EnableElementEvents
        {
            get { return this._EnableElementEvents; }
            set { this._EnableElementEvents = value; }
        }
        internal bool z0gdk() { return this._EnableElementEvents; }

        private bool _WeakMode = false;
        [DefaultValue(false)]
        public bool WeakMode
        {
            get { return this._WeakMode; }
            set { this._WeakMode = value; }
        }
        internal bool z0adk() { return this._WeakMode; }

        private bool _WidelyRaiseFocusEvent = false;
        [DefaultValue(false)]
        public bool WidelyRaiseFocusEvent
        {
            get { return this._WidelyRaiseFocusEvent; }
            set { this._WidelyRaiseFocusEvent = value; }
        }

        private RenraNia.Writer.DCWordBreakStyle _WordBreak = (RenraNia.Writer.DCWordBreakStyle)0;
        [DefaultValue((RenraNia.Writer.DCWordBreakStyle)0)]
        public RenraNia.Writer.DCWordBreakStyle WordBreak
        {
            get { return this._WordBreak; }
            set { this._WordBreak = value; }
        }

        private string _XMLContentEncodingName;
        [DefaultValue(null)]
        public string XMLContentEncodingName
        {
            get { return this._XMLContentEncodingName; }
            set { this._XMLContentEncodingName = value; }
        }
        internal string z0udk() { return this._XMLContentEncodingName; }

        private bool _EnableCollapseSection = false;
        [DefaultValue(false)]
        public bool EnableCollapseSection
        {
            get { return this._EnableCollapseSection; }
            set { this._EnableCollapseSection = value; }
        }

        private bool _NewExpressionExecuteMode = true;
        [DefaultValue(true)]
        public bool NewExpressionExecuteMode
        {
            get { return this._NewExpressionExecuteMode; }
            set { this._NewExpressionExecuteMode = value; }
        }

        private int _NotificationWorkingTimeout = 2000;
        [DefaultValue(2000)]
        public int NotificationWorkingTimeout
        {
            get { return this._NotificationWorkingTimeout; }
            set { this._NotificationWorkingTimeout = value; }
        }

        private bool _OutputBackgroundTextToRTF = true;
        [DefaultValue(true)]
        public bool OutputBackgroundTextToRTF
        {
            get { return this._OutputBackgroundTextToRTF; }
            set { this._OutputBackgroundTextToRTF = value; }
        }
        internal bool z0qdk() { return this._OutputBackgroundTextToRTF; }

        private bool _OutputFieldBorderTextToContentText = true;
        [DefaultValue(true)]
        public bool OutputFieldBorderTextToContentText
        {
            get { return this._OutputFieldBorderTextToContentText; }
            set { this._OutputFieldBorderTextToContentText = value; }
        }

        private bool _IgnoreTopBottomPaddingWhenGridLineLayout = false;
        [DefaultValue(false)]
        public bool IgnoreTopBottomPaddingWhenGridLineLayout
        {
            get { return this._IgnoreTopBottomPaddingWhenGridLineLayout; }
            set { this._IgnoreTopBottomPaddingWhenGridLineLayout = value; }
        }

        private RenraNia.Writer.DCImageCompressSaveMode _ImageCompressSaveMode = (RenraNia.Writer.DCImageCompressSaveMode)2;
        [DefaultValue((RenraNia.Writer.DCImageCompressSaveMode)2)]
        public RenraNia.Writer.DCImageCompressSaveMode ImageCompressSaveMode
        {
            get { return this._ImageCompressSaveMode; }
            set { this._ImageCompressSaveMode = value; }
        }

        private string _ImageShapeEditorBackgroundMenuItemConfig;
        [DefaultValue(null)]
        public string ImageShapeEditorBackgroundMenuItemConfig
        {
            get { return this._ImageShapeEditorBackgroundMenuItemConfig; }
            set { this._ImageShapeEditorBackgroundMenuItemConfig = value; }
        }

        private bool _InsertCommentBindingUserTrack = false;
        [DefaultValue(false)]
        public bool InsertCommentBindingUserTrack
        {
            get { return this._InsertCommentBindingUserTrack; }
            set { this._InsertCommentBindingUserTrack = value; }
        }

        private RenraNia.Writer.InsertDocumentWithCheckMRIDType _InsertDocumentWithCheckMRID = (RenraNia.Writer.InsertDocumentWithCheckMRIDType)0;
        [DefaultValue((RenraNia.Writer.InsertDocumentWithCheckMRIDType)0)]
        public RenraNia.Writer.InsertDocumentWithCheckMRIDType InsertDocumentWithCheckMRID
        {
            get { return this._InsertDocumentWithCheckMRID; }
            set { this._InsertDocumentWithCheckMRID = value; }
        }

        private bool _SafeModeForPrinting = false;
        [DefaultValue(false)]
        public bool SafeModeForPrinting
        {
            get { return this._SafeModeForPrinting; }
            set { this._SafeModeForPrinting = value; }
        }

        private bool _SaveBodyTextToXml = true;
        [DefaultValue(true)]
        public bool SaveBodyTextToXml
        {
            get { return this._SaveBodyTextToXml; }
            set { this._SaveBodyTextToXml = value; }
        }

        private bool _SelectionTextIncludeBackgroundText = true;
        [DefaultValue(true)]
        public bool SelectionTextIncludeBackgroundText
        {
            get { return this._SelectionTextIncludeBackgroundText; }
            set { this._SelectionTextIncludeBackgroundText = value; }
        }

        private bool _SetParagraphFlagHeightUsePreElement = true;
        [DefaultValue(true)]
        public bool SetParagraphFlagHeightUsePreElement
        {
            get { return this._SetParagraphFlagHeightUsePreElement; }
            set { this._SetParagraphFlagHeightUsePreElement = value; }
        }

        private bool _ShowDebugMessage = false;
        [DefaultValue(false)]
        public bool ShowDebugMessage
        {
            get { return this._ShowDebugMessage; }
            set { this._ShowDebugMessage = value; }
        }

        private bool _ForceCollateWhenPrint = false;
        [DefaultValue(false)]
        public bool ForceCollateWhenPrint
        {
            get { return this._ForceCollateWhenPrint; }
            set { this._ForceCollateWhenPrint = value; }
        }

        private bool _ForcePopupFormTopMost = false;
        [DefaultValue(false)]
        public bool ForcePopupFormTopMost
        {
            get { return this._ForcePopupFormTopMost; }
            set { this._ForcePopupFormTopMost = value; }
        }

        private bool _ForceRaiseEventAfterFieldContentEdit = false;
        [DefaultValue(false)]
        public bool ForceRaiseEventAfterFieldContentEdit
        {
            get { return this._ForceRaiseEventAfterFieldContentEdit; }
            set { this._ForceRaiseEventAfterFieldContentEdit = value; }
        }

        private RenraNia.Writer.Controls.FormViewMode _FormView = (RenraNia.Writer.Controls.FormViewMode)0;
        [DefaultValue((RenraNia.Writer.Controls.FormViewMode)0)]
        public RenraNia.Writer.Controls.FormViewMode FormView
        {
            get { return this._FormView; }
            set { this._FormView = value; }
        }

        private bool _GeneratePageContentVersion = false;
        [DefaultValue(false)]
        public bool GeneratePageContentVersion
        {
            get { return this._GeneratePageContentVersion; }
            set { this._GeneratePageContentVersion = value; }
        }
        internal bool z0wdk() { return this._GeneratePageContentVersion; }

        private string _CustomPromptForbitCheckMRID;
        [DefaultValue(null)]
        public string CustomPromptForbitCheckMRID
        {
            get { return this._CustomPromptForbitCheckMRID; }
            set { this._CustomPromptForbitCheckMRID = value; }
        }

        private string _CustomWarringCheckMRID;
        [DefaultValue(null)]
        public string CustomWarringCheckMRID
        {
            get { return this._CustomWarringCheckMRID; }
            set { this._CustomWarringCheckMRID = value; }
        }

        private RenraNia.Writer.Controls.WriterDataObjectRange _DataObjectRange = (RenraNia.Writer.Controls.WriterDataObjectRange)0;
        [DefaultValue((RenraNia.Writer.Controls.WriterDataObjectRange)0)]
        public RenraNia.Writer.Controls.WriterDataObjectRange DataObjectRange
        {
            get { return this._DataObjectRange; }
            set { this._DataObjectRange = value; }
        }
        internal RenraNia.Writer.Controls.WriterDataObjectRange z0idk() { return this._DataObjectRange; }

        private bool _DebugMode = false;
        [DefaultValue(false)]
        public bool DebugMode
        {
            get { return this._DebugMode; }
            set { this._DebugMode = value; }
        }
        internal bool z0sdk() { return this._DebugMode; }

        private bool _MoveCaretWhenDeleteFail = true;
        [DefaultValue(true)]
        public bool MoveCaretWhenDeleteFail
        {
            get { return this._MoveCaretWhenDeleteFail; }
            set { this._MoveCaretWhenDeleteFail = value; }
        }

        private bool _MoveFieldWhenDragWholeContent = true;
        [DefaultValue(true)]
        public bool MoveFieldWhenDragWholeContent
        {
            get { return this._MoveFieldWhenDragWholeContent; }
            set { this._MoveFieldWhenDragWholeContent = value; }
        }

        private RenraNia.Writer.MoveFocusHotKeys _MoveFocusHotKey = (RenraNia.Writer.MoveFocusHotKeys)0;
        [DefaultValue((RenraNia.Writer.MoveFocusHotKeys)0)]
        public RenraNia.Writer.MoveFocusHotKeys MoveFocusHotKey
        {
            get { return this._MoveFocusHotKey; }
            set { this._MoveFocusHotKey = value; }
        }

        private bool _EnableContentChangedEventWhenLoadDocument = false;
        [DefaultValue(false)]
        public bool EnableContentChangedEventWhenLoadDocument
        {
            get { return this._EnableContentChangedEventWhenLoadDocument; }
            set { this._EnableContentChangedEventWhenLoadDocument = value; }
        }

        private bool _EnableExpression = true;
        [DefaultValue(true)]
        public bool EnableExpression
        {
            get { return this._EnableExpression; }
            set { this._EnableExpression = value; }
        }
        internal bool z0hdk() { return this._EnableExpression; }

        private bool _EnableHyperLink = true;
        [DefaultValue(true)]
        public bool EnableHyperLink
        {
            get { return this._EnableHyperLink; }
            set { this._EnableHyperLink = value; }
        }

        private bool _EnableKBEntryRangeMask = true;
        [DefaultValue(true)]
        public bool EnableKBEntryRangeMask
        {
            get { return this._EnableKBEntryRangeMask; }
            set { this._EnableKBEntryRangeMask = value; }
        }

        private bool _EnableLicenseDog = true;
        [DefaultValue(true)]
        public bool EnableLicenseDog
        {
            get { return this._EnableLicenseDog; }
            set { this._EnableLicenseDog = value; }
        }

        private RenraNia.Writer.PromptProtectedContentMode _PromptProtectedContent = (RenraNia.Writer.PromptProtectedContentMode)2;
        [DefaultValue((RenraNia.Writer.PromptProtectedContentMode)2)]
        public RenraNia.Writer.PromptProtectedContentMode PromptProtectedContent
        {
            get { return this._PromptProtectedContent; }
            set { this._PromptProtectedContent = value; }
        }

        private bool _RaiseQueryListItemsWhenUserEditText = false;
        [DefaultValue(false)]
        public bool RaiseQueryListItemsWhenUserEditText
        {
            get { return this._RaiseQueryListItemsWhenUserEditText; }
            set { this._RaiseQueryListItemsWhenUserEditText = value; }
        }

        private bool _RemoveLastParagraphFlagWhenInsertDocument = false;
        [DefaultValue(false)]
        public bool RemoveLastParagraphFlagWhenInsertDocument
        {
            get { return this._RemoveLastParagraphFlagWhenInsertDocument; }
            set { this._RemoveLastParagraphFlagWhenInsertDocument = value; }
        }

        private bool _ResetTextFormatWhenCreateNewLine = false;
        [DefaultValue(false)]
        public bool ResetTextFormatWhenCreateNewLine
        {
            get { return this._ResetTextFormatWhenCreateNewLine; }
            set { this._ResetTextFormatWhenCreateNewLine = value; }
        }

        private bool _EnableLogUndo = true;
        [DefaultValue(true)]
        public bool EnableLogUndo
        {
            get { return this._EnableLogUndo; }
            set { this._EnableLogUndo = value; }
        }
        internal bool z0pdk() { return this._EnableLogUndo; }

        private bool _EnableScript = true;
        [DefaultValue(true)]
        public bool EnableScript
        {
            get { return this._EnableScript; }
            set { this._EnableScript = value; }
        }
        internal bool z0vdk() { return this._EnableScript; }

        /// <summary>
        /// Whether page number fields use the absolute page number (an option kept for the web
        /// server's save command, which turns it off).
        /// </summary>
        [DefaultValue(false)]
        public bool UseAbsolutePageNumberField { get; set; }

        /// <summary>
        /// Whether the document's scripts run (EnableScript).
        /// </summary>
        public bool IsScriptEnabled() { return this._EnableScript; }

        private bool _EnableSetJumpPrintPositionWhenPreview = true;
        [DefaultValue(true)]
        public bool EnableSetJumpPrintPositionWhenPreview
        {
            get { return this._EnableSetJumpPrintPositionWhenPreview; }
            set { this._EnableSetJumpPrintPositionWhenPreview = value; }
        }

        private int _EncodingCodePageForWriteRTF = 0x3a8;
        [DefaultValue(0x3a8)]
        public int EncodingCodePageForWriteRTF
        {
            get { return this._EncodingCodePageForWriteRTF; }
            set { this._EncodingCodePageForWriteRTF = value; }
        }

        private string _ExcludeKeywords;
        [DefaultValue(null)]
        public string ExcludeKeywords
        {
            get { return this._ExcludeKeywords; }
            set { this._ExcludeKeywords = value; }
        }

        private bool _EnableCopySource = true;
        [DefaultValue(true)]
        public bool EnableCopySource
        {
            get { return this._EnableCopySource; }
            set { this._EnableCopySource = value; }
        }

        // A setting stored under key 3292733090136295932; its name is not given by the code.
        private bool _Setting2 = true;
        internal bool z0mdk() { return this._Setting2; }
        internal void z0zfk(bool value) { this._Setting2 = value; }

        private bool _EnabledCache100KBImageData = true;
        [DefaultValue(true)]
        public bool EnabledCache100KBImageData
        {
            get { return this._EnabledCache100KBImageData; }
            set { this._EnabledCache100KBImageData = value; }
        }

        private bool _EnabledElementEvent = true;
        [DefaultValue(true)]
        public bool EnabledElementEvent
        {
            get { return this._EnabledElementEvent; }
            set { this._EnabledElementEvent = value; }
        }
        internal bool z0zfk() { return this._EnabledElementEvent; }

        private string _TitleForToolTip;
        [DefaultValue(null)]
        public string TitleForToolTip
        {
            get { return this._TitleForToolTip; }
            set { this._TitleForToolTip = value; }
        }

        private bool _UseNewValueExpressionEngine = true;
        [DefaultValue(true)]
        public bool UseNewValueExpressionEngine
        {
            get { return this._UseNewValueExpressionEngine; }
            set { this._UseNewValueExpressionEngine = value; }
        }

        private RenraNia.Writer.DCValidateIDRepeatMode _ValidateIDRepeatMode = (RenraNia.Writer.DCValidateIDRepeatMode)0;
        [DefaultValue((RenraNia.Writer.DCValidateIDRepeatMode)0)]
        public RenraNia.Writer.DCValidateIDRepeatMode ValidateIDRepeatMode
        {
            get { return this._ValidateIDRepeatMode; }
            set { this._ValidateIDRepeatMode = value; }
        }

        private bool _ValidateUserIDWhenEditDeleteComment = false;
        [DefaultValue(false)]
        public bool ValidateUserIDWhenEditDeleteComment
        {
            get { return this._ValidateUserIDWhenEditDeleteComment; }
            set { this._ValidateUserIDWhenEditDeleteComment = value; }
        }

        private bool _ExecuteValueExpressionWhenLoadDocument = false;
        [DefaultValue(false)]
        public bool ExecuteValueExpressionWhenLoadDocument
        {
            get { return this._ExecuteValueExpressionWhenLoadDocument; }
            set { this._ExecuteValueExpressionWhenLoadDocument = value; }
        }
        internal bool z0kdk() { return this._ExecuteValueExpressionWhenLoadDocument; }

        private bool _ExtendingPrintDialog = true;
        [DefaultValue(true)]
        public bool ExtendingPrintDialog
        {
            get { return this._ExtendingPrintDialog; }
            set { this._ExtendingPrintDialog = value; }
        }

        private bool _FastInputMode = false;
        [DefaultValue(false)]
        public bool FastInputMode
        {
            get { return this._FastInputMode; }
            set { this._FastInputMode = value; }
        }

        private bool _FillCommentToUserTrackList = false;
        [DefaultValue(false)]
        public bool FillCommentToUserTrackList
        {
            get { return this._FillCommentToUserTrackList; }
            set { this._FillCommentToUserTrackList = value; }
        }

        private bool _AutoActiveSystemTaskbarBeforeShowDialog = false;
        [DefaultValue(false)]
        public bool AutoActiveSystemTaskbarBeforeShowDialog
        {
            get { return this._AutoActiveSystemTaskbarBeforeShowDialog; }
            set { this._AutoActiveSystemTaskbarBeforeShowDialog = value; }
        }

        private bool _ShowNoLicenseFunctionRisk = true;
        [DefaultValue(true)]
        public bool ShowNoLicenseFunctionRisk
        {
            get { return this._ShowNoLicenseFunctionRisk; }
            set { this._ShowNoLicenseFunctionRisk = value; }
        }

        private bool _ShowTooltip = true;
        [DefaultValue(true)]
        public bool ShowTooltip
        {
            get { return this._ShowTooltip; }
            set { this._ShowTooltip = value; }
        }

        private bool _SimpleElementProperties = false;
        [DefaultValue(false)]
        public bool SimpleElementProperties
        {
            get { return this._SimpleElementProperties; }
            set { this._SimpleElementProperties = value; }
        }

        private bool _SmoothScrollView = true;
        [DefaultValue(true)]
        public bool SmoothScrollView
        {
            get { return this._SmoothScrollView; }
            set { this._SmoothScrollView = value; }
        }
        internal bool z0ldk() { return this._SmoothScrollView; }

        private bool _AutoScrollToCaretWhenGotFocus = false;
        [DefaultValue(false)]
        public bool AutoScrollToCaretWhenGotFocus
        {
            get { return this._AutoScrollToCaretWhenGotFocus; }
            set { this._AutoScrollToCaretWhenGotFocus = value; }
        }

        private bool _AutoShowScriptErrorMessage = false;
        [DefaultValue(false)]
        public bool AutoShowScriptErrorMessage
        {
            get { return this._AutoShowScriptErrorMessage; }
            set { this._AutoShowScriptErrorMessage = value; }
        }

        private string _AutoTranslateDescString;
        [DefaultValue(null)]
        public string AutoTranslateDescString
        {
            get { return this._AutoTranslateDescString; }
            set { this._AutoTranslateDescString = value; }
        }

        private string _AutoTranslateSourceString;
        [DefaultValue(null)]
        public string AutoTranslateSourceString
        {
            get { return this._AutoTranslateSourceString; }
            set { this._AutoTranslateSourceString = value; }
        }

        private bool _AutoUpdateButtonVisible = false;
        [DefaultValue(false)]
        public bool AutoUpdateButtonVisible
        {
            get { return this._AutoUpdateButtonVisible; }
            set { this._AutoUpdateButtonVisible = value; }
        }

        private bool _AutoIgnoreLastEmptyPage = true;
        [DefaultValue(true)]
        public bool AutoIgnoreLastEmptyPage
        {
            get { return this._AutoIgnoreLastEmptyPage; }
            set { this._AutoIgnoreLastEmptyPage = value; }
        }

        private bool _AutoRefreshUserTrackInfos = false;
        [DefaultValue(false)]
        public bool AutoRefreshUserTrackInfos
        {
            get { return this._AutoRefreshUserTrackInfos; }
            set { this._AutoRefreshUserTrackInfos = value; }
        }

        private int _AutoSaveIntervalInSecond = 0;
        [DefaultValue(0)]
        public int AutoSaveIntervalInSecond
        {
            get { return this._AutoSaveIntervalInSecond; }
            set { this._AutoSaveIntervalInSecond = value; }
        }
        internal int z0bdk() { return this._AutoSaveIntervalInSecond; }

        private bool _AutoSaveScriptAssemblyToTempFile = true;
        [DefaultValue(true)]
        public bool AutoSaveScriptAssemblyToTempFile
        {
            get { return this._AutoSaveScriptAssemblyToTempFile; }
            set { this._AutoSaveScriptAssemblyToTempFile = value; }
        }

        /// <summary>
        /// A copy with the same settings.
        /// </summary>
        public DocumentBehaviorOptions Clone()
        {
            return (DocumentBehaviorOptions)this.MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        private int _BlinkSleepSecond = 0;

        /// <summary>
        /// Interval in seconds of the editor's blink timer; zero or less turns blinking off.
        /// Not stored with the options.
        /// </summary>
        [DefaultValue(0)]
        public int BlinkSleepSecond
        {
            get { return this._BlinkSleepSecond; }
            set { this._BlinkSleepSecond = value; }
        }

        /// <summary>
        /// Whether a quick layout may lay out a shadow copy first: only while the layout may
        /// use several threads.
        /// </summary>
        internal bool EnableShadowLayout()
        {
            return this.SpeedupByMultiThread;
        }

        /// <summary>
        /// Debug mode for every document of the process, set by the host.
        /// </summary>
        public static bool GlobalSpecifyDebugMode = false;

        /// <summary>
        /// Whether whitespace in HTML content is compressed a second time when the web engine loads
        /// a document (set from WebWriterControlLoadDocumentOptions.DoubleCompressWhitespace).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DoubleCompressHtmlWhitespace { get; set; }

        /// <summary>
        /// Option text given for every document of the process.
        /// </summary>
        public static string GlobalOptionText = null;

        /// <summary>
        /// Licence service page address for every document of the process, set by the host.
        /// </summary>
        public static string GlobalLicenseServicePageUrl = null;
    }
}
