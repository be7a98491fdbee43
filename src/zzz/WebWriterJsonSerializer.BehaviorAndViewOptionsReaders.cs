namespace zzz
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using RenraNia.Writer.Controls;

    public partial class WebWriterJsonSerializer
    {
        /// <summary>
        /// Reads DocumentBehaviorOptions from the object at the reader's current token: each key the writer above
        /// writes for a named property sets that property; other keys are passed over.
        /// </summary>
        public static void z0zfk(z0ZzZzhsk reader, RenraNia.Writer.DocumentBehaviorOptions options)
        {
            ReadOptionObject(reader, options, delegate(string name, object value)
            {
                if (name == z0ZzZzaek.z0tck)
                {
                    options.ActiveCheckInstallWindowsMediaPlayer = ReadOptionValue(value, options.ActiveCheckInstallWindowsMediaPlayer);
                }
                else if (name == z0ZzZzaek.z0itk)
                {
                    options.AllowDeleteJumpOutOfField = ReadOptionValue(value, options.AllowDeleteJumpOutOfField);
                }
                else if (name == z0ZzZzaek.z0pdk)
                {
                    options.AllowDragContent = ReadOptionValue(value, options.AllowDragContent);
                }
                else if (name == z0ZzZzaek.z0qtk)
                {
                    options.AutoActiveSystemTaskbarBeforeShowDialog = ReadOptionValue(value, options.AutoActiveSystemTaskbarBeforeShowDialog);
                }
                else if (name == z0ZzZzaek.z0ywk)
                {
                    options.AutoAssistInsertString = ReadOptionValue(value, options.AutoAssistInsertString);
                }
                else if (name == z0ZzZzaek.z0jrk)
                {
                    options.AutoAssistInsertStringDetectTextLength = ReadOptionValue(value, options.AutoAssistInsertStringDetectTextLength);
                }
                else if (name == z0ZzZzaek.z0fak)
                {
                    options.AutoClearInvalidateCharacter = ReadOptionValue(value, options.AutoClearInvalidateCharacter);
                }
                else if (name == z0ZzZzaek.z0zxk)
                {
                    options.AutoClearTextFormatWhenPasteOrInsertContent = ReadOptionValue(value, options.AutoClearTextFormatWhenPasteOrInsertContent);
                }
                else if (name == z0ZzZzaek.z0jmk)
                {
                    options.AutoCreateInstanceInProperty = ReadOptionValue(value, options.AutoCreateInstanceInProperty);
                }
                else if (name == z0ZzZzaek.z0ixk)
                {
                    options.AutoFixElementIDWhenInsertElements = ReadOptionValue(value, options.AutoFixElementIDWhenInsertElements);
                }
                else if (name == z0ZzZzaek.z0pbk)
                {
                    options.AutoIgnoreLastEmptyPage = ReadOptionValue(value, options.AutoIgnoreLastEmptyPage);
                }
                else if (name == z0ZzZzaek.z0rqk)
                {
                    options.AutoRefreshUserTrackInfos = ReadOptionValue(value, options.AutoRefreshUserTrackInfos);
                }
                else if (name == z0ZzZzaek.z0bpk)
                {
                    options.AutoSaveScriptAssemblyToTempFile = ReadOptionValue(value, options.AutoSaveScriptAssemblyToTempFile);
                }
                else if (name == z0ZzZzaek.z0ock)
                {
                    options.AutoScrollToCaretWhenGotFocus = ReadOptionValue(value, options.AutoScrollToCaretWhenGotFocus);
                }
                else if (name == z0ZzZzaek.z0tbk)
                {
                    options.AutoShowScriptErrorMessage = ReadOptionValue(value, options.AutoShowScriptErrorMessage);
                }
                else if (name == z0ZzZzaek.z0grk)
                {
                    options.AutoTranslateDescString = ReadOptionValue(value, options.AutoTranslateDescString);
                }
                else if (name == z0ZzZzaek.z0qsk)
                {
                    options.AutoTranslateSourceString = ReadOptionValue(value, options.AutoTranslateSourceString);
                }
                else if (name == z0ZzZzaek.z0dvk)
                {
                    options.AutoUpdateButtonVisible = ReadOptionValue(value, options.AutoUpdateButtonVisible);
                }
                else if (name == z0ZzZzaek.z0cuk)
                {
                    options.AutoUppercaseFirstCharInFirstLine = ReadOptionValue(value, options.AutoUppercaseFirstCharInFirstLine);
                }
                else if (name == z0ZzZzaek.z0fnk)
                {
                    options.CheckedValueBindingHandledForTableRow = ReadOptionValue(value, options.CheckedValueBindingHandledForTableRow);
                }
                else if (name == z0ZzZzaek.z0csk)
                {
                    options.CommentEditableWhenReadonly = ReadOptionValue(value, options.CommentEditableWhenReadonly);
                }
                else if (name == z0ZzZzaek.z0axk)
                {
                    options.CompressLayoutForFieldBorder = ReadOptionValue(value, options.CompressLayoutForFieldBorder);
                }
                else if (name == z0ZzZzaek.z0hbk)
                {
                    options.ContinueHeaderParagrahStyle = ReadOptionValue(value, options.ContinueHeaderParagrahStyle);
                }
                else if (name == z0ZzZzaek.z0dqk)
                {
                    options.CustomPromptForbitCheckMRID = ReadOptionValue(value, options.CustomPromptForbitCheckMRID);
                }
                else if (name == z0ZzZzaek.z0htk)
                {
                    options.CustomWarringCheckMRID = ReadOptionValue(value, options.CustomWarringCheckMRID);
                }
                else if (name == z0ZzZzaek.z0lek)
                {
                    options.DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject = ReadOptionValue(value, options.DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject);
                }
                else if (name == z0ZzZzaek.z0pek)
                {
                    options.DisplayFormatToInnerValue = ReadOptionValue(value, options.DisplayFormatToInnerValue);
                }
                else if (name == z0ZzZzaek.z0esk)
                {
                    options.DoubleClickToEditComment = ReadOptionValue(value, options.DoubleClickToEditComment);
                }
                else if (name == z0ZzZzaek.z0gbk)
                {
                    options.DoubleClickToSelectWord = ReadOptionValue(value, options.DoubleClickToSelectWord);
                }
                else if (name == z0ZzZzaek.z0dsk)
                {
                    options.EnableAIForSuspiciousContent = ReadOptionValue(value, options.EnableAIForSuspiciousContent);
                }
                else if (name == z0ZzZzaek.z0ksk)
                {
                    options.EnableCalculateControl = ReadOptionValue(value, options.EnableCalculateControl);
                }
                else if (name == z0ZzZzaek.z0mbk)
                {
                    options.EnableCheckControlLoaded = ReadOptionValue(value, options.EnableCheckControlLoaded);
                }
                else if (name == z0ZzZzaek.z0tek)
                {
                    options.EnableChineseFontSizeName = ReadOptionValue(value, options.EnableChineseFontSizeName);
                }
                else if (name == z0ZzZzaek.z0bvk)
                {
                    options.EnableCompressUserHistories = ReadOptionValue(value, options.EnableCompressUserHistories);
                }
                else if (name == z0ZzZzaek.z0wqk)
                {
                    options.EnableContentLock = ReadOptionValue(value, options.EnableContentLock);
                }
                else if (name == z0ZzZzaek.z0juk)
                {
                    options.EnableControlHostAtDesignTime = ReadOptionValue(value, options.EnableControlHostAtDesignTime);
                }
                else if (name == z0ZzZzaek.z0lck)
                {
                    options.EnableCopySource = ReadOptionValue(value, options.EnableCopySource);
                }
                else if (name == z0ZzZzaek.z0qbk)
                {
                    options.EnabledCache100KBImageData = ReadOptionValue(value, options.EnabledCache100KBImageData);
                }
                else if (name == z0ZzZzaek.z0zik)
                {
                    options.EnableDeleteReadonlyEmptyContainer = ReadOptionValue(value, options.EnableDeleteReadonlyEmptyContainer);
                }
                else if (name == z0ZzZzaek.z0lxk)
                {
                    options.EnabledLicenseHardwareDog = ReadOptionValue(value, options.EnabledLicenseHardwareDog);
                }
                else if (name == z0ZzZzaek.z0mok)
                {
                    options.EnabledShowWinTaskBarProgress = ReadOptionValue(value, options.EnabledShowWinTaskBarProgress);
                }
                else if (name == z0ZzZzaek.z0rxk)
                {
                    options.EnableEditElementValue = ReadOptionValue(value, options.EnableEditElementValue);
                }
                else if (name == z0ZzZzaek.z0rmk)
                {
                    options.EnableHyperLink = ReadOptionValue(value, options.EnableHyperLink);
                }
                else if (name == z0ZzZzaek.z0zpk)
                {
                    options.EnableKBEntryRangeMask = ReadOptionValue(value, options.EnableKBEntryRangeMask);
                }
                else if (name == z0ZzZzaek.z0nqk)
                {
                    options.EnableLicenseDog = ReadOptionValue(value, options.EnableLicenseDog);
                }
                else if (name == z0ZzZzaek.z0zwk)
                {
                    options.EnableSetJumpPrintPositionWhenPreview = ReadOptionValue(value, options.EnableSetJumpPrintPositionWhenPreview);
                }
                else if (name == z0ZzZzaek.z0eok)
                {
                    options.EncodingCodePageForWriteRTF = ReadOptionValue(value, options.EncodingCodePageForWriteRTF);
                }
                else if (name == z0ZzZzaek.z0knk)
                {
                    options.ExcludeKeywords = ReadOptionValue(value, options.ExcludeKeywords);
                }
                else if (name == z0ZzZzaek.z0ick)
                {
                    options.ExtendingPrintDialog = ReadOptionValue(value, options.ExtendingPrintDialog);
                }
                else if (name == z0ZzZzaek.z0opk)
                {
                    options.FastInputMode = ReadOptionValue(value, options.FastInputMode);
                }
                else if (name == z0ZzZzaek.z0mtk)
                {
                    options.FillCommentToUserTrackList = ReadOptionValue(value, options.FillCommentToUserTrackList);
                }
                else if (name == z0ZzZzaek.z0uvk)
                {
                    options.ForceCollateWhenPrint = ReadOptionValue(value, options.ForceCollateWhenPrint);
                }
                else if (name == z0ZzZzaek.z0vdk)
                {
                    options.ForcePopupFormTopMost = ReadOptionValue(value, options.ForcePopupFormTopMost);
                }
                else if (name == z0ZzZzaek.z0jik)
                {
                    options.ForceRaiseEventAfterFieldContentEdit = ReadOptionValue(value, options.ForceRaiseEventAfterFieldContentEdit);
                }
                else if (name == z0ZzZzaek.z0kvk)
                {
                    options.GlobalSpecifyDebugModeValue = ReadOptionValue(value, options.GlobalSpecifyDebugModeValue);
                }
                else if (name == z0ZzZzaek.z0tpk)
                {
                    options.HandleCommandException = ReadOptionValue(value, options.HandleCommandException);
                }
                else if (name == z0ZzZzaek.z0nyk)
                {
                    options.IgnoreDataBindingWhenMissValue = ReadOptionValue(value, options.IgnoreDataBindingWhenMissValue);
                }
                else if (name == z0ZzZzaek.z0hnk)
                {
                    options.IgnorePrintableAreaOffset = ReadOptionValue(value, options.IgnorePrintableAreaOffset);
                }
                else if (name == z0ZzZzaek.z0lyk)
                {
                    options.IgnoreTopBottomPaddingWhenGridLineLayout = ReadOptionValue(value, options.IgnoreTopBottomPaddingWhenGridLineLayout);
                }
                else if (name == z0ZzZzaek.z0xqk)
                {
                    options.ImageShapeEditorBackgroundMenuItemConfig = ReadOptionValue(value, options.ImageShapeEditorBackgroundMenuItemConfig);
                }
                else if (name == z0ZzZzaek.z0qek)
                {
                    options.InsertCommentBindingUserTrack = ReadOptionValue(value, options.InsertCommentBindingUserTrack);
                }
                else if (name == z0ZzZzaek.z0spk)
                {
                    options.LicenseServicePageUrl = ReadOptionValue(value, options.LicenseServicePageUrl);
                }
                else if (name == z0ZzZzaek.z0kdk)
                {
                    options.LocalAutoSaveWorkDirectory = ReadOptionValue(value, options.LocalAutoSaveWorkDirectory);
                }
                else if (name == z0ZzZzaek.z0eak)
                {
                    options.LockScrollPositionWhenStrictFormViewMode = ReadOptionValue(value, options.LockScrollPositionWhenStrictFormViewMode);
                }
                else if (name == z0ZzZzaek.z0aak)
                {
                    options.LogFileDirectoryForCatchError = ReadOptionValue(value, options.LogFileDirectoryForCatchError);
                }
                else if (name == z0ZzZzaek.z0tik)
                {
                    options.MaximizedPrintPreviewDialog = ReadOptionValue(value, options.MaximizedPrintPreviewDialog);
                }
                else if (name == z0ZzZzaek.z0xtk)
                {
                    options.MaxTextLengthForPaste = ReadOptionValue(value, options.MaxTextLengthForPaste);
                }
                else if (name == z0ZzZzaek.z0fzk)
                {
                    options.MaxZoomRate = ReadOptionValue(value, options.MaxZoomRate);
                }
                else if (name == z0ZzZzaek.z0ipk)
                {
                    options.MinCountForDropdownListSpellCodeArea = ReadOptionValue(value, options.MinCountForDropdownListSpellCodeArea);
                }
                else if (name == z0ZzZzaek.z0nvk)
                {
                    options.MinImageFileSizeForConfirmCompressSaveMode = ReadOptionValue(value, options.MinImageFileSizeForConfirmCompressSaveMode);
                }
                else if (name == z0ZzZzaek.z0bbk)
                {
                    options.MinZoomRate = ReadOptionValue(value, options.MinZoomRate);
                }
                else if (name == z0ZzZzaek.z0wxk)
                {
                    options.MoveCaretWhenDeleteFail = ReadOptionValue(value, options.MoveCaretWhenDeleteFail);
                }
                else if (name == z0ZzZzaek.z0uak)
                {
                    options.MoveFieldWhenDragWholeContent = ReadOptionValue(value, options.MoveFieldWhenDragWholeContent);
                }
                else if (name == z0ZzZzaek.z0kpk)
                {
                    options.NewExpressionExecuteMode = ReadOptionValue(value, options.NewExpressionExecuteMode);
                }
                else if (name == z0ZzZzaek.z0edk)
                {
                    options.NotificationWorkingTimeout = ReadOptionValue(value, options.NotificationWorkingTimeout);
                }
                else if (name == z0ZzZzaek.z0isk)
                {
                    options.OutputFieldBorderTextToContentText = ReadOptionValue(value, options.OutputFieldBorderTextToContentText);
                }
                else if (name == z0ZzZzaek.z0btk)
                {
                    options.PageLineUnderPageBreak = ReadOptionValue(value, options.PageLineUnderPageBreak);
                }
                else if (name == z0ZzZzaek.z0fok_jiejie20250110151206)
                {
                    options.ParagraphFlagFollowTableOrSection = ReadOptionValue(value, options.ParagraphFlagFollowTableOrSection);
                }
                else if (name == z0ZzZzaek.z0eqk)
                {
                    options.PowerfulCommentCommand = ReadOptionValue(value, options.PowerfulCommentCommand);
                }
                else if (name == z0ZzZzaek.z0dyk)
                {
                    options.PreserveClipbardDataWhenExit = ReadOptionValue(value, options.PreserveClipbardDataWhenExit);
                }
                else if (name == z0ZzZzaek.z0zek)
                {
                    options.Printable = ReadOptionValue(value, options.Printable);
                }
                else if (name == z0ZzZzaek.z0vnk_jiejie20250110151206)
                {
                    options.PromptForExcludeSystemClipboardRange = ReadOptionValue(value, options.PromptForExcludeSystemClipboardRange);
                }
                else if (name == z0ZzZzaek.z0tdk)
                {
                    options.PromptForRejectFormat = ReadOptionValue(value, options.PromptForRejectFormat);
                }
                else if (name == z0ZzZzaek.z0nmk)
                {
                    options.PromptJumpBackForSearch = ReadOptionValue(value, options.PromptJumpBackForSearch);
                }
                else if (name == z0ZzZzaek.z0twk)
                {
                    options.RaiseQueryListItemsWhenUserEditText = ReadOptionValue(value, options.RaiseQueryListItemsWhenUserEditText);
                }
                else if (name == z0ZzZzaek.z0vok)
                {
                    options.RemoveLastParagraphFlagWhenInsertDocument = ReadOptionValue(value, options.RemoveLastParagraphFlagWhenInsertDocument);
                }
                else if (name == z0ZzZzaek.z0wpk)
                {
                    options.ResetTextFormatWhenCreateNewLine = ReadOptionValue(value, options.ResetTextFormatWhenCreateNewLine);
                }
                else if (name == z0ZzZzaek.z0eik)
                {
                    options.SafeModeForPrinting = ReadOptionValue(value, options.SafeModeForPrinting);
                }
                else if (name == z0ZzZzaek.z0gck)
                {
                    options.SaveBodyTextToXml = ReadOptionValue(value, options.SaveBodyTextToXml);
                }
                else if (name == z0ZzZzaek.z0jsk)
                {
                    options.SelectionTextIncludeBackgroundText = ReadOptionValue(value, options.SelectionTextIncludeBackgroundText);
                }
                else if (name == z0ZzZzaek.z0yck)
                {
                    options.SetParagraphFlagHeightUsePreElement = ReadOptionValue(value, options.SetParagraphFlagHeightUsePreElement);
                }
                else if (name == z0ZzZzaek.z0ysk)
                {
                    options.ShowDebugMessage = ReadOptionValue(value, options.ShowDebugMessage);
                }
                else if (name == z0ZzZzaek.z0ryk)
                {
                    options.ShowNoLicenseFunctionRisk = ReadOptionValue(value, options.ShowNoLicenseFunctionRisk);
                }
                else if (name == z0ZzZzaek.z0smk)
                {
                    options.ShowTooltip = ReadOptionValue(value, options.ShowTooltip);
                }
                else if (name == z0ZzZzaek.z0eyk)
                {
                    options.SimpleElementProperties = ReadOptionValue(value, options.SimpleElementProperties);
                }
                else if (name == z0ZzZzaek.z0hmk)
                {
                    options.SpeedupByMultiThread = ReadOptionValue(value, options.SpeedupByMultiThread);
                }
                else if (name == z0ZzZzaek.z0jbk)
                {
                    options.StdLablesForImageEditor = ReadOptionValue(value, options.StdLablesForImageEditor);
                }
                else if (name == z0ZzZzaek.z0cyk)
                {
                    options.TableCellOperationDetectDistance = ReadOptionValue(value, options.TableCellOperationDetectDistance);
                }
                else if (name == z0ZzZzaek.z0wik)
                {
                    options.ThreeClickToSelectParagraph = ReadOptionValue(value, options.ThreeClickToSelectParagraph);
                }
                else if (name == z0ZzZzaek.z0cmk)
                {
                    options.TitleForToolTip = ReadOptionValue(value, options.TitleForToolTip);
                }
                else if (name == z0ZzZzaek.z0mrk)
                {
                    options.UseNewValueExpressionEngine = ReadOptionValue(value, options.UseNewValueExpressionEngine);
                }
                else if (name == z0ZzZzaek.z0xyk)
                {
                    options.ValidateUserIDWhenEditDeleteComment = ReadOptionValue(value, options.ValidateUserIDWhenEditDeleteComment);
                }
                else if (name == z0ZzZzaek.z0brk)
                {
                    options.WidelyRaiseFocusEvent = ReadOptionValue(value, options.WidelyRaiseFocusEvent);
                }
                else if (name == z0ZzZzaek.z0lvk)
                {
                    options.AcceptDataFormats = ReadOptionValue(value, options.AcceptDataFormats);
                }
                else if (name == z0ZzZzaek.z0ook)
                {
                    options.CommentVisibility = ReadOptionValue(value, options.CommentVisibility);
                }
                else if (name == z0ZzZzaek.z0frk)
                {
                    options.CreationDataFormats = ReadOptionValue(value, options.CreationDataFormats);
                }
                else if (name == z0ZzZzaek.z0umk)
                {
                    options.DefaultEditorActiveMode = ReadOptionValue(value, options.DefaultEditorActiveMode);
                }
                else if (name == z0ZzZzaek.z0jok)
                {
                    options.DocumentTextOutputMode = ReadOptionValue(value, options.DocumentTextOutputMode);
                }
                else if (name == z0ZzZzaek.z0gik)
                {
                    options.EnableCollapseSection = ReadOptionValue(value, options.EnableCollapseSection);
                }
                else if (name == z0ZzZzaek.z0yuk)
                {
                    options.EnableContentChangedEventWhenLoadDocument = ReadOptionValue(value, options.EnableContentChangedEventWhenLoadDocument);
                }
                else if (name == z0ZzZzaek.z0mxk)
                {
                    options.FormView = ReadOptionValue(value, options.FormView);
                }
                else if (name == z0ZzZzaek.z0hzk)
                {
                    options.ImageCompressSaveMode = ReadOptionValue(value, options.ImageCompressSaveMode);
                }
                else if (name == z0ZzZzaek.z0qik)
                {
                    options.InsertDocumentWithCheckMRID = ReadOptionValue(value, options.InsertDocumentWithCheckMRID);
                }
                else if (name == z0ZzZzaek.z0gnk)
                {
                    options.MoveFocusHotKey = ReadOptionValue(value, options.MoveFocusHotKey);
                }
                else if (name == z0ZzZzaek.z0kxk_jiejie20250110151206)
                {
                    options.PromptProtectedContent = ReadOptionValue(value, options.PromptProtectedContent);
                }
                else if (name == z0ZzZzaek.z0uyk)
                {
                    options.ValidateIDRepeatMode = ReadOptionValue(value, options.ValidateIDRepeatMode);
                }
                else if (name == z0ZzZzaek.z0xnk)
                {
                    options.WordBreak = ReadOptionValue(value, options.WordBreak);
                }
            });
        }

        /// <summary>
        /// Reads DocumentViewOptions from the object at the reader's current token: each key the writer above
        /// writes for a named property sets that property; other keys are passed over.
        /// </summary>
        public static void z0zfk(z0ZzZzhsk reader, RenraNia.Writer.DocumentViewOptions options)
        {
            ReadOptionObject(reader, options, delegate(string name, object value)
            {
                if (name == z0ZzZzaek.z0ask)
                {
                    options.AutoZoomDropdownListFontSize = ReadOptionValue(value, options.AutoZoomDropdownListFontSize);
                }
                else if (name == z0ZzZzaek.z0qvk)
                {
                    options.CommentFontSize = ReadOptionValue(value, options.CommentFontSize);
                }
                else if (name == z0ZzZzaek.z0jvk)
                {
                    options.DropdownListFontName = ReadOptionValue(value, options.DropdownListFontName);
                }
                else if (name == z0ZzZzaek.z0nxk)
                {
                    options.DropdownListFontSize = ReadOptionValue(value, options.DropdownListFontSize);
                }
                else if (name == z0ZzZzaek.z0ctk)
                {
                    options.EnableEncryptView = ReadOptionValue(value, options.EnableEncryptView);
                }
                else if (name == z0ZzZzaek.z0urk)
                {
                    options.EnableFieldTextColor = ReadOptionValue(value, options.EnableFieldTextColor);
                }
                else if (name == z0ZzZzaek.z0trk)
                {
                    options.EnableRightToLeft = ReadOptionValue(value, options.EnableRightToLeft);
                }
                else if (name == z0ZzZzaek.z0fsk_jiejie20250110151206)
                {
                    options.ExtInfoPixelWidth = ReadOptionValue(value, options.ExtInfoPixelWidth);
                }
                else if (name == z0ZzZzaek.z0lqk)
                {
                    options.HiddenFieldBorderWhenLostFocus = ReadOptionValue(value, options.HiddenFieldBorderWhenLostFocus);
                }
                else if (name == z0ZzZzaek.z0qnk)
                {
                    options.HiddenTableBorderJumpPrintPage = ReadOptionValue(value, options.HiddenTableBorderJumpPrintPage);
                }
                else if (name == z0ZzZzaek.z0zqk)
                {
                    options.HighlightProtectedContent = ReadOptionValue(value, options.HighlightProtectedContent);
                }
                else if (name == z0ZzZzaek.z0idk)
                {
                    options.NewInputContentUnderlineColorValue = ReadOptionValue(value, options.NewInputContentUnderlineColorValue);
                }
                else if (name == z0ZzZzaek.z0euk)
                {
                    options.OldWhitespaceWidth = ReadOptionValue(value, options.OldWhitespaceWidth);
                }
                else if (name == z0ZzZzaek.z0oxk)
                {
                    options.PrintImageAltText = ReadOptionValue(value, options.PrintImageAltText);
                }
                else if (name == z0ZzZzaek.z0nok)
                {
                    options.RichTextBoxCompatibility = ReadOptionValue(value, options.RichTextBoxCompatibility);
                }
                else if (name == z0ZzZzaek.z0xxk)
                {
                    options.ShowBackgroundCellID = ReadOptionValue(value, options.ShowBackgroundCellID);
                }
                else if (name == z0ZzZzaek.z0vvk)
                {
                    options.ShowExpressionFlag = ReadOptionValue(value, options.ShowExpressionFlag);
                }
                else if (name == z0ZzZzaek.z0osk)
                {
                    options.ShowFieldBorderTextInTheMiddle = ReadOptionValue(value, options.ShowFieldBorderTextInTheMiddle);
                }
                else if (name == z0ZzZzaek.z0xrk)
                {
                    options.ShowGlobalGridLineInTableAndSection = ReadOptionValue(value, options.ShowGlobalGridLineInTableAndSection);
                }
                else if (name == z0ZzZzaek.z0mdk)
                {
                    options.ShowGrayMaskOverDisableContentParty = ReadOptionValue(value, options.ShowGrayMaskOverDisableContentParty);
                }
                else if (name == z0ZzZzaek.z0ddk_jiejie20250110151206)
                {
                    options.ShowLineNumber = ReadOptionValue(value, options.ShowLineNumber);
                }
                else if (name == z0ZzZzaek.z0vak)
                {
                    options.ShowPageBreak = ReadOptionValue(value, options.ShowPageBreak);
                }
                else if (name == z0ZzZzaek.z0gek)
                {
                    options.ShowPageLine = ReadOptionValue(value, options.ShowPageLine);
                }
                else if (name == z0ZzZzaek.z0ydk)
                {
                    options.ShowParagraphFlag = ReadOptionValue(value, options.ShowParagraphFlag);
                }
                else if (name == z0ZzZzaek.z0sdk)
                {
                    options.ShowRedErrorMessageForPaint = ReadOptionValue(value, options.ShowRedErrorMessageForPaint);
                }
                else if (name == z0ZzZzaek.z0pwk)
                {
                    options.SpecifyExtenGridLineStep = ReadOptionValue(value, options.SpecifyExtenGridLineStep);
                }
                else if (name == z0ZzZzaek.z0myk)
                {
                    options.SupportUG = ReadOptionValue(value, options.SupportUG);
                }
                else if (name == z0ZzZzaek.z0dpk)
                {
                    options.UseLanguage2 = ReadOptionValue(value, options.UseLanguage2);
                }
                else if (name == z0ZzZzaek.z0szk)
                {
                    options.AdornTextBackColorValue = ReadOptionValue(value, options.AdornTextBackColorValue);
                }
                else if (name == z0ZzZzaek.z0npk)
                {
                    options.BackgroundTextColorValue = ReadOptionValue(value, options.BackgroundTextColorValue);
                }
                else if (name == z0ZzZzaek.z0iak)
                {
                    options.DefaultInputFieldHighlight = ReadOptionValue(value, options.DefaultInputFieldHighlight);
                }
                else if (name == z0ZzZzaek.z0atk)
                {
                    options.DefaultInputFieldTextColorValue = ReadOptionValue(value, options.DefaultInputFieldTextColorValue);
                }
                else if (name == z0ZzZzaek.z0ink)
                {
                    options.DefaultLineColorForImageEditorValue = ReadOptionValue(value, options.DefaultLineColorForImageEditorValue);
                }
                else if (name == z0ZzZzaek.z0fuk)
                {
                    options.FieldBackColorValue = ReadOptionValue(value, options.FieldBackColorValue);
                }
                else if (name == z0ZzZzaek.z0krk)
                {
                    options.FieldBorderColorValue = ReadOptionValue(value, options.FieldBorderColorValue);
                }
                else if (name == z0ZzZzaek.z0aqk)
                {
                    options.FieldBorderPrintVisibility = ReadOptionValue(value, options.FieldBorderPrintVisibility);
                }
                else if (name == z0ZzZzaek.z0mvk_jiejie20250110151206)
                {
                    options.FieldFocusedBackColorValue = ReadOptionValue(value, options.FieldFocusedBackColorValue);
                }
                else if (name == z0ZzZzaek.z0oak)
                {
                    options.FieldHoverBackColorValue = ReadOptionValue(value, options.FieldHoverBackColorValue);
                }
                else if (name == z0ZzZzaek.z0wwk)
                {
                    options.FieldInvalidateValueBackColorValue = ReadOptionValue(value, options.FieldInvalidateValueBackColorValue);
                }
                else if (name == z0ZzZzaek.z0ytk)
                {
                    options.FieldInvalidateValueForeColorValue = ReadOptionValue(value, options.FieldInvalidateValueForeColorValue);
                }
                else if (name == z0ZzZzaek.z0txk)
                {
                    options.FieldTextColorValue = ReadOptionValue(value, options.FieldTextColorValue);
                }
                else if (name == z0ZzZzaek.z0wdk)
                {
                    options.FieldTextPrintColorValue = ReadOptionValue(value, options.FieldTextPrintColorValue);
                }
                else if (name == z0ZzZzaek.z0lok)
                {
                    options.GraphicsSmoothingMode = ReadOptionValue(value, options.GraphicsSmoothingMode);
                }
                else if (name == z0ZzZzaek.z0hvk)
                {
                    options.ImageInterpolationMode = ReadOptionValue(value, options.ImageInterpolationMode);
                }
                else if (name == z0ZzZzaek.z0wyk)
                {
                    options.LayoutDirection = ReadOptionValue(value, options.LayoutDirection);
                }
                else if (name == z0ZzZzaek.z0fxk)
                {
                    options.MaskColorForJumpPrintValue = ReadOptionValue(value, options.MaskColorForJumpPrintValue);
                }
                else if (name == z0ZzZzaek.z0dwk)
                {
                    options.NewInputContentUnderlineColor = ReadOptionValue(value, options.NewInputContentUnderlineColor);
                }
                else if (name == z0ZzZzaek.z0nuk)
                {
                    options.NoneBorderColorValue = ReadOptionValue(value, options.NoneBorderColorValue);
                }
                else if (name == z0ZzZzaek.z0fqk)
                {
                    options.NormalFieldBorderColorValue = ReadOptionValue(value, options.NormalFieldBorderColorValue);
                }
                else if (name == z0ZzZzaek.z0uik)
                {
                    options.ProtectedContentBackColorValue = ReadOptionValue(value, options.ProtectedContentBackColorValue);
                }
                else if (name == z0ZzZzaek.z0vtk)
                {
                    options.ReadonlyFieldBackColorValue = ReadOptionValue(value, options.ReadonlyFieldBackColorValue);
                }
                else if (name == z0ZzZzaek.z0lsk)
                {
                    options.ReadonlyFieldBorderColorValue = ReadOptionValue(value, options.ReadonlyFieldBorderColorValue);
                }
                else if (name == z0ZzZzaek.z0qrk)
                {
                    options.SectionBorderVisibility = ReadOptionValue(value, options.SectionBorderVisibility);
                }
                else if (name == z0ZzZzaek.z0vuk)
                {
                    options.SelectionHighlight = ReadOptionValue(value, options.SelectionHighlight);
                }
                else if (name == z0ZzZzaek.z0ewk)
                {
                    options.SelectionHightlightMaskColorValue = ReadOptionValue(value, options.SelectionHightlightMaskColorValue);
                }
                else if (name == z0ZzZzaek.z0unk)
                {
                    options.TableCellBorderVisibility = ReadOptionValue(value, options.TableCellBorderVisibility);
                }
                else if (name == z0ZzZzaek.z0vek)
                {
                    options.TagColorForModifiedFieldValue = ReadOptionValue(value, options.TagColorForModifiedFieldValue);
                }
                else if (name == z0ZzZzaek.z0rtk)
                {
                    options.TagColorForNormalFieldValue = ReadOptionValue(value, options.TagColorForNormalFieldValue);
                }
                else if (name == z0ZzZzaek.z0tsk)
                {
                    options.TagColorForReadonlyFieldValue = ReadOptionValue(value, options.TagColorForReadonlyFieldValue);
                }
                else if (name == z0ZzZzaek.z0wbk)
                {
                    options.TagColorForValueInvalidateFieldValue = ReadOptionValue(value, options.TagColorForValueInvalidateFieldValue);
                }
                else if (name == z0ZzZzaek.z0usk)
                {
                    options.TextRenderStyle = ReadOptionValue(value, options.TextRenderStyle);
                }
                else if (name == z0ZzZzaek.z0ybk)
                {
                    options.UnEditableFieldBorderColorValue = ReadOptionValue(value, options.UnEditableFieldBorderColorValue);
                }
            });
        }

        /// <summary>
        /// Reads the control options from the object at the reader's current token. The writer
        /// below names each value after its property, so a key sets the public property of that
        /// name; other keys are passed over.
        /// </summary>
        public static void z0zfk(z0ZzZzhsk reader, WebWriterControlOptions options)
        {
            ReadOptionObject(reader, options, delegate(string name, object value)
            {
                PropertyInfo property = typeof(WebWriterControlOptions).GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && property.CanWrite && IsSimpleOptionType(property.PropertyType))
                {
                    property.SetValue(options, ReadOptionValue(value, property.PropertyType, property.GetValue(options, null)), null);
                }
            });
        }

        /// <summary>
        /// Reads the object at the reader's current token: apply gets each property name with its
        /// plain value; nested objects and arrays are passed over.
        /// </summary>
        private static void ReadOptionObject(z0ZzZzhsk reader, object options, Action<string, object> apply)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (reader.z0idk() != z0ZzZzfsk.StartObject)
            {
                return;
            }
            while (reader.z0cfk())
            {
                if (reader.z0idk() == z0ZzZzfsk.EndObject)
                {
                    return;
                }
                if (reader.z0idk() != z0ZzZzfsk.PropertyName)
                {
                    continue;
                }
                string name = (string)reader.z0cdk();
                if (reader.z0cfk() == false)
                {
                    return;
                }
                if (SkipNestedValue(reader))
                {
                    continue;
                }
                apply(name, reader.z0cdk());
            }
        }

        /// <summary>
        /// Writes the control options as one object: every public read/write property of a plain
        /// type (text, number, flag, enumeration) under its own name; with ignoreDefaultValue
        /// only those that differ from a new options object.
        /// </summary>
        public static void z0zfk(z0ZzZzvij writer, WebWriterControlOptions options, bool ignoreDefaultValue = true)
        {
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzmxg.z0jak);
            }
            WebWriterControlOptions defaults = ignoreDefaultValue ? new WebWriterControlOptions() : null;
            writer.z0lw(null);
            foreach (PropertyInfo property in typeof(WebWriterControlOptions).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead == false
                    || property.CanWrite == false
                    || property.GetIndexParameters().Length > 0
                    || IsSimpleOptionType(property.PropertyType) == false)
                {
                    continue;
                }
                object value = property.GetValue(options, null);
                if (defaults != null && Equals(value, property.GetValue(defaults, null)))
                {
                    continue;
                }
                if (value is bool)
                {
                    writer.z0zfk(property.Name, (bool)value);
                }
                else if (value != null)
                {
                    writer.z0ldk(property.Name, Convert.ToString(value, CultureInfo.InvariantCulture));
                }
            }
            writer.z0kw();
        }

        private static bool IsSimpleOptionType(Type type)
        {
            return type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(decimal);
        }

        /// <summary>
        /// When the reader stands on the start of an object or array that no key here reads,
        /// moves to its end and returns true.
        /// </summary>
        private static bool SkipNestedValue(z0ZzZzhsk reader)
        {
            z0ZzZzfsk token = reader.z0idk();
            if (token != z0ZzZzfsk.StartObject && token != z0ZzZzfsk.StartArray)
            {
                return false;
            }
            int depth = 1;
            while (depth > 0 && reader.z0cfk())
            {
                token = reader.z0idk();
                if (token == z0ZzZzfsk.StartObject || token == z0ZzZzfsk.StartArray)
                {
                    depth++;
                }
                else if (token == z0ZzZzfsk.EndObject || token == z0ZzZzfsk.EndArray)
                {
                    depth--;
                }
            }
            return true;
        }

        /// <summary>
        /// Converts a read JSON value to the type of the property it sets; null keeps the
        /// property's current value. Enumerations take a member name or a number.
        /// </summary>
        private static T ReadOptionValue<T>(object value, T current)
        {
            return (T)ReadOptionValue(value, typeof(T), current);
        }

        private static object ReadOptionValue(object value, Type type, object current)
        {
            if (value == null)
            {
                return current;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, Convert.ToString(value, CultureInfo.InvariantCulture), true);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
