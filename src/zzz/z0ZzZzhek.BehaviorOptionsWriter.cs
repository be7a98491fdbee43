/*
 * Converts writer option objects to and from a keyed binary form. The writer methods take a
 * z0ZzZznij and write one entry per property, each under a fixed 64-bit key, between an opening
 * z0ldk call and a closing z0jdk call. The reader methods take a z0ZzZzmij and build fresh option
 * objects from it. Each reader entry point that returns an object first checks z0hdk and then
 * z0ydk, and returns null when either check fails. The DocumentOptions reader loops over keyed
 * entries and passes each recognised one to the matching nested reader, so security, edit,
 * behavior and view options come from one stream. The byte-array entry points wrap the same logic,
 * creating their reader or writer with a null encoding.
 */
namespace zzz
{
    public partial class z0ZzZzhek
    {
        // Methods
        public static void z0zfk(z0ZzZznij p0, RenraNia.Writer.DocumentBehaviorOptions p1)
        {
            // The target is checked before the writer. Both checks run before the first write, so
            // a null argument throws without writing anything.
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
            }
            // Opens the behavior options block under its fixed key. The z0jdk call at the end
            // closes it, so any new property must be written between these two calls.
            p0.z0ldk(-98867167325902741L);
            // Each entry passes its fixed key, the current value and a trailing constant of the
            // same type. This flags enum is cast to short, so the constant 0xfff (4095) is passed
            // as a short too. The unchecked cast would wrap an enum value above 32767.
            p0.z0zfk(-5241842101877134212L, (short)p1.AcceptDataFormats, (short)0xfff);
            p0.z0zfk(-794869198350501035L, p1.ActiveCheckInstallWindowsMediaPlayer, false);
            p0.z0zfk(5471530968888521703L, p1.AllowDeleteJumpOutOfField, true);
            p0.z0zfk(395381107900036131L, p1.AllowDragContent, false);
            // Values returned by accessor methods are written like properties. Narrowing to byte
            // keeps only the low 8 bits, so an enum value of 300 would be written as 44.
            p0.z0zfk(-5996724192290253218L, (byte)p1.z0xdk(), (byte)1);
            p0.z0zfk(-8857729206121524053L, p1.AutoActiveSystemTaskbarBeforeShowDialog, false);
            p0.z0zfk(-6748998680922458810L, p1.AutoAssistInsertString, false);
            // Int entries take an int constant, here 0, and pick the int overload of z0zfk.
            p0.z0zfk(-8196470284361737664L, p1.AutoAssistInsertStringDetectTextLength, 0);
            p0.z0zfk(8279331834723842112L, p1.AutoClearInvalidateCharacter, true);
            p0.z0zfk(2671221570095143952L, p1.AutoClearTextFormatWhenPasteOrInsertContent, false);
            p0.z0zfk(2849508153049818766L, p1.AutoCreateInstanceInProperty, false);
            p0.z0zfk(-7456948048974707817L, p1.z0ddk(), false);
            p0.z0zfk(4224323583776986607L, p1.AutoFixElementIDWhenInsertElements, true);
            p0.z0zfk(8639533412414310298L, p1.z0ndk(), true);
            p0.z0zfk(-3128082518091523017L, p1.AutoIgnoreLastEmptyPage, true);
            p0.z0zfk(4242233642187865514L, p1.AutoRefreshUserTrackInfos, false);
            p0.z0zfk(4021767342600236804L, p1.z0bdk(), 0);
            p0.z0zfk(-6932543564349412943L, p1.AutoSaveScriptAssemblyToTempFile, true);
            p0.z0zfk(3028514172828492154L, p1.AutoScrollToCaretWhenGotFocus, false);
            p0.z0zfk(-990596993254119763L, p1.AutoShowScriptErrorMessage, false);
            // String entries pass only the key and the value, with no trailing constant, so they
            // use the two-argument overload.
            p0.z0zfk(2996264174135658079L, p1.AutoTranslateDescString);
            p0.z0zfk(-8312925752559182181L, p1.AutoTranslateSourceString);
            p0.z0zfk(7791343816901502036L, p1.AutoUpdateButtonVisible, false);
            p0.z0zfk(4674164294893229470L, p1.AutoUppercaseFirstCharInFirstLine, false);
            p0.z0zfk(-8978433559757941761L, p1.CheckedValueBindingHandledForTableRow, true);
            p0.z0zfk(-3103370854887155563L, p1.z0rdk(), true);
            p0.z0zfk(5605810975254191089L, p1.CommentEditableWhenReadonly, false);
            // Enum properties go through the same byte narrowing as the accessor value above, with
            // a byte constant to match.
            p0.z0zfk(-3744771099566090211L, (byte)p1.CommentVisibility, (byte)0);
            p0.z0zfk(-6112563027470126978L, p1.CompressLayoutForFieldBorder, true);
            p0.z0zfk(7831440344931032608L, p1.z0jdk(), false);
            p0.z0zfk(-8916037999759875883L, p1.ContinueHeaderParagrahStyle, false);
            p0.z0zfk(381304102330054750L, (short)p1.CreationDataFormats, (short)0xfff);
            p0.z0zfk(-4967235455244746085L, p1.CustomPromptForbitCheckMRID);
            p0.z0zfk(904815910990291204L, p1.CustomWarringCheckMRID);
            p0.z0zfk(5692887263965706733L, (byte)p1.z0idk(), (byte)0);
            p0.z0zfk(-592137941393854722L, p1.z0sdk(), false);
            p0.z0zfk(5916086670013115708L, (short)p1.DefaultEditorActiveMode, (short)0);
            p0.z0zfk(-4649659499406424837L, p1.z0fdk(), false);
            p0.z0zfk(-7663524980276443352L, p1.DisableCheckMRIDWhenMRIDIsEmptyForOuterDataObject, false);
            p0.z0zfk(5578584182924249541L, p1.DisplayFormatToInnerValue, true);
            p0.z0zfk(1298092014858017113L, (byte)p1.DocumentTextOutputMode, (byte)0);
            p0.z0zfk(9112517693807485943L, p1.DoubleClickToEditComment, true);
            p0.z0zfk(4871441680849674034L, p1.DoubleClickToSelectWord, true);
            p0.z0zfk(615446342638268734L, p1.EnableAIForSuspiciousContent, false);
            p0.z0zfk(-2188393209815358498L, p1.EnableCalculateControl, true);
            p0.z0zfk(6633813810504974401L, p1.EnableCheckControlLoaded, false);
            p0.z0zfk(4821496948295269197L, p1.EnableChineseFontSizeName, true);
            p0.z0zfk(6534093749546773531L, p1.EnableCompressUserHistories, true);
            p0.z0zfk(4297276708621760827L, p1.EnableContentLock, true);
            p0.z0zfk(5100107117680321771L, p1.EnableControlHostAtDesignTime, true);
            p0.z0zfk(7065131609359399059L, p1.EnableCopySource, true);
            p0.z0zfk(3292733090136295932L, p1.z0mdk(), true);
            p0.z0zfk(-8992725307902627705L, p1.EnabledCache100KBImageData, true);
            p0.z0zfk(-2558201877490841785L, p1.z0zfk(), true);
            p0.z0zfk(-8034792342068845078L, p1.EnableDeleteReadonlyEmptyContainer, true);
            p0.z0zfk(4177326871329173670L, p1.EnabledLicenseHardwareDog, true);
            p0.z0zfk(1311884096249702631L, p1.EnabledShowWinTaskBarProgress, false);
            p0.z0zfk(4068960833436063260L, p1.EnableEditElementValue, true);
            p0.z0zfk(-1395788066842099119L, p1.z0gdk(), true);
            p0.z0zfk(-6754137564121441039L, p1.z0hdk(), true);
            p0.z0zfk(7116903117943729733L, p1.EnableHyperLink, true);
            p0.z0zfk(2632332999701710782L, p1.EnableKBEntryRangeMask, true);
            p0.z0zfk(4071904365610605624L, p1.EnableLicenseDog, true);
            p0.z0zfk(2950599710874213909L, p1.z0pdk(), true);
            p0.z0zfk(-1755756457425735736L, p1.z0vdk(), true);
            p0.z0zfk(-6438509516923765271L, p1.EnableSetJumpPrintPositionWhenPreview, true);
            // This int constant is written in hex: 0x3a8 is 936.
            p0.z0zfk(-384011379945870457L, p1.EncodingCodePageForWriteRTF, 0x3a8);
            p0.z0zfk(-7043513833284061040L, p1.ExcludeKeywords);
            p0.z0zfk(-8053976477568537031L, p1.z0kdk(), false);
            p0.z0zfk(-8655289128025300154L, p1.ExtendingPrintDialog, true);
            p0.z0zfk(5724229532385360204L, p1.FastInputMode, false);
            p0.z0zfk(-4453098629478670420L, p1.FillCommentToUserTrackList, false);
            p0.z0zfk(7331395159817936140L, p1.ForceCollateWhenPrint, false);
            p0.z0zfk(-2824499174959958358L, p1.ForcePopupFormTopMost, false);
            p0.z0zfk(5009310269363696633L, p1.ForceRaiseEventAfterFieldContentEdit, false);
            p0.z0zfk(-8966203049398265974L, (byte)p1.FormView, (byte)0);
            p0.z0zfk(1639887375358665837L, p1.z0wdk(), false);
            p0.z0zfk(332838379724345828L, p1.GlobalSpecifyDebugModeValue, false);
            p0.z0zfk(2067057079955073658L, p1.HandleCommandException, true);
            p0.z0zfk(-5968243766845300773L, p1.IgnoreDataBindingWhenMissValue, true);
            p0.z0zfk(1673448491039303297L, p1.IgnorePrintableAreaOffset, false);
            p0.z0zfk(-6844369058448647078L, p1.IgnoreTopBottomPaddingWhenGridLineLayout, false);
            // Unlike most enum entries here, this one passes 2 as its byte constant rather than 0.
            p0.z0zfk(-7447177525125880380L, (byte)p1.ImageCompressSaveMode, (byte)2);
            p0.z0zfk(-6685196527906715235L, p1.ImageShapeEditorBackgroundMenuItemConfig);
            p0.z0zfk(-9039508252245987311L, p1.InsertCommentBindingUserTrack, false);
            p0.z0zfk(2673866002172328197L, (byte)p1.InsertDocumentWithCheckMRID, (byte)0);
            p0.z0zfk(-7484591868815250542L, p1.LicenseServicePageUrl);
            p0.z0zfk(429026255958493532L, p1.LocalAutoSaveWorkDirectory);
            p0.z0zfk(-2849931300413403047L, p1.LockScrollPositionWhenStrictFormViewMode, false);
            p0.z0zfk(4081353203657552867L, p1.LogFileDirectoryForCatchError);
            p0.z0zfk(-2899588337495243551L, p1.MaximizedPrintPreviewDialog, false);
            p0.z0zfk(5216447962387621717L, p1.MaxTextLengthForPaste, 0);
            // The float entries pass 5f here and 0.2f for MinZoomRate. The two are written
            // independently, and no order between them is checked here.
            p0.z0zfk(-4786968449877483796L, p1.MaxZoomRate, 5f);
            p0.z0zfk(1850807533808473427L, p1.MinCountForDropdownListSpellCodeArea, 4);
            // The constant 0xc800 is 51200 as an int.
            p0.z0zfk(9061656730862109040L, p1.MinImageFileSizeForConfirmCompressSaveMode, 0xc800);
            p0.z0zfk(-2753928991153528974L, p1.MinZoomRate, 0.2f);
            p0.z0zfk(869026911594232200L, p1.MoveCaretWhenDeleteFail, true);
            p0.z0zfk(8671183664722771874L, p1.MoveFieldWhenDragWholeContent, true);
            p0.z0zfk(-2410709681316319681L, (byte)p1.MoveFocusHotKey, (byte)0);
            p0.z0zfk(-4073353763391960973L, p1.NewExpressionExecuteMode, true);
            // An int entry with the constant 2000.
            p0.z0zfk(-7436953910173953239L, p1.NotificationWorkingTimeout, 2000);
            p0.z0zfk(-5375737850365093737L, p1.z0qdk(), true);
            p0.z0zfk(2224078213888966465L, p1.OutputFieldBorderTextToContentText, true);
            p0.z0zfk(4692046734808336386L, p1.z0edk(), true);
            p0.z0zfk(-8478211292263161869L, p1.PageLineUnderPageBreak, false);
            p0.z0zfk(-2036598544488720774L, p1.ParagraphFlagFollowTableOrSection, false);
            p0.z0zfk(4932002404092374346L, p1.z0tdk(), false);
            p0.z0zfk(-1111099205472197908L, p1.PowerfulCommentCommand, true);
            p0.z0zfk(-5483405876907134505L, p1.PreserveClipbardDataWhenExit, false);
            p0.z0zfk(2483322907394020698L, p1.Printable, true);
            p0.z0zfk(-2788713923473940969L, p1.PromptForExcludeSystemClipboardRange, true);
            p0.z0zfk(6318572478733794347L, p1.PromptForRejectFormat, true);
            p0.z0zfk(9159617295039203955L, p1.PromptJumpBackForSearch, true);
            p0.z0zfk(-1210719228274522118L, (byte)p1.PromptProtectedContent, (byte)2);
            p0.z0zfk(45171932227154348L, p1.RaiseQueryListItemsWhenUserEditText, false);
            p0.z0zfk(-2763435504013412384L, p1.RemoveLastParagraphFlagWhenInsertDocument, false);
            p0.z0zfk(-6320508696653927077L, p1.ResetTextFormatWhenCreateNewLine, false);
            p0.z0zfk(-4507519252241847013L, p1.SafeModeForPrinting, false);
            p0.z0zfk(8060381591497382913L, p1.SaveBodyTextToXml, true);
            p0.z0zfk(-7841511697685580874L, p1.SelectionTextIncludeBackgroundText, true);
            p0.z0zfk(7442771451881876314L, p1.SetParagraphFlagHeightUsePreElement, true);
            p0.z0zfk(-5651762856273168117L, p1.ShowDebugMessage, false);
            p0.z0zfk(-485860273107708807L, p1.ShowNoLicenseFunctionRisk, true);
            p0.z0zfk(7427896449337165619L, p1.ShowTooltip, true);
            p0.z0zfk(-1337369971924074450L, p1.SimpleElementProperties, false);
            // Accessor-method results and property reads are mixed freely. Only the key identifies
            // each entry, not the member it came from.
            p0.z0zfk(3779032997418593288L, p1.z0ldk(), true);
            p0.z0zfk(-7325606948313438821L, p1.z0ydk(), false);
            p0.z0zfk(-6690400277415102082L, p1.SpeedupByMultiThread, true);
            p0.z0zfk(6283201430036520067L, p1.StdLablesForImageEditor);
            p0.z0zfk(-7921756906358282826L, p1.TableCellOperationDetectDistance, 3);
            p0.z0zfk(-5312887086644611615L, p1.ThreeClickToSelectParagraph, true);
            p0.z0zfk(4761709370526541030L, p1.TitleForToolTip);
            p0.z0zfk(4985839929673628345L, p1.UseNewValueExpressionEngine, true);
            p0.z0zfk(7127432534458601787L, (byte)p1.ValidateIDRepeatMode, (byte)0);
            p0.z0zfk(3781634173393418158L, p1.ValidateUserIDWhenEditDeleteComment, false);
            p0.z0zfk(7761726487302533471L, p1.z0adk(), false);
            p0.z0zfk(-3127167017702829505L, p1.WidelyRaiseFocusEvent, false);
            p0.z0zfk(-6750332588318449701L, (byte)p1.WordBreak, (byte)0);
            // A two-argument entry whose value comes from an accessor method, not a property.
            p0.z0zfk(5593159415708086585L, p1.z0udk());
            // These two entries follow all the others and still come before the closing call.
            p0.z0zfk(8200984878452736175L, p1.EnableCollapseSection, false);
            p0.z0zfk(-7820064305138276684L, p1.EnableContentChangedEventWhenLoadDocument, false);
            // Closes the block opened at the top. If any getter or write above throws, this line
            // is never reached and the writer is left inside an open block.
            p0.z0jdk();
        }

        /// <summary>
        /// Reads one behavior options object. When z0hdk and then z0ydk both return true, a new
        /// DocumentBehaviorOptions is filled by the reading overload of z0zfk. Otherwise null is
        /// returned, so callers must expect null as well as a throw when the reader is null.
        /// </summary>
        public static RenraNia.Writer.DocumentBehaviorOptions z0ddk(z0ZzZzmij p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            // The && short-circuits, so z0ydk is called only after z0hdk has returned true.
            if (p0.z0hdk() && p0.z0ydk())
            {
                RenraNia.Writer.DocumentBehaviorOptions options = new RenraNia.Writer.DocumentBehaviorOptions();
                z0zfk(p0, options);
                return options;
            }
            return null;
        }

        /// <summary>
        /// Serializes web control options to bytes. Unlike the other entry points here, a null
        /// input returns null instead of throwing. Otherwise a new writer is filled by the matching
        /// z0zfk overload, and its z0kdk result is returned.
        /// </summary>
        public static byte[] z0zfk(RenraNia.Writer.Controls.WebWriterControlOptions p0)
        {
            if (p0 == null)
            {
                return null;
            }
            // The explicit (System.Text.Encoding) cast selects the constructor overload that takes
            // an encoding.
            z0ZzZznij writer = new z0ZzZznij((System.Text.Encoding)null);
            z0zfk(writer, p0);
            return writer.z0kdk();
        }

        /// <summary>
        /// Reads a UserHistoryInfo using the same pattern: it throws on a null reader, returns null
        /// when either check fails, and otherwise returns a new object filled by the matching
        /// overload.
        /// </summary>
        public static RenraNia.Writer.Security.UserHistoryInfo z0sdk(z0ZzZzmij p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (p0.z0hdk() && p0.z0ydk())
            {
                RenraNia.Writer.Security.UserHistoryInfo info = new RenraNia.Writer.Security.UserHistoryInfo();
                z0zfk(p0, info);
                return info;
            }
            return null;
        }

        /// <summary>
        /// Writes a ListItem using the same target-then-writer null checks and the same opening and
        /// closing calls as the behavior options writer, under this type's own key.
        /// </summary>
        public static void z0zfk(z0ZzZznij p0, RenraNia.Writer.Data.ListItem p1)
        {
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
            }
            p0.z0ldk(3985115582328746675L);
            // The first entry pairs a long value with a long constant. Entries further down that
            // take no constant use the two-argument overloads.
            p0.z0zfk(-5101424885436996444L, p1.z0kdk(), 624511296000000000L);
            p0.z0zfk(-6722608693477253482L, p1.z0ydk());
            p0.z0zfk(-8673655857388494790L, p1.z0hdk());
            p0.z0zfk(-5605159613995521602L, p1.z0edk());
            p0.z0zfk(-4964195499813568063L, p1.z0ldk());
            p0.z0zfk(-4356182608397205603L, p1.z0wdk());
            // Named properties such as EntryID and ID sit among accessor-method values. Each one
            // is placed only by its fixed key.
            p0.z0zfk(-6988931705510380430L, p1.EntryID);
            p0.z0zfk(556716608134943491L, p1.z0zfk());
            p0.z0zfk(-2068031340373272393L, p1.ID);
            // Only these two entries carry trailing constants: 0 for the int and false for the
            // bool.
            p0.z0zfk(4199554442235983695L, p1.z0sdk(), 0);
            p0.z0zfk(7467521573295723351L, p1.z0gdk(), false);
            p0.z0zfk(-7300888926312274212L, p1.z0jdk());
            p0.z0zfk(3720395451024718829L, p1.z0adk());
            p0.z0zfk(4284128990052127336L, p1.z0rdk());
            // Closes the ListItem block. A new field must be written above this call to stay
            // inside the block.
            p0.z0jdk();
        }

        /// <summary>
        /// Reads DocumentSecurityOptions using the same pattern: it throws on a null reader,
        /// returns null when z0hdk or z0ydk fails, and otherwise returns a new object filled by the
        /// reading overload.
        /// </summary>
        public static RenraNia.Writer.Security.DocumentSecurityOptions z0adk(z0ZzZzmij p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (p0.z0hdk() && p0.z0ydk())
            {
                RenraNia.Writer.Security.DocumentSecurityOptions options = new RenraNia.Writer.Security.DocumentSecurityOptions();
                z0zfk(p0, options);
                return options;
            }
            return null;
        }

        /// <summary>
        /// Reads DocumentOptions using the same pattern. The fill call resolves to the looping
        /// DocumentOptions reader below, which calls z0ydk again at its start, so the reader is
        /// tested twice before any entry is read.
        /// </summary>
        public static RenraNia.Writer.DocumentOptions z0qdk(z0ZzZzmij p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (p0.z0hdk() && p0.z0ydk())
            {
                RenraNia.Writer.DocumentOptions options = new RenraNia.Writer.DocumentOptions();
                z0zfk(p0, options);
                return options;
            }
            return null;
        }

        /// <summary>
        /// A public parameterless constructor. Every other member shown is static, so an instance
        /// holds no state used here.
        /// </summary>
        public z0ZzZzhek()
        {
        }
        /// <summary>
        /// Writes TrackVisibleConfig under its own key, using the same null checks and the same
        /// opening and closing calls as the other writers.
        /// </summary>
        public static void z0zfk(z0ZzZznij p0, RenraNia.Writer.TrackVisibleConfig p1)
        {
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
            }
            p0.z0ldk(1078473565944287168L);
            // Two int entries use the constant 1, and the Enabled flag uses true. The three color
            // strings that follow take the two-argument overload.
            p0.z0zfk(-3147103753356545759L, p1.z0hdk(), 1);
            p0.z0zfk(-2718419472649367040L, p1.Enabled, true);
            p0.z0zfk(-353247288361449052L, p1.z0zfk(), 1);
            p0.z0zfk(-968183764934819987L, p1.BackgroundColorString);
            p0.z0zfk(-5269637643852924231L, p1.DeleteLineColorString);
            p0.z0zfk(8779326833664884310L, p1.UnderLineColorString);
            // Closes the TrackVisibleConfig block opened by the z0ldk call above.
            p0.z0jdk();
        }

        /// <summary>
        /// Fills an existing DocumentOptions from the reader. Here the reader is checked before the
        /// target, the opposite order to the writers. The loop reads keyed entries until z0hdk
        /// returns false or z0ndk returns true.
        /// </summary>
        public static void z0zfk(z0ZzZzmij p0, RenraNia.Writer.DocumentOptions p1)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // If z0ydk fails, the method returns quietly and leaves the target untouched.
            if (!p0.z0ydk())
            {
                return;
            }
            while (p0.z0hdk())
            {
                // When z0ndk returns true the method stops at once, and any nested options already
                // assigned stay on the target.
                if (p0.z0ndk())
                {
                    return;
                }
                // When z0lsk is false, the entry is skipped and the loop goes back to z0hdk.
                // Progress through the stream depends on the reader's own calls.
                if (!p0.z0lsk())
                {
                    continue;
                }
                // Four keys are recognised: they set SecurityOptions, EditOptions, BehaviorOptions
                // and ViewOptions. Any other key matches no branch and is ignored. A repeated key
                // builds a new object that replaces the earlier one.
                long key = p0.z0vdk();
                if (key == -6347709825316459365L)
                {
                    // A fresh object is assigned only when both checks pass, so a failed check
                    // keeps whatever value the property already had.
                    if (p0.z0hdk() && p0.z0ydk())
                    {
                        RenraNia.Writer.Security.DocumentSecurityOptions options = new RenraNia.Writer.Security.DocumentSecurityOptions();
                        z0zfk(p0, options);
                        p1.SecurityOptions = options;
                    }
                }
                else if (key == -5962843782450893937L)
                {
                    if (p0.z0hdk() && p0.z0ydk())
                    {
                        RenraNia.Writer.DocumentEditOptions options4 = new RenraNia.Writer.DocumentEditOptions();
                        z0zfk(p0, options4);
                        p1.EditOptions = options4;
                    }
                }
                else if (key == -5642897986042986619L)
                {
                    if (p0.z0hdk() && p0.z0ydk())
                    {
                        RenraNia.Writer.DocumentBehaviorOptions options2 = new RenraNia.Writer.DocumentBehaviorOptions();
                        z0zfk(p0, options2);
                        p1.BehaviorOptions = options2;
                    }
                }
                else if (key == 6473212821290105886L)
                {
                    // This is the same test as in the other branches, written with a flag: it
                    // stays false when z0hdk fails and otherwise takes the result of z0ydk.
                    bool flag = false;
                    if (p0.z0hdk())
                    {
                        flag = p0.z0ydk();
                    }
                    if (flag)
                    {
                        RenraNia.Writer.DocumentViewOptions options3 = new RenraNia.Writer.DocumentViewOptions();
                        z0zfk(p0, options3);
                        p1.ViewOptions = options3;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a ListItemCollection from bytes by wrapping them in a reader with a null encoding
        /// and passing it to z0wdk. An empty array is treated like null: both throw
        /// ArgumentNullException, so an empty payload is an error rather than an empty collection.
        /// </summary>
        public static RenraNia.Writer.Data.ListItemCollection z0kdk(byte[] p0)
        {
            if ((p0 != null) && (p0.Length != 0))
            {
                return z0wdk(new z0ZzZzmij(p0, (System.Text.Encoding)null));
            }
            throw new System.ArgumentNullException(z0ZzZzahf.z0zsk);
        }
    }
}
