/*
 * Copies the settings of a DocumentBehaviorOptions object into a z0ZzZzvij writer, one entry per
 * setting, using one static method. The method checks both arguments and calls writer.z0lw(null).
 * It then walks a fixed list of settings in source order, so the order of the entries follows the
 * order of the blocks below, and finally calls writer.z0kw(). Each setting is guarded by a
 * comparison with a baseline literal. With only_changed left at its default of true, only settings
 * that differ from their baseline are written; passing false writes every listed setting. Booleans
 * and enums go through overloads of writer.z0zfk, numbers are turned into strings first, and
 * strings go through writer.z0ldk.
 */
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;
using System;

namespace zzz
{
    /// <summary>
    /// 内部类，请不要在外部调用本类的方法
    /// </summary>
    [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class WebWriterJsonSerializer
    {
        #region 复制属性到配置文档xml
        /// <summary>
        /// 复制属性到配置文档xml
        /// </summary>
        public static void z0zfk( z0ZzZzvij writer , 
            RenraNia.Writer.DocumentBehaviorOptions option , 
            bool only_changed = true )
        {
            // Both arguments are checked before anything reaches the writer, so a null argument
            // throws ArgumentNullException with nothing written. option is tested first, so when
            // both are null it is the option check that throws.
            if( option == null )
            {
                throw new ArgumentNullException( z0ZzZzzzg.z0edk );
            }
            if( writer == null )
            {
                throw new ArgumentNullException( z0ZzZzmxg.z0jak );
            }
            // z0lw is called once, with null, before the first setting, and z0kw is called once
            // after the last. There is no try/finally, so an exception from any write in between
            // leaves z0kw uncalled.
            writer.z0lw( null );
            // Every block follows the same test: write when only_changed is false, or when the
            // value differs from the literal in the condition. Here the baseline is false. With
            // only_changed true, a value of false is skipped and true is written; with
            // only_changed false, the value is written either way.
            if( !only_changed || option.ActiveCheckInstallWindowsMediaPlayer != false )
            {
                writer.z0zfk(z0ZzZzaek.z0tck , option.ActiveCheckInstallWindowsMediaPlayer );
            }
            // Here the baseline is true, so under only_changed the entry appears only when
            // AllowDeleteJumpOutOfField is false. The literal in each test, not the type, decides
            // which value counts as unchanged, and the baselines differ from block to block.
            if( !only_changed || option.AllowDeleteJumpOutOfField != true )
            {
                writer.z0zfk( z0ZzZzaek.z0itk , option.AllowDeleteJumpOutOfField );
            }
            if( !only_changed || option.AllowDragContent != false )
            {
                writer.z0zfk( z0ZzZzaek.z0pdk , option.AllowDragContent );
            }
            // Baseline false: with only_changed true and this setting true, the entry is written
            // with the value true; left false, the block adds nothing.
            if ( !only_changed || option.AutoActiveSystemTaskbarBeforeShowDialog != false )
            {
                writer.z0zfk(z0ZzZzaek.z0qtk, option.AutoActiveSystemTaskbarBeforeShowDialog); 
            }
            if( !only_changed || option.AutoAssistInsertString != false )
            {
                writer.z0zfk(z0ZzZzaek.z0ywk , option.AutoAssistInsertString );
            }
            // Numeric settings are converted with ToString() and passed to z0zfk as text. The
            // baseline is 0: a detect length of 0 is skipped under only_changed, while 12 is
            // written as "12".
            if( !only_changed || option.AutoAssistInsertStringDetectTextLength != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0jrk , option.AutoAssistInsertStringDetectTextLength.ToString() );
            }
            // Baseline true, so only a false value is written under only_changed.
            if( !only_changed || option.AutoClearInvalidateCharacter != true )
            {
                writer.z0zfk(z0ZzZzaek.z0fak , option.AutoClearInvalidateCharacter );
            }
            if( !only_changed || option.AutoClearTextFormatWhenPasteOrInsertContent != false )
            {
                writer.z0zfk(z0ZzZzaek.z0zxk, option.AutoClearTextFormatWhenPasteOrInsertContent); 
            }
            if( !only_changed || option.AutoCreateInstanceInProperty != false )
            {
                writer.z0zfk(z0ZzZzaek.z0jmk , option.AutoCreateInstanceInProperty ); 
            }
            // Some settings are read through methods on option rather than through properties.
            // Each such method is called twice, once for the test and once for the value written.
            // Both calls must return the same result for the written entry to match the test.
            if( !only_changed || option.z0ddk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0enk , option.z0ddk() );
            }
            if( !only_changed || option.AutoFixElementIDWhenInsertElements != true )
            {
                writer.z0zfk(z0ZzZzaek.z0ixk , option.AutoFixElementIDWhenInsertElements );
            }
            // z0ndk() is compared with true, so under only_changed only a false result leads to a
            // write.
            if( !only_changed || option.z0ndk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0mek , option.z0ndk() );
            }
            if ( !only_changed || option.AutoIgnoreLastEmptyPage != true )
            {
                writer.z0zfk(z0ZzZzaek.z0pbk, option.AutoIgnoreLastEmptyPage); 
            }
            if( !only_changed || option.AutoRefreshUserTrackInfos != false )
            {
                writer.z0zfk(z0ZzZzaek.z0rqk , option.AutoRefreshUserTrackInfos );
            }
            // z0bdk() is numeric with baseline 0. A result of 3 is written as the text "3"; a
            // result of 0 is skipped unless only_changed is false.
            if( !only_changed || option.z0bdk() != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0odk , option.z0bdk().ToString() );
            }
            if( !only_changed || option.AutoSaveScriptAssemblyToTempFile != true )
            {
                writer.z0zfk(z0ZzZzaek.z0bpk , option.AutoSaveScriptAssemblyToTempFile );
            }
            if( !only_changed || option.AutoScrollToCaretWhenGotFocus != false )
            {
                writer.z0zfk(z0ZzZzaek.z0ock , option.AutoScrollToCaretWhenGotFocus );
            }
            if( !only_changed || option.AutoShowScriptErrorMessage != false )
            {
                writer.z0zfk(z0ZzZzaek.z0tbk , option.AutoShowScriptErrorMessage );
            }
            // String settings use writer.z0ldk instead of z0zfk, and their baseline is null. Any
            // non-null string, including an empty one, is written under only_changed. With
            // only_changed false, a null value is also passed to z0ldk.
            if( !only_changed || option.AutoTranslateDescString != null )
            {
                writer.z0ldk(z0ZzZzaek.z0grk , option.AutoTranslateDescString );
            }
            if( !only_changed || option.AutoTranslateSourceString != null )
            {
                writer.z0ldk(z0ZzZzaek.z0qsk , option.AutoTranslateSourceString );
            }
            if( !only_changed || option.AutoUpdateButtonVisible != false )
            {
                writer.z0zfk(z0ZzZzaek.z0dvk , option.AutoUpdateButtonVisible );
            }
            if( !only_changed || option.AutoUppercaseFirstCharInFirstLine != false )
            {
                writer.z0zfk(z0ZzZzaek.z0cuk , option.AutoUppercaseFirstCharInFirstLine );
            }
            // Baseline true: setting CheckedValueBindingHandledForTableRow to false makes this
            // entry appear under only_changed.
            if ( !only_changed || option.CheckedValueBindingHandledForTableRow != true )
            {
                writer.z0zfk(z0ZzZzaek.z0fnk, option.CheckedValueBindingHandledForTableRow); 
            }
            if( !only_changed || option.z0rdk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0dok, option.z0rdk() );
            }
            if( !only_changed || option.CommentEditableWhenReadonly != false )
            {
                writer.z0zfk(z0ZzZzaek.z0csk , option.CommentEditableWhenReadonly ); 
            }
            if( !only_changed || option.CompressLayoutForFieldBorder != true )
            {
                writer.z0zfk(z0ZzZzaek.z0axk , option.CompressLayoutForFieldBorder );
            }
            if( !only_changed || option.z0jdk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0syk , option.z0jdk() );
            }
            if( !only_changed || option.ContinueHeaderParagrahStyle != false )
            {
                writer.z0zfk(z0ZzZzaek.z0hbk , option.ContinueHeaderParagrahStyle );
            }
            // As with the other strings, z0ldk receives the value as it is; no trimming or empty
            // check is done here.
            if( !only_changed || option.CustomPromptForbitCheckMRID != null )
            {
                writer.z0ldk(z0ZzZzaek.z0dqk , option.CustomPromptForbitCheckMRID );
            }
            if( !only_changed || option.CustomWarringCheckMRID != null )
            {
                writer.z0ldk(z0ZzZzaek.z0htk , option.CustomWarringCheckMRID );
            }
            if( !only_changed || option.z0sdk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0xwk , option.z0sdk() );
            }
            if( !only_changed || option.z0fdk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0lnk , option.z0fdk() );
            }
            if ( !only_changed || option.DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject != false )
            {
                writer.z0zfk(z0ZzZzaek.z0lek, option.DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject); 
            }
            // Baseline true, so DisplayFormatToInnerValue set to false is written and true is
            // skipped when only_changed is true.
            if( !only_changed || option.DisplayFormatToInnerValue != true )
            {
                writer.z0zfk(z0ZzZzaek.z0pek , option.DisplayFormatToInnerValue );
            }
            if( !only_changed || option.DoubleClickToEditComment != true )
            {
                writer.z0zfk(z0ZzZzaek.z0esk, option.DoubleClickToEditComment); 
            }
            if ( !only_changed || option.DoubleClickToSelectWord != true )
            {
                writer.z0zfk(z0ZzZzaek.z0gbk , option.DoubleClickToSelectWord ); 
            }
            if( !only_changed || option.EnableAIForSuspiciousContent != false )
            {
                writer.z0zfk(z0ZzZzaek.z0dsk , option.EnableAIForSuspiciousContent );
            }
            // Baseline true; only false is written under only_changed.
            if( !only_changed || option.EnableCalculateControl != true )
            {
                writer.z0zfk(z0ZzZzaek.z0ksk , option.EnableCalculateControl );
            }
            if( !only_changed || option.EnableCheckControlLoaded != false )
            {
                writer.z0zfk(z0ZzZzaek.z0mbk , option.EnableCheckControlLoaded );
            }
            if ( !only_changed || option.EnableChineseFontSizeName != true )
            {
                writer.z0zfk(z0ZzZzaek.z0tek, option.EnableChineseFontSizeName); 
            }
            if( !only_changed || option.EnableCompressUserHistories != true )
            {
                writer.z0zfk(z0ZzZzaek.z0bvk , option.EnableCompressUserHistories );
            }
            if ( !only_changed || option.EnableContentLock != true )
            {
                writer.z0zfk(z0ZzZzaek.z0wqk , option.EnableContentLock ); 
            }
            if ( !only_changed || option.EnableControlHostAtDesignTime != true )
            {
                writer.z0zfk(z0ZzZzaek.z0juk, option.EnableControlHostAtDesignTime); 
            }
            if( !only_changed || option.EnableCopySource != true )
            {
                writer.z0zfk(z0ZzZzaek.z0lck , option.EnableCopySource );
            }
            if( !only_changed || option.z0mdk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0owk , option.z0mdk() );
            }
            if( !only_changed || option.EnabledCache100KBImageData != true )
            {
                writer.z0zfk(z0ZzZzaek.z0qbk , option.EnabledCache100KBImageData );
            }
            // option.z0zfk() is a method on the options object that shares its name with this
            // method and with the writer overloads. Its result is compared with true like the
            // other boolean settings, and it is called twice.
            if( !only_changed || option.z0zfk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0lbk , option.z0zfk() ); 
            }
            if( !only_changed || option.EnableDeleteReadonlyEmptyContainer != true )
            {
                writer.z0zfk(z0ZzZzaek.z0zik , option.EnableDeleteReadonlyEmptyContainer );
            }
            // Baseline true; a false value is written under only_changed.
            if( !only_changed || option.EnabledLicenseHardwareDog != true )
            {
                writer.z0zfk(z0ZzZzaek.z0lxk , option.EnabledLicenseHardwareDog );
            }
            if ( !only_changed || option.EnabledShowWinTaskBarProgress != false )
            {
                writer.z0zfk(z0ZzZzaek.z0mok, option.EnabledShowWinTaskBarProgress); 
            }
            if ( !only_changed || option.EnableEditElementValue != true )
            {
                writer.z0zfk(z0ZzZzaek.z0rxk, option.EnableEditElementValue); 
            }
            if ( !only_changed || option.z0gdk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0ubk_jiejie20250110151206, option.z0gdk()); 
            }
            if( !only_changed || option.z0hdk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0rrk, option.z0hdk()); 
            }
            if ( !only_changed || option.EnableHyperLink != true )
            {
                writer.z0zfk(z0ZzZzaek.z0rmk , option.EnableHyperLink ); 
            }
            if( !only_changed || option.EnableKBEntryRangeMask != true )
            {
                writer.z0zfk(z0ZzZzaek.z0zpk , option.EnableKBEntryRangeMask );
            }
            if( !only_changed || option.EnableLicenseDog != true )
            {
                writer.z0zfk(z0ZzZzaek.z0nqk , option.EnableLicenseDog );
            }
            if( !only_changed || option.z0pdk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0omk , option.z0pdk() );
            }
            if( !only_changed || option.z0vdk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0drk , option.z0vdk() );
            }
            if( !only_changed || option.EnableSetJumpPrintPositionWhenPreview != true )
            {
                writer.z0zfk(z0ZzZzaek.z0zwk , option.EnableSetJumpPrintPositionWhenPreview );
            }
            // Baseline 936. Under only_changed, that value is skipped, and any other value, such
            // as 950, is written as the text "950".
            if( !only_changed || option.EncodingCodePageForWriteRTF != 936 )
            {
                writer.z0zfk(z0ZzZzaek.z0eok , option.EncodingCodePageForWriteRTF.ToString() );
            }
            // Like the other string settings, ExcludeKeywords is written through z0ldk whenever it
            // is non-null, or always when only_changed is false.
            if( !only_changed || option.ExcludeKeywords != null )
            {
                writer.z0ldk(z0ZzZzaek.z0knk , option.ExcludeKeywords );
            }
            if( !only_changed || option.z0kdk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0bek, option.z0kdk()); 
            }
            if( !only_changed || option.ExtendingPrintDialog != true )
            {
                writer.z0zfk(z0ZzZzaek.z0ick , option.ExtendingPrintDialog );
            }
            if( !only_changed || option.FastInputMode != false )
            {
                writer.z0zfk(z0ZzZzaek.z0opk, option.FastInputMode); 
            }
            if( !only_changed || option.FillCommentToUserTrackList != false )
            {
                writer.z0zfk(z0ZzZzaek.z0mtk, option.FillCommentToUserTrackList); 
            }
            if ( !only_changed || option.ForceCollateWhenPrint != false )
            {
                writer.z0zfk(z0ZzZzaek.z0uvk , option.ForceCollateWhenPrint ); 
            }
            if( !only_changed || option.ForcePopupFormTopMost != false )
            {
                writer.z0zfk(z0ZzZzaek.z0vdk , option.ForcePopupFormTopMost );
            }
            if( !only_changed || option.ForceRaiseEventAfterFieldContentEdit != false )
            {
                writer.z0zfk(z0ZzZzaek.z0jik , option.ForceRaiseEventAfterFieldContentEdit );
            }
            if( !only_changed || option.z0wdk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0yvk , option.z0wdk() );
            }
            if( !only_changed || option.GlobalSpecifyDebugModeValue != false )
            {
                writer.z0zfk(z0ZzZzaek.z0kvk , option.GlobalSpecifyDebugModeValue ); 
            }
            // Baseline true: HandleCommandException set to false is written, true is skipped under
            // only_changed.
            if( !only_changed || option.HandleCommandException != true )
            {
                writer.z0zfk(z0ZzZzaek.z0tpk , option.HandleCommandException );
            }
            if( !only_changed || option.IgnoreDataBindingWhenMissValue != true )
            {
                writer.z0zfk(z0ZzZzaek.z0nyk , option.IgnoreDataBindingWhenMissValue );
            }
            if( !only_changed || option.IgnorePrintableAreaOffset != false )
            {
                writer.z0zfk(z0ZzZzaek.z0hnk , option.IgnorePrintableAreaOffset );
            }
            if( !only_changed || option.IgnoreTopBottomPaddingWhenGridLineLayout != false )
            {
                writer.z0zfk(z0ZzZzaek.z0lyk , option.IgnoreTopBottomPaddingWhenGridLineLayout );
            }
            // This string is written through z0ldk whenever it is non-null under only_changed.
            if( !only_changed || option.ImageShapeEditorBackgroundMenuItemConfig != null )
            {
                writer.z0ldk(z0ZzZzaek.z0xqk , option.ImageShapeEditorBackgroundMenuItemConfig );
            }
            if ( !only_changed || option.InsertCommentBindingUserTrack != false )
            {
                writer.z0zfk(z0ZzZzaek.z0qek, option.InsertCommentBindingUserTrack);
            }
            if( !only_changed || option.LicenseServicePageUrl != null )
            {
                writer.z0ldk(z0ZzZzaek.z0spk , option.LicenseServicePageUrl );
            }
            if( !only_changed || option.LocalAutoSaveWorkDirectory != null )
            {
                writer.z0ldk(z0ZzZzaek.z0kdk , option.LocalAutoSaveWorkDirectory );
            }
            if( !only_changed || option.LockScrollPositionWhenStrictFormViewMode != false )
            {
                writer.z0zfk(z0ZzZzaek.z0eak , option.LockScrollPositionWhenStrictFormViewMode );
            }
            if( !only_changed || option.LogFileDirectoryForCatchError != null )
            {
                writer.z0ldk(z0ZzZzaek.z0aak , option.LogFileDirectoryForCatchError );
            }
            if ( !only_changed || option.MaximizedPrintPreviewDialog != false )
            {
                writer.z0zfk(z0ZzZzaek.z0tik, option.MaximizedPrintPreviewDialog); 
            }
            // Baseline 0: a paste limit of 0 is skipped under only_changed, and 5000 is written as
            // "5000".
            if( !only_changed || option.MaxTextLengthForPaste != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0xtk , option.MaxTextLengthForPaste.ToString() );
            }
            // Baseline 5: a MaxZoomRate of 4 is written as "4", and 5 is skipped under
            // only_changed.
            if( !only_changed || option.MaxZoomRate != 5 )
            {
                writer.z0zfk(z0ZzZzaek.z0fzk , option.MaxZoomRate.ToString() );
            }
            // Baseline 4: a value of 6 is written as "6".
            if( !only_changed || option.MinCountForDropdownListSpellCodeArea != 4 )
            {
                writer.z0zfk(z0ZzZzaek.z0ipk, option.MinCountForDropdownListSpellCodeArea.ToString()); 
            }
            // Baseline 51200: a value of 102400 is written as "102400", and 51200 is skipped under
            // only_changed.
            if( !only_changed || option.MinImageFileSizeForConfirmCompressSaveMode != 51200 )
            {
                writer.z0zfk(z0ZzZzaek.z0nvk , option.MinImageFileSizeForConfirmCompressSaveMode .ToString() );
            }
            // MinZoomRate is tested with exact equality against the literal 0.2, so only a value
            // that compares exactly equal to 0.2 counts as unchanged. ToString() with no format
            // provider follows the current culture, so the decimal separator in the written text
            // follows that culture.
            if( !only_changed || option.MinZoomRate != 0.2 )
            {
                writer.z0zfk(z0ZzZzaek.z0bbk , option.MinZoomRate.ToString() );
            }
            if ( !only_changed || option.MoveCaretWhenDeleteFail != true )
            {
                writer.z0zfk(z0ZzZzaek.z0wxk, option.MoveCaretWhenDeleteFail); 
            }
            if( !only_changed || option.MoveFieldWhenDragWholeContent != true )
            {
                writer.z0zfk(z0ZzZzaek.z0uak, option.MoveFieldWhenDragWholeContent); 
            }
            if( !only_changed || option.NewExpressionExecuteMode != true )
            {
                writer.z0zfk(z0ZzZzaek.z0kpk , option.NewExpressionExecuteMode );
            }
            // Baseline 2000: a timeout of 3000 is written as "3000", and 2000 is skipped under
            // only_changed.
            if( !only_changed || option.NotificationWorkingTimeout != 2000 )
            {
                writer.z0zfk(z0ZzZzaek.z0edk , option.NotificationWorkingTimeout.ToString() );
            }
            if( !only_changed || option.z0qdk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0hsk, option.z0qdk()); 
            }
            if( !only_changed || option.OutputFieldBorderTextToContentText != true )
            {
                writer.z0zfk(z0ZzZzaek.z0isk, option.OutputFieldBorderTextToContentText); 
            }
            if( !only_changed || option.z0edk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0kok , option.z0edk() );
            }
            if ( !only_changed || option.PageLineUnderPageBreak != false )
            {
                writer.z0zfk(z0ZzZzaek.z0btk, option.PageLineUnderPageBreak); 
            }
            if ( !only_changed || option.ParagraphFlagFollowTableOrSection != false )
            {
                writer.z0zfk(z0ZzZzaek.z0fok_jiejie20250110151206 , option.ParagraphFlagFollowTableOrSection ); 
            }
            if( !only_changed || option.z0tdk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0tak , option.z0tdk() );
            }
            if( !only_changed || option.PowerfulCommentCommand != true )
            {
                writer.z0zfk(z0ZzZzaek.z0eqk, option.PowerfulCommentCommand); 
            }
            if( !only_changed || option.PreserveClipbardDataWhenExit != false )
            {
                writer.z0zfk(z0ZzZzaek.z0dyk , option.PreserveClipbardDataWhenExit );
            }
            // Baseline true: Printable set to false produces an entry under only_changed.
            if( !only_changed || option.Printable != true )
            {
                writer.z0zfk(z0ZzZzaek.z0zek, option.Printable); 
            }
            if( !only_changed || option.PromptForExcludeSystemClipboardRange != true )
            {
                writer.z0zfk(z0ZzZzaek.z0vnk_jiejie20250110151206 , option.PromptForExcludeSystemClipboardRange );
            }
            if( !only_changed || option.PromptForRejectFormat != true )
            {
                writer.z0zfk(z0ZzZzaek.z0tdk , option.PromptForRejectFormat );
            }
            if( !only_changed || option.PromptJumpBackForSearch != true )
            {
                writer.z0zfk(z0ZzZzaek.z0nmk , option.PromptJumpBackForSearch );
            }
            if( !only_changed || option.RaiseQueryListItemsWhenUserEditText != false )
            {
                writer.z0zfk(z0ZzZzaek.z0twk , option.RaiseQueryListItemsWhenUserEditText );
            }
            if ( !only_changed || option.RemoveLastParagraphFlagWhenInsertDocument != false )
            {
                writer.z0zfk(z0ZzZzaek.z0vok , option.RemoveLastParagraphFlagWhenInsertDocument); 
            }
            if ( !only_changed || option.ResetTextFormatWhenCreateNewLine != false )
            {
                writer.z0zfk(z0ZzZzaek.z0wpk, option.ResetTextFormatWhenCreateNewLine); 
            }
            if( !only_changed || option.SafeModeForPrinting != false )
            {
                writer.z0zfk(z0ZzZzaek.z0eik , option.SafeModeForPrinting );
            }
            // Baseline true; only false is written under only_changed.
            if( !only_changed || option.SaveBodyTextToXml != true )
            {
                writer.z0zfk(z0ZzZzaek.z0gck , option.SaveBodyTextToXml );
            }
            if( !only_changed || option.SelectionTextIncludeBackgroundText != true )
            {
                writer.z0zfk(z0ZzZzaek.z0jsk , option.SelectionTextIncludeBackgroundText );
            }
            if ( !only_changed || option.SetParagraphFlagHeightUsePreElement != true )
            {
                writer.z0zfk(z0ZzZzaek.z0yck, option.SetParagraphFlagHeightUsePreElement); 
            }
            if( !only_changed || option.ShowDebugMessage != false )
            {
                writer.z0zfk(z0ZzZzaek.z0ysk, option.ShowDebugMessage); 
            }
            if ( !only_changed || option.ShowNoLicenseFunctionRisk != true )
            {
                writer.z0zfk(z0ZzZzaek.z0ryk, option.ShowNoLicenseFunctionRisk); 
            }
            if( !only_changed || option.ShowTooltip != true )
            {
                writer.z0zfk(z0ZzZzaek.z0smk , option.ShowTooltip );
            }
            if ( !only_changed || option.SimpleElementProperties != false )
            {
                writer.z0zfk(z0ZzZzaek.z0eyk, option.SimpleElementProperties); 
            }
            // z0ldk() here is a method on option, called twice and compared with true; it is
            // unrelated to writer.z0ldk, which writes strings.
            if( !only_changed || option.z0ldk() != true )
            {
                writer.z0zfk(z0ZzZzaek.z0fck , option.z0ldk() );
            }
            if( !only_changed || option.z0ydk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0wtk, option.z0ydk());
            }
            // Baseline true: SpeedupByMultiThread set to false is written under only_changed.
            if( !only_changed || option.SpeedupByMultiThread != true )
            {
                writer.z0zfk(z0ZzZzaek.z0hmk , option.SpeedupByMultiThread );
            }
            if ( !only_changed || option.StdLablesForImageEditor != null )
            {
                writer.z0ldk(z0ZzZzaek.z0jbk, option.StdLablesForImageEditor); 
            }
            // Baseline 3: a detect distance of 5 is written as "5", and 3 is skipped under
            // only_changed.
            if( !only_changed || option.TableCellOperationDetectDistance != 3 )
            {
                writer.z0zfk(z0ZzZzaek.z0cyk , option.TableCellOperationDetectDistance.ToString() );
            }
            if( !only_changed || option.ThreeClickToSelectParagraph != true )
            {
                writer.z0zfk(z0ZzZzaek.z0wik , option.ThreeClickToSelectParagraph );
            }
            if ( !only_changed || option.TitleForToolTip != null )
            {
                writer.z0ldk(z0ZzZzaek.z0cmk, option.TitleForToolTip); 
            }
            // Baseline true; only false is written under only_changed.
            if( !only_changed || option.UseNewValueExpressionEngine != true )
            {
                writer.z0zfk(z0ZzZzaek.z0mrk , option.UseNewValueExpressionEngine );
            }
            if ( !only_changed || option.ValidateUserIDWhenEditDeleteComment != false )
            {
                writer.z0zfk(z0ZzZzaek.z0xyk, option.ValidateUserIDWhenEditDeleteComment); 
            }
            if( !only_changed || option.z0adk() != false )
            {
                writer.z0zfk(z0ZzZzaek.z0sok , option.z0adk() );
            }
            if( !only_changed || option.WidelyRaiseFocusEvent != false )
            {
                writer.z0zfk(z0ZzZzaek.z0brk, option.WidelyRaiseFocusEvent );
            }
            // z0udk() is treated as a string setting. It is compared with null and written through
            // writer.z0ldk, and it is called twice, once for the test and once for the value.
            if( !only_changed || option.z0udk() != null )
            {
                writer.z0ldk(z0ZzZzaek.z0bdk , option.z0udk() );
            }
            // From here most settings are enum values, written through a three-argument z0zfk
            // overload. The middle argument is z0ZzZzsxg.z0zfk applied to a z0ZzZzmvg member
            // chosen per setting. AcceptDataFormats has baseline WriterDataFormats.All, so under
            // only_changed any other value is written and All is skipped.
            if( !only_changed || option.AcceptDataFormats != RenraNia.Writer.WriterDataFormats.All )
            {
                writer.z0zfk(z0ZzZzaek.z0lvk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zyk) ,option.AcceptDataFormats );
            }
            // z0xdk() is compared as an int against 1, then cast to AppErrorHandleModeConsts for
            // writing. The baseline is therefore whichever member has the underlying value 1, and
            // the method is called twice, once for each cast.
            if( !only_changed || (int)option.z0xdk() != 1 )
            {
                writer.z0zfk(z0ZzZzaek.z0zck , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ntk) ,(RenraNia.Writer.AppErrorHandleModeConsts)option.z0xdk() );
            }
            // Enum settings compared with 0 treat the member whose underlying value is 0 as their
            // baseline; any other member is written under only_changed.
            if( !only_changed || option.CommentVisibility != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0ook , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0cjh) ,option.CommentVisibility );
            }
            // CreationDataFormats passes the same z0ZzZzmvg.z0zyk argument as AcceptDataFormats,
            // matching their shared WriterDataFormats type, and also has All as its baseline.
            if( !only_changed || option.CreationDataFormats != RenraNia.Writer.WriterDataFormats.All )
            {
                writer.z0zfk(z0ZzZzaek.z0frk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zyk) ,option.CreationDataFormats );
            }
            // The result of z0idk() is compared with 0, then cast to WriterDataObjectRange before
            // being written. A result whose underlying value is 0 is skipped under only_changed.
            if( !only_changed || option.z0idk() != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0abk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zrj) ,(RenraNia.Writer.Controls.WriterDataObjectRange)option.z0idk() );
            }
            // Baseline is the zero-valued member of the DefaultEditorActiveMode type; each enum
            // block uses its own z0ZzZzmvg member for the middle argument.
            if ( !only_changed || option.DefaultEditorActiveMode != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0umk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hqj) ,option.DefaultEditorActiveMode );
            }
            if( !only_changed || option.DocumentTextOutputMode != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0jok , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ijh) ,option.DocumentTextOutputMode );
            }
            // EnableCollapseSection and the next block are plain booleans placed among the enum
            // settings. They use the two-argument overload with baseline false.
            if ( !only_changed || option.EnableCollapseSection != false )
            {
                writer.z0zfk(z0ZzZzaek.z0gik, option.EnableCollapseSection); 
            }
            if( !only_changed || option.EnableContentChangedEventWhenLoadDocument != false )
            {
                writer.z0zfk(z0ZzZzaek.z0yuk , option.EnableContentChangedEventWhenLoadDocument );
            }
            // FormView is compared with 0, so only a member with a non-zero underlying value is
            // written under only_changed.
            if( !only_changed || option.FormView != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0mxk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kdk) ,option.FormView );
            }
            // Baseline DCImageCompressSaveMode.Prompt: any other member is written, and Prompt is
            // skipped under only_changed.
            if( !only_changed || option.ImageCompressSaveMode != RenraNia.Writer.DCImageCompressSaveMode.Prompt )
            {
                writer.z0zfk(z0ZzZzaek.z0hzk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kuj) ,option.ImageCompressSaveMode );
            }
            if ( !only_changed || option.InsertDocumentWithCheckMRID != 0)
            {
                writer.z0zfk(z0ZzZzaek.z0qik , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0vpj) ,option.InsertDocumentWithCheckMRID); 
            }
            if( !only_changed || option.MoveFocusHotKey != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0gnk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dyj) ,option.MoveFocusHotKey );
            }
            // Baseline PromptProtectedContentMode.Details: any other member is written under
            // only_changed.
            if ( !only_changed || option.PromptProtectedContent != RenraNia.Writer.PromptProtectedContentMode.Details)
            {
                writer.z0zfk(z0ZzZzaek.z0kxk_jiejie20250110151206, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hpk), option.PromptProtectedContent); 
            }
            if ( !only_changed || option.ValidateIDRepeatMode != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0uyk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0upj) ,option.ValidateIDRepeatMode );
            }
            // WordBreak is the last setting written. It uses baseline 0 and the z0ZzZzmvg.z0ewk
            // member for the middle argument.
            if( !only_changed || option.WordBreak != 0 )
            {
                writer.z0zfk(z0ZzZzaek.z0xnk , z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ewk ) ,option.WordBreak );
            }
            // Called once after the last setting, whatever only_changed was. With only_changed
            // true and every setting at its baseline, nothing is written between z0lw(null) and
            // this call.
            writer.z0kw();
        }
        #endregion
    }
}
