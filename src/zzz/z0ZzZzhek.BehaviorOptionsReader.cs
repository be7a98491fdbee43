/*
 * Fills an existing DocumentBehaviorOptions instance from a z0ZzZzmij reader by matching long keys
 * to its members. The static z0zfk checks both arguments and returns early when reader.z0ydk() is
 * false. It then loops: each pass ends the loop when z0hdk() is false or z0ndk() is true, skips
 * the pass when z0lsk() is false, and otherwise takes a key from z0vdk() and routes it through a
 * switch. Each matched key picks one reader call whose result is stored on options. Members whose
 * keys never appear keep the values they had before the call.
 */
using System;
using DocumentBehaviorOptions = RenraNia.Writer.DocumentBehaviorOptions;

namespace zzz
{
    /// <summary>
    /// 这是一个辅助类，用于反序列化对象实例。
    /// </summary>
    public partial class z0ZzZzhek
    {
#pragma warning disable CS0219
        /// <summary>
        /// 根据指定的序列化信息读取器反序列化DCSoft.Writer.DocumentBehaviorOptions 对象实例。
        /// </summary>
        /// <param name="reader">该参数对象封装了对象序列化的信息。</param>
        /// <param name="options">存放被反序列化的对象实例。</param>
        public static void z0zfk(
            z0ZzZzmij reader,
            DocumentBehaviorOptions options)
        {
            // 检查输入参数。
            if (reader == null)
                throw new ArgumentNullException("reader");
            // Both null checks run before any reader method is called, so a null argument throws
            // ArgumentNullException with the reader untouched and options unchanged.
            if (options == null)
                throw new ArgumentNullException("options");

            // When z0ydk() returns false the method returns at once, with no loop and no
            // assignment. Options then keeps all its current values, so its state alone does not
            // show whether this early return happened or the input simply held no matching keys.
            if (reader.z0ydk() == false)
                return;

            // 开始读取对象的各个属性值。
            long hashCode;

            // Each pass can end the loop in two ways: z0hdk() returning false, or z0ndk()
            // returning true. Because z0ndk is tested before z0lsk, a pass where both would apply
            // ends the loop rather than skipping ahead.
            while (reader.z0hdk())
            {
                if (reader.z0ndk())
                    break;
                // Only when z0lsk() is true does the pass go on to call z0vdk(). A false result
                // sends control back to z0hdk() without looking up any member.
                if (reader.z0lsk() == false)
                    continue;
                // hashCode is the only per-pass state. It is declared outside the loop,
                // overwritten on every pass that gets this far, and read only by the switch below.
                hashCode = reader.z0vdk();
                // The switch has no default branch, so a key that matches no case assigns nothing,
                // and this method reads no value for it before the loop moves on. C# rejects
                // duplicate case labels, so each key reaches exactly one member. If the same key
                // arrives twice, each pass assigns again and the later value wins. Keys are
                // matched by value, so the order of the cases has no effect.
                switch (hashCode)
                {
                    // Example: when z0vdk() returns -5241842101877134212, this case runs. z0edk()
                    // is called once, and its result, cast to WriterDataFormats, becomes
                    // AcceptDataFormats. No other member changes in that pass.
                    case -5241842101877134212L:
                        options.AcceptDataFormats = (RenraNia.Writer.WriterDataFormats) reader.z0edk();
                        break;
                    case -794869198350501035L:
                        // Most members are filled through z0zdk(). The same pattern repeats down
                        // the switch: one reader call and one assignment per matched key, then
                        // break, which leaves the switch and returns to the loop test.
                        options.ActiveCheckInstallWindowsMediaPlayer = reader.z0zdk();
                        break;
                    case 5471530968888521703L:
                        options.AllowDeleteJumpOutOfField = reader.z0zdk();
                        break;
                    case 395381107900036131L:
                        options.AllowDragContent = reader.z0zdk();
                        break;
                    case -5996724192290253218L:
                        // AppErrorHandleMode is cast from z0gsk(), whereas AcceptDataFormats above
                        // uses z0edk(). The reader method chosen in each case fixes how that
                        // member's value is taken, so moving a member from one call to the other
                        // changes what is read for it.
                        options.AppErrorHandleMode = (RenraNia.Writer.AppErrorHandleModeConsts)reader.z0gsk();
                        break;
                    case 2671221570095143952L:
                        options.AutoClearTextFormatWhenPasteOrInsertContent = reader.z0zdk();
                        break;
                    case 2849508153049818766L:
                        options.AutoCreateInstanceInProperty = reader.z0zdk();
                        break;
                    case -7456948048974707817L:
                        options.AutoDocumentValueValidate = reader.z0zdk();
                        break;
                    case 4224323583776986607L:
                        options.AutoFixElementIDWhenInsertElements = reader.z0zdk();
                        break;
                    case 8639533412414310298L:
                        options.AutoFocusWhenOpenDocument = reader.z0zdk();
                        break;
                    case -7484591868815250542L:
                        // z0cdk() supplies the value for LicenseServicePageUrl. It does the same
                        // for the other members read this way further down, such as
                        // LogFileDirectoryForCatchError, StdLablesForImageEditor,
                        // XMLContentEncodingName, ExcludeKeywords and TitleForToolTip.
                        options.LicenseServicePageUrl = reader.z0cdk();
                        break;
                    case -2849931300413403047L:
                        options.LockScrollPositionWhenStrictFormViewMode = reader.z0zdk();
                        break;
                    case 4081353203657552867L:
                        options.LogFileDirectoryForCatchError = reader.z0cdk();
                        break;
                    case 5216447962387621717L:
                        // z0tdk() feeds MaxTextLengthForPaste. It also feeds the other members
                        // read this way, such as MinCountForDropdownListSpellCodeArea,
                        // TableCellOperationDetectDistance, NotificationWorkingTimeout,
                        // EncodingCodePageForWriteRTF and AutoSaveIntervalInSecond.
                        options.MaxTextLengthForPaste = reader.z0tdk();
                        break;
                    case -2899588337495243551L:
                        options.MaximizedPrintPreviewDialog = reader.z0zdk();
                        break;
                    case -4786968449877483796L:
                        // MaxZoomRate and MinZoomRate are the only members read through z0adk().
                        // Each is stored as read in its own pass. This method does not compare
                        // them, so how the two relate depends on the input and on the property
                        // setters.
                        options.MaxZoomRate = reader.z0adk();
                        break;
                    case 1850807533808473427L:
                        options.MinCountForDropdownListSpellCodeArea = reader.z0tdk();
                        break;
                    case 9061656730862109040L:
                        options.MinImageFileSizeForConfirmCompressSaveMode = reader.z0tdk();
                        break;
                    case -2753928991153528974L:
                        // Because keys may come in any order, MinZoomRate can be set before or
                        // after MaxZoomRate in a single call. Whatever arrives last for each key
                        // is what remains.
                        options.MinZoomRate = reader.z0adk();
                        break;
                    case 4674164294893229470L:
                        options.AutoUppercaseFirstCharInFirstLine = reader.z0zdk();
                        break;
                    case -8978433559757941761L:
                        options.CheckedValueBindingHandledForTableRow = reader.z0zdk();
                        break;
                    case -3103370854887155563L:
                        options.CloneSerialize = reader.z0zdk();
                        break;
                    case 5605810975254191089L:
                        options.CommentEditableWhenReadonly = reader.z0zdk();
                        break;
                    case -3744771099566090211L:
                        // CommentVisibility is cast to a type from RenraNia.Writer.Controls rather
                        // than RenraNia.Writer. FormView and DataObjectRange further down follow
                        // the same pattern with z0gsk().
                        options.CommentVisibility = (RenraNia.Writer.Controls.FunctionControlVisibility)reader.z0gsk();
                        break;
                    case -6112563027470126978L:
                        options.CompressLayoutForFieldBorder = reader.z0zdk();
                        break;
                    case 7831440344931032608L:
                        options.CompressXMLContent = reader.z0zdk();
                        break;
                    case -8916037999759875883L:
                        options.ContinueHeaderParagrahStyle = reader.z0zdk();
                        break;
                    case 381304102330054750L:
                        // CreationDataFormats shares the WriterDataFormats cast and the z0edk()
                        // reader with AcceptDataFormats. The two keys are distinct, so each can be
                        // set without touching the other.
                        options.CreationDataFormats = (RenraNia.Writer.WriterDataFormats)reader.z0edk();
                        break;
                    case -7325606948313438821L:
                        // SpecifyDebugMode, GlobalSpecifyDebugModeValue and DebugMode each have
                        // their own key and case. Setting one here never assigns the others.
                        options.SpecifyDebugMode = reader.z0zdk();
                        break;
                    case -6690400277415102082L:
                        options.SpeedupByMultiThread = reader.z0zdk();
                        break;
                    case 6283201430036520067L:
                        options.StdLablesForImageEditor = reader.z0cdk();
                        break;
                    case -7921756906358282826L:
                        options.TableCellOperationDetectDistance = reader.z0tdk();
                        break;
                    case -5312887086644611615L:
                        options.ThreeClickToSelectParagraph = reader.z0zdk();
                        break;
                    case -6748998680922458810L:
                        options.AutoAssistInsertString = reader.z0zdk();
                        break;
                    case -8196470284361737664L:
                        options.AutoAssistInsertStringDetectTextLength = reader.z0tdk();
                        break;
                    case 8279331834723842112L:
                        options.AutoClearInvalidateCharacter = reader.z0zdk();
                        break;
                    case 4692046734808336386L:
                        // This key is not routed to a property setter but passed to options.z0ldk
                        // as a method argument. Any effect beyond that call lies in z0ldk itself.
                        options.z0ldk(reader.z0zdk());
                        break;
                    case 9112517693807485943L:
                        options.DoubleClickToEditComment = reader.z0zdk();
                        break;
                    case 4871441680849674034L:
                        options.DoubleClickToSelectWord = reader.z0zdk();
                        break;
                    case 615446342638268734L:
                        options.EnableAIForSuspiciousContent = reader.z0zdk();
                        break;
                    case -2188393209815358498L:
                        options.EnableCalculateControl = reader.z0zdk();
                        break;
                    case 6633813810504974401L:
                        options.EnableCheckControlLoaded = reader.z0zdk();
                        break;
                    case 4821496948295269197L:
                        options.EnableChineseFontSizeName = reader.z0zdk();
                        break;
                    case 6534093749546773531L:
                        options.EnableCompressUserHistories = reader.z0zdk();
                        break;
                    case 4297276708621760827L:
                        options.EnableContentLock = reader.z0zdk();
                        break;
                    case 5100107117680321771L:
                        options.EnableControlHostAtDesignTime = reader.z0zdk();
                        break;
                    case 429026255958493532L:
                        // LocalAutoSaveWorkDirectory is read with z0cdk(). It,
                        // AutoSaveIntervalInSecond and AutoSaveScriptAssemblyToTempFile near the
                        // end are separate keys, so an input may supply any subset of them.
                        options.LocalAutoSaveWorkDirectory = reader.z0cdk();
                        break;
                    case -5483405876907134505L:
                        options.PreserveClipbardDataWhenExit = reader.z0zdk();
                        break;
                    case 2483322907394020698L:
                        options.Printable = reader.z0zdk();
                        break;
                    case -2788713923473940969L:
                        options.PromptForExcludeSystemClipboardRange = reader.z0zdk();
                        break;
                    case 6318572478733794347L:
                        options.PromptForRejectFormat = reader.z0zdk();
                        break;
                    case 9159617295039203955L:
                        options.PromptJumpBackForSearch = reader.z0zdk();
                        break;
                    case -8478211292263161869L:
                        options.PageLineUnderPageBreak = reader.z0zdk();
                        break;
                    case -2036598544488720774L:
                        options.ParagraphFlagFollowTableOrSection = reader.z0zdk();
                        break;
                    case 4932002404092374346L:
                        options.ParseCrLfAsLineBreakElement = reader.z0zdk();
                        break;
                    case -1111099205472197908L:
                        options.PowerfulCommentCommand = reader.z0zdk();
                        break;
                    case 332838379724345828L:
                        options.GlobalSpecifyDebugModeValue = reader.z0zdk();
                        break;
                    case 2067057079955073658L:
                        options.HandleCommandException = reader.z0zdk();
                        break;
                    case -5968243766845300773L:
                        options.IgnoreDataBindingWhenMissValue = reader.z0zdk();
                        break;
                    case 1673448491039303297L:
                        options.IgnorePrintableAreaOffset = reader.z0zdk();
                        break;
                    case 5916086670013115708L:
                        // DefaultEditorActiveMode is the only member outside the two
                        // WriterDataFormats cases that is cast from z0edk() instead of z0gsk().
                        options.DefaultEditorActiveMode = (RenraNia.Writer.ValueEditorActiveMode)reader.z0edk();
                        break;
                    case -4649659499406424837L:
                        options.DesignMode = reader.z0zdk();
                        break;
                    case -7663524980276443352L:
                        options.DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject = reader.z0zdk();
                        break;
                    case 5578584182924249541L:
                        options.DisplayFormatToInnerValue = reader.z0zdk();
                        break;
                    case 1298092014858017113L:
                        // DocumentTextOutputMode follows the z0gsk() cast pattern. The other
                        // RenraNia.Writer casts read this way are AppErrorHandleMode, WordBreak,
                        // ImageCompressSaveMode, InsertDocumentWithCheckMRID, MoveFocusHotKey,
                        // PromptProtectedContent and ValidateIDRepeatMode.
                        options.DocumentTextOutputMode = (RenraNia.Writer.DCDocumentTextOutputMode)reader.z0gsk();
                        break;
                    case -8034792342068845078L:
                        options.EnableDeleteReadonlyEmptyContainer = reader.z0zdk();
                        break;
                    case 4177326871329173670L:
                        options.EnabledLicenseHardwareDog = reader.z0zdk();
                        break;
                    case 1311884096249702631L:
                        options.EnabledShowWinTaskBarProgress = reader.z0zdk();
                        break;
                    case 4068960833436063260L:
                        options.EnableEditElementValue = reader.z0zdk();
                        break;
                    case -1395788066842099119L:
                        // EnableElementEvents here and EnabledElementEvent further down are
                        // distinct members with distinct keys. Input carrying one key leaves the
                        // other unchanged.
                        options.EnableElementEvents = reader.z0zdk();
                        break;
                    case 7761726487302533471L:
                        options.WeakMode = reader.z0zdk();
                        break;
                    case -3127167017702829505L:
                        options.WidelyRaiseFocusEvent = reader.z0zdk();
                        break;
                    case -6750332588318449701L:
                        options.WordBreak = (RenraNia.Writer.DCWordBreakStyle)reader.z0gsk();
                        break;
                    case 5593159415708086585L:
                        // XMLContentEncodingName is assigned whatever z0cdk() returns. This method
                        // does not check it against any list of encodings.
                        options.XMLContentEncodingName = reader.z0cdk();
                        break;
                    case 8200984878452736175L:
                        options.EnableCollapseSection = reader.z0zdk();
                        break;
                    case -4073353763391960973L:
                        options.NewExpressionExecuteMode = reader.z0zdk();
                        break;
                    case -7436953910173953239L:
                        // NotificationWorkingTimeout is read with z0tdk() and assigned directly.
                        // Any unit or limit for it belongs to the property, not to this reader.
                        options.NotificationWorkingTimeout = reader.z0tdk();
                        break;
                    case -5375737850365093737L:
                        options.OutputBackgroundTextToRTF = reader.z0zdk();
                        break;
                    case 2224078213888966465L:
                        options.OutputFieldBorderTextToContentText = reader.z0zdk();
                        break;
                    case -6844369058448647078L:
                        options.IgnoreTopBottomPaddingWhenGridLineLayout = reader.z0zdk();
                        break;
                    case -7447177525125880380L:
                        // ImageCompressSaveMode and MinImageFileSizeForConfirmCompressSaveMode
                        // come from separate keys and different reader calls, z0gsk() and z0tdk().
                        // Nothing here derives one from the other.
                        options.ImageCompressSaveMode = (RenraNia.Writer.DCImageCompressSaveMode)reader.z0gsk();
                        break;
                    case -6685196527906715235L:
                        options.ImageShapeEditorBackgroundMenuItemConfig = reader.z0cdk();
                        break;
                    case -9039508252245987311L:
                        options.InsertCommentBindingUserTrack = reader.z0zdk();
                        break;
                    case 2673866002172328197L:
                        options.InsertDocumentWithCheckMRID = (RenraNia.Writer.InsertDocumentWithCheckMRIDType)reader.z0gsk();
                        break;
                    case -4507519252241847013L:
                        options.SafeModeForPrinting = reader.z0zdk();
                        break;
                    case 8060381591497382913L:
                        options.SaveBodyTextToXml = reader.z0zdk();
                        break;
                    case -7841511697685580874L:
                        options.SelectionTextIncludeBackgroundText = reader.z0zdk();
                        break;
                    case 7442771451881876314L:
                        options.SetParagraphFlagHeightUsePreElement = reader.z0zdk();
                        break;
                    case -5651762856273168117L:
                        options.ShowDebugMessage = reader.z0zdk();
                        break;
                    case 7331395159817936140L:
                        options.ForceCollateWhenPrint = reader.z0zdk();
                        break;
                    case -2824499174959958358L:
                        options.ForcePopupFormTopMost = reader.z0zdk();
                        break;
                    case 5009310269363696633L:
                        options.ForceRaiseEventAfterFieldContentEdit = reader.z0zdk();
                        break;
                    case -8966203049398265974L:
                        // FormView and DataObjectRange take their RenraNia.Writer.Controls casts
                        // from z0gsk(), the same reader call used for the RenraNia.Writer casts.
                        options.FormView = (RenraNia.Writer.Controls.FormViewMode)reader.z0gsk();
                        break;
                    case 1639887375358665837L:
                        options.GeneratePageContentVersion = reader.z0zdk();
                        break;
                    case -4967235455244746085L:
                        options.CustomPromptForbitCheckMRID = reader.z0cdk();
                        break;
                    case 904815910990291204L:
                        options.CustomWarringCheckMRID = reader.z0cdk();
                        break;
                    case 5692887263965706733L:
                        options.DataObjectRange = (RenraNia.Writer.Controls.WriterDataObjectRange)reader.z0gsk();
                        break;
                    case -592137941393854722L:
                        options.DebugMode = reader.z0zdk();
                        break;
                    case 869026911594232200L:
                        options.MoveCaretWhenDeleteFail = reader.z0zdk();
                        break;
                    case 8671183664722771874L:
                        options.MoveFieldWhenDragWholeContent = reader.z0zdk();
                        break;
                    case -2410709681316319681L:
                        options.MoveFocusHotKey = (RenraNia.Writer.MoveFocusHotKeys)reader.z0gsk();
                        break;
                    case -7820064305138276684L:
                        options.EnableContentChangedEventWhenLoadDocument = reader.z0zdk();
                        break;
                    case -6754137564121441039L:
                        options.EnableExpression = reader.z0zdk();
                        break;
                    case 7116903117943729733L:
                        options.EnableHyperLink = reader.z0zdk();
                        break;
                    case 2632332999701710782L:
                        options.EnableKBEntryRangeMask = reader.z0zdk();
                        break;
                    // EnableLicenseDog and EnabledLicenseHardwareDog above are set by different
                    // keys. In this reader, one does not imply the other.
                    case 4071904365610605624L:
                        options.EnableLicenseDog = reader.z0zdk();
                        break;
                    case -1210719228274522118L:
                        options.PromptProtectedContent = (RenraNia.Writer.PromptProtectedContentMode)reader.z0gsk();
                        break;
                    case 45171932227154348L:
                        options.RaiseQueryListItemsWhenUserEditText = reader.z0zdk();
                        break;
                    case -2763435504013412384L:
                        options.RemoveLastParagraphFlagWhenInsertDocument = reader.z0zdk();
                        break;
                    case -6320508696653927077L:
                        options.ResetTextFormatWhenCreateNewLine = reader.z0zdk();
                        break;
                    case 2950599710874213909L:
                        options.EnableLogUndo = reader.z0zdk();
                        break;
                    case -1755756457425735736L:
                        options.EnableScript = reader.z0zdk();
                        break;
                    case -6438509516923765271L:
                        options.EnableSetJumpPrintPositionWhenPreview = reader.z0zdk();
                        break;
                    case -384011379945870457L:
                        // EncodingCodePageForWriteRTF receives the result of z0tdk() as is. No
                        // range or code-page check happens in this method.
                        options.EncodingCodePageForWriteRTF = reader.z0tdk();
                        break;
                    case -7043513833284061040L:
                        options.ExcludeKeywords = reader.z0cdk();
                        break;
                    case 7065131609359399059L:
                        options.EnableCopySource = reader.z0zdk();
                        break;
                    case 3292733090136295932L:
                        // As with z0ldk above, this key calls options.z0zfk with the z0zdk()
                        // result instead of assigning a property. That is a one-argument member
                        // reached through the DocumentBehaviorOptions instance, not a recursive
                        // call to the two-parameter static z0zfk that holds this switch.
                        options.z0zfk(reader.z0zdk());
                        break;
                    case -8992725307902627705L:
                        options.EnabledCache100KBImageData = reader.z0zdk();
                        break;
                    case -2558201877490841785L:
                        options.EnabledElementEvent = reader.z0zdk();
                        break;
                    case 4761709370526541030L:
                        options.TitleForToolTip = reader.z0cdk();
                        break;
                    case 4985839929673628345L:
                        options.UseNewValueExpressionEngine = reader.z0zdk();
                        break;
                    case 7127432534458601787L:
                        // ValidateIDRepeatMode is cast from z0gsk() like the other mode members.
                        // This method only stores it and performs no ID validation itself.
                        options.ValidateIDRepeatMode = (RenraNia.Writer.DCValidateIDRepeatMode)reader.z0gsk();
                        break;
                    case 3781634173393418158L:
                        options.ValidateUserIDWhenEditDeleteComment = reader.z0zdk();
                        break;
                    case -8053976477568537031L:
                        options.ExecuteValueExpressionWhenLoadDocument = reader.z0zdk();
                        break;
                    case -8655289128025300154L:
                        options.ExtendingPrintDialog = reader.z0zdk();
                        break;
                    case 5724229532385360204L:
                        options.FastInputMode = reader.z0zdk();
                        break;
                    case -4453098629478670420L:
                        options.FillCommentToUserTrackList = reader.z0zdk();
                        break;
                    case -8857729206121524053L:
                        options.AutoActiveSystemTaskbarBeforeShowDialog = reader.z0zdk();
                        break;
                    case -485860273107708807L:
                        options.ShowNoLicenseFunctionRisk = reader.z0zdk();
                        break;
                    case 7427896449337165619L:
                        options.ShowTooltip = reader.z0zdk();
                        break;
                    case -1337369971924074450L:
                        options.SimpleElementProperties = reader.z0zdk();
                        break;
                    case 3779032997418593288L:
                        options.SmoothScrollView = reader.z0zdk();
                        break;
                    case 3028514172828492154L:
                        options.AutoScrollToCaretWhenGotFocus = reader.z0zdk();
                        break;
                    case -990596993254119763L:
                        options.AutoShowScriptErrorMessage = reader.z0zdk();
                        break;
                    case 2996264174135658079L:
                        // AutoTranslateDescString and AutoTranslateSourceString are separate
                        // z0cdk() keys. This reader neither pairs them nor requires both to be
                        // present.
                        options.AutoTranslateDescString = reader.z0cdk();
                        break;
                    case -8312925752559182181L:
                        options.AutoTranslateSourceString = reader.z0cdk();
                        break;
                    case 7791343816901502036L:
                        options.AutoUpdateButtonVisible = reader.z0zdk();
                        break;
                    case -3128082518091523017L:
                        options.AutoIgnoreLastEmptyPage = reader.z0zdk();
                        break;
                    case 4242233642187865514L:
                        options.AutoRefreshUserTrackInfos = reader.z0zdk();
                        break;
                    case 4021767342600236804L:
                        // AutoSaveIntervalInSecond takes the z0tdk() result. This method applies
                        // no bounds, so zero or negative input reaches the property setter
                        // directly.
                        options.AutoSaveIntervalInSecond = reader.z0tdk();
                        break;
                    case -6932543564349412943L:
                        // After the last case, break returns to the while test, so reading
                        // continues until z0hdk() is false or z0ndk() is true. The method returns
                        // nothing and modifies options in place.
                        options.AutoSaveScriptAssemblyToTempFile = reader.z0zdk();
                        break;
                }

            }
        }
    }
#pragma warning restore CS0219
}
