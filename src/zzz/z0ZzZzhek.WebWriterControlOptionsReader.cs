/*
 * Fills a WebWriterControlOptions object from keyed entries taken from a z0ZzZzmij reader. The
 * single static method checks both arguments and asks the reader through z0ydk whether to start.
 * It then loops while z0hdk holds, returning early when z0ndk reports true and skipping passes
 * where z0lsk is false. For each remaining entry, a 64-bit key from z0vdk selects one case, which
 * calls the reader method matching the target member (z0zdk, z0cdk, z0tdk, z0adk, z0ddk or z0gsk)
 * and stores the result on the options. One key instead opens a nested DocumentOptions object,
 * which is read through another z0zfk overload on the same reader and then handed to the options.
 */
using System;
using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Serialization.Html;

namespace zzz
{
    public partial class z0ZzZzhek
    {
        /// <summary>
        /// The caller supplies an options instance that already exists, so any member whose key
        /// never appears keeps the value it had before the call. All results land on that object.
        /// </summary>
        public static void z0zfk(z0ZzZzmij reader, RenraNia.Writer.Controls.WebWriterControlOptions options)
        {
            // Both null checks run before any reader call, so a null argument throws
            // ArgumentNullException without touching the reader. The parameter names come from
            // static fields rather than literals.
            if (reader == null) throw new ArgumentNullException(z0ZzZzalf.z0xdk);
            if (options == null) throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            // When z0ydk returns false the method returns at once, leaving options unchanged and
            // never entering the loop.
            if (!reader.z0ydk()) return;
            // Each pass handles at most one keyed entry. The loop ends when z0hdk returns false,
            // or when z0ndk returns true inside it.
            while (reader.z0hdk())
            {
                // A true result from z0ndk returns from the whole method, not just the loop, so no
                // further entries are read by this call.
                if (reader.z0ndk()) return;
                // When z0lsk is false the pass ends before z0vdk is called, so no key is read and
                // no member is set on that iteration.
                if (!reader.z0lsk()) continue;
                // The key is a signed 64-bit value compared against constant case labels. A key
                // with no matching label falls out of the switch and changes nothing.
                long h = reader.z0vdk();
                // The labels are listed in ascending numeric order. Property cases assign
                // directly, so a key that arrives twice leaves the later value in place. For
                // example, two entries with key 5083111806822527283 leave SessionTimeout holding
                // the second z0tdk result.
                switch (h)
                {
                    // Each scalar case makes exactly one reader call for its value and stores that
                    // result unchanged.
                    case -9169105668169356518L: options.PrintENSPasWhitespace = reader.z0zdk(); break;
                    // This key targets a method rather than a property: the value is passed to
                    // z0ldk on options, and the overload is chosen by argument type. Here it is
                    // the z0tdk result; another key further down passes a z0zdk result.
                    case -9058319069680771081L: options.z0ldk(reader.z0tdk()); break;
                    // Enum-typed members are read through z0gsk and cast. A C# enum cast performs
                    // no range check, so a number outside the declared members is stored as is.
                    case -8966203049398265974L: options.FormView = (RenraNia.Writer.Controls.FormViewMode)reader.z0gsk(); break;
                    case -8935416252440903725L: options.DefaultFontName = reader.z0cdk(); break;
                    case -8890619459613707171L: options.WorkspaceBackgroundImage = reader.z0cdk(); break;
                    case -8791044794454089912L: options.ShowJSVersionConflictTip = reader.z0zdk(); break;
                    case -8683471602897161225L: options.GeneratePrintPreviewPDF = reader.z0zdk(); break;
                    case -8630176253442492798L: options.TidyHtmlForEdit = reader.z0zdk(); break;
                    case -8497595529429379847L: options.ShowPageBorderLine = reader.z0zdk(); break;
                    case -8461310694660753448L: options.TidyHtmlForPrint = reader.z0zdk(); break;
                    case -8449173126037925204L: options.KBLibraryUrl = reader.z0cdk(); break;
                    case -8440097522677497507L: options.FixedHeader = reader.z0zdk(); break;
                    case -8119883315595079468L: options.ShowMainDocumentBodyWhenMultiDocument = reader.z0zdk(); break;
                    // Zoom rates, DefaultFontSize and AutoFixFontSize9 are read with z0adk rather
                    // than z0tdk, so their values come from a different reader method than
                    // integer-style members such as PixelPageSpacing.
                    case -7984856581871953449L: options.PrintZoomRate = reader.z0adk(); break;
                    case -7885193837130333786L: options.PageViewInMobileDevice = reader.z0zdk(); break;
                    case -7777217046725489781L: options.RadioBoxUnCheckedImageBase64 = reader.z0cdk(); break;
                    case -7484591868815250542L: options.LicenseServicePageUrl = reader.z0cdk(); break;
                    case -7450122423549372123L: options.KeepLineBreak = reader.z0zdk(); break;
                    case -7424406511816437105L: options.ShowMarginLine = reader.z0zdk(); break;
                    case -7336954343602611761L: options.LocalFileMode = reader.z0zdk(); break;
                    case -7203619934634410722L: options.SupportFixedWidthInputFieldElement = reader.z0zdk(); break;
                    case -7199630408251765446L: options.OutputMedicalExpressionUsingPrintHtml = reader.z0zdk(); break;
                    // ClientContextMenuType follows the same z0gsk-and-cast pattern; changing the
                    // enum type here without changing the reader call would only change the cast.
                    case -7138766545785372847L: options.ClientContextMenuType = (WebClientContextMenuType)reader.z0gsk(); break;
                    case -7108912876748843333L: options.AutoZoom = reader.z0zdk(); break;
                    case -7043513833284061040L: options.ExcludeKeywords = reader.z0cdk(); break;
                    case -6977236520764418703L: options.BlankCellPrintSlantStyle = (RenraNia.Drawing.RectangleSlantSplitStyle)reader.z0gsk(); break;
                    case -6835031953522228245L: options.CABUrl = reader.z0cdk(); break;
                    // ServerSleepForDebug and the other z0tdk members receive whatever number the
                    // reader returns; this method checks no range before assigning.
                    case -6708617905149443324L: options.ServerSleepForDebug = reader.z0tdk(); break;
                    case -6445319478769442117L: options.AutoFixFontName = reader.z0zdk(); break;
                    case -6249131173283354981L: options.EnableEncryptView = reader.z0zdk(); break;
                    case -5997327648450472513L: options.OutputJavaScript = reader.z0zdk(); break;
                    case -5971917997508758391L: options.SerializeParameterValue = reader.z0zdk(); break;
                    case -5947207406690805289L: options.PageTitlePosition = reader.z0cdk(); break;
                    case -5734098936325996717L: options.isTransformLandscape = reader.z0zdk(); break;
                    case -5669882363970622796L: options.AttachedAJAXHeader = reader.z0cdk(); break;
                    case -5649993964208241043L: options.HeaderFooterReadOnly = reader.z0zdk(); break;
                    case -5635185887466018729L: options.ContentRenderMode = (WebWriterControlRenderMode)reader.z0gsk(); break;
                    case -5605047427290186547L: options.CABVersion = reader.z0cdk(); break;
                    case -5578022074209212971L: options.MobileLayoutMode = (RenraNia.Writer.Controls.WebClientMobileLayoutMode)reader.z0gsk(); break;
                    case -5443792783845106772L: options.UrlEncodeCountForPostData = reader.z0tdk(); break;
                    case -5435980554485895162L: options.OutputHeaderFooter = reader.z0zdk(); break;
                    // PageBackColor and WorkspaceBackColor both come from z0ddk.
                    // WorkspaceBackColorString is a separate string entry, read with z0cdk under
                    // its own key, so the two workspace colour members are set independently.
                    case -5158759140315476757L: options.PageBackColor = reader.z0ddk(); break;
                    case -5156388130949717491L: options.OutputMedicalExpressionUsingEditableHtml = reader.z0zdk(); break;
                    case -5130856592509664304L: options.PageZoomRate = reader.z0adk(); break;
                    // Several keys route to methods on options (z0jdk, z0ldk, z0sdk, z0gdk, z0fdk,
                    // z0hdk, z0zfk) instead of properties; what gets stored is decided inside
                    // those methods.
                    case -5123001768147446799L: options.z0jdk(reader.z0zdk()); break;
                    case -5044436050111815976L: options.ResourceReferencePath = reader.z0cdk(); break;
                    case -4885103966213792736L: options.CurrentUserID = reader.z0cdk(); break;
                    case -4867344411477129143L: options.WriteJSStringResourcesInDocument = reader.z0zdk(); break;
                    case -4663332924905844407L: options.AutoGenerateCABFile = reader.z0zdk(); break;
                    case -4658399550626317833L: options.CompressSessionData = reader.z0zdk(); break;
                    case -4567955381888835688L: options.AutoFixElementNameWhenPaste = reader.z0zdk(); break;
                    case -4175278041980852484L: options.MultiPage = reader.z0zdk(); break;
                    case -4162070226149877977L: options.WorkspaceBackColor = reader.z0ddk(); break;
                    case -4069589043195956655L: options.InitJSUsingAJAX = reader.z0zdk(); break;
                    case -3894898791360517311L: options.CurrentUserName = reader.z0cdk(); break;
                    // The name z0ldk is the same as in the earlier case, but the argument is the
                    // z0zdk result, so a different overload runs.
                    case -3799049939361085412L: options.z0ldk(reader.z0zdk()); break;
                    case -3779013300293035645L: options.CloneTableContentWithOnlyCleanField = reader.z0zdk(); break;
                    case -3744771099566090211L: options.CommentVisibility = (FunctionControlVisibility)reader.z0gsk(); break;
                    case -3641896694589784751L: options.AutoLine = reader.z0zdk(); break;
                    case -3559150069912956251L: options.WaitingImg = reader.z0cdk(); break;
                    case -3357664461298544653L: options.CommentPrintVisible = reader.z0zdk(); break;
                    case -3345640283283165499L: options.HeaderFooterEditable = reader.z0zdk(); break;
                    case -3031326619809926219L: options.BaseUrl = reader.z0cdk(); break;
                    // Like the other method-call cases, this one reads a single z0zdk value and
                    // passes it straight through with no local handling.
                    case -2995553143545567779L: options.z0sdk(reader.z0zdk()); break;
                    case -2739748490316311958L: options.PrintImageUsingCompressedData = reader.z0zdk(); break;
                    case -2689774979596119832L: options.ClientMachineName = reader.z0cdk(); break;
                    case -2492980246249427778L: options.LogUserEditTrack = reader.z0zdk(); break;
                    case -2214119131544187169L: options.ExcludeLogicDeleted = reader.z0zdk(); break;
                    case -1929678229732780005L: options.FixLineWidthUsingLetterSpacingWhenPrint = reader.z0zdk(); break;
                    case -1920489608266574848L: options.AutoHeightInMobileDevice = reader.z0zdk(); break;
                    case -1910670457007171994L: options.NarrowBorder = reader.z0zdk(); break;
                    case -1733148455275817803L: options.RadioBoxCheckedImageBase64 = reader.z0cdk(); break;
                    case -1477594504669835647L: options.ServicePageURL = reader.z0cdk(); break;
                    case -1407296900041364961L: options.BrowserStyle = (RenraNia.Common.XWebBrowsersStyle)reader.z0gsk(); break;
                    case -1384605701771229962L: options.RegisterCodeIndex = reader.z0tdk(); break;
                    case -1354701867820997895L: options.DocumentBufferedName = reader.z0cdk(); break;
                    case -1345329939167537208L: options.ShowPageLineForEdit = reader.z0zdk(); break;
                    // The z0gsk result is cast to int here, which selects the int overload among
                    // the several options.z0zfk overloads.
                    case -1288409163017972038L: options.z0zfk((int)reader.z0gsk()); break;
                    case -738646237939412394L: options.SupportActiveX = reader.z0zdk(); break;
                    case -592137941393854722L: options.DebugMode = reader.z0zdk(); break;
                    case -565880429399462215L: options.ServerEventNameList = reader.z0cdk(); break;
                    case -543545361116990610L: options.PageShadow = reader.z0zdk(); break;
                    case -457317881151244466L: options.AllowSmallPiecesWhenMergeDocument = reader.z0zdk(); break;
                    case -310411055475710967L: options.z0gdk(reader.z0zdk()); break;
                    case -204864024330139812L: options.LocalServerPort = reader.z0tdk(); break;
                    case -144574918911421763L: options.BindingDataOnlyToBlankField = reader.z0zdk(); break;
                    case -21317837249095807L: options.EnableLandscapeView = reader.z0zdk(); break;
                    case 35263219772082366L: options.RemoveWhiteCharBeforePWhenPrint = reader.z0zdk(); break;
                    case 623856982990029579L: options.FieldBorderPrintVisibility = (DCRenderVisibility)reader.z0gsk(); break;
                    case 967001775070009985L: options.HeaderFooterPrintVisibility = (ElementVisibility)reader.z0gsk(); break;
                    case 1371262546368202936L: options.AllowCopy = reader.z0zdk(); break;
                    case 1444982105239917108L: options.z0fdk(reader.z0zdk()); break;
                    // This key carries a nested DocumentOptions object rather than a scalar value.
                    case 1678640934681401359L:
                        // Both z0hdk and z0ydk must return true, checked in that order with
                        // short-circuiting, so z0ydk is not called when z0hdk is false. In either
                        // failure case no DocumentOptions is built and options.z0zfk is not
                        // called.
                        if (reader.z0hdk() && reader.z0ydk())
                        {
                            // A new DocumentOptions starts from its constructor defaults, so only
                            // the nested entries actually read change it.
                            RenraNia.Writer.DocumentOptions o = new DocumentOptions();
                            // Calls the z0zfk overload that takes a DocumentOptions, passing the
                            // same reader. The nested entries are therefore consumed before the
                            // outer loop resumes with its next z0hdk check.
                            z0zfk(reader, o);
                            // The object is handed over only after the nested read returns, so
                            // options.z0zfk receives it fully populated.
                            options.z0zfk(o);
                        }
                        break;
                    case 1723011824188959714L: options.AllowDrop = reader.z0zdk(); break;
                    case 1879098134718821643L: options.OutputFieldBorderChar = reader.z0zdk(); break;
                    case 1910745205413191859L: options.CurrentLoadOptions = (WebWriterControlLoadDocumentOptions)reader.z0gsk(); break;
                    // DefaultFontSize and DefaultFontName (the latter read with z0cdk) have
                    // separate keys, so either can appear without the other.
                    case 1972122210642683869L: options.DefaultFontSize = reader.z0adk(); break;
                    case 2072096240309088712L: options.TransformUseBase64 = reader.z0zdk(); break;
                    case 2115868602011290658L: options.PrintMode = (RenraNia.Printing.DCPrintMode)reader.z0gsk(); break;
                    case 2146098932314292170L: options.PositiveSpecifyWidthFieldAsInputElement = reader.z0zdk(); break;
                    case 2392899808573088386L: options.MergeCommentNode = reader.z0zdk(); break;
                    case 2412712906497257291L: options.HeaderFooterSelect = reader.z0zdk(); break;
                    case 2456299619408825691L: options.AutoFixFontSize9 = reader.z0adk(); break;
                    case 2487046629021968484L: options.EnableValueFormat = reader.z0zdk(); break;
                    case 2664706308392618840L: options.GenerateFormElement = reader.z0zdk(); break;
                    case 2768920996846023958L: options.PrintSpecifyPageIndexsString = reader.z0cdk(); break;
                    case 2834933468541052989L: options.CheckBoxCheckedImageBase64 = reader.z0cdk(); break;
                    case 2946862540452062830L: options.EnablePermission = reader.z0zdk(); break;
                    case 3296428784442466278L: options.OutputPercentStyleLineHeight = reader.z0zdk(); break;
                    case 3538841255458517375L: options.AutoGenerateOrderedList = reader.z0zdk(); break;
                    case 3709348114388477458L: options.CommentVisible = reader.z0zdk(); break;
                    case 3832107787168079913L: options.PixelPageSpacing = reader.z0tdk(); break;
                    case 3948642200160648512L: options.z0hdk(reader.z0zdk()); break;
                    case 3996998687232576327L: options.PageName = reader.z0cdk(); break;
                    // AutoSaveIntervalInSecond, SessionTimeout, MaxPageCount and similar counts
                    // come from z0tdk. Zero or negative values reach the setters unchanged from
                    // this method.
                    case 4021767342600236804L: options.AutoSaveIntervalInSecond = reader.z0tdk(); break;
                    case 4168219449512471803L: options.WorkspaceBackColorString = reader.z0cdk(); break;
                    case 4332004917529620038L: options.OutputRowHeight = reader.z0zdk(); break;
                    case 4662383880010803942L: options.CustomCSSString = reader.z0cdk(); break;
                    case 4690964878802165302L: options.ShowDebugInfo = reader.z0zdk(); break;
                    // UseDorriTraMiniJS is not set from z0zdk like its boolean-looking neighbours.
                    // Its value arrives through z0gsk and is cast to DCBooleanValueHasDefault.
                    case 4870377633141050182L: options.UseDorriTraMiniJS = (DCBooleanValueHasDefault)reader.z0gsk(); break;
                    // This is the bool overload of options.z0zfk; other keys reach its int,
                    // DocumentOptions and string overloads.
                    case 4939943621022715142L: options.z0zfk(reader.z0zdk()); break;
                    case 5083111806822527283L: options.SessionTimeout = reader.z0tdk(); break;
                    case 5110518541786140130L: options.HeightCompress = reader.z0zdk(); break;
                    case 5313024766882186555L: options.CustomLogoImage = reader.z0cdk(); break;
                    case 5328763419671984486L: options.FreeSelection = reader.z0zdk(); break;
                    case 5358963492291076202L: options.MaxPageCount = reader.z0tdk(); break;
                    case 5395560133300589887L: options.OldBrowser = reader.z0zdk(); break;
                    case 5687385566540224942L: options.isActiveCurrentComment = reader.z0zdk(); break;
                    case 5752671109823794168L: options.CustomizeSpanInputElementBorderCssStyle = reader.z0cdk(); break;
                    case 5849208796585275194L: options.MinContentPixelHeight = reader.z0tdk(); break;
                    case 5881448056134561912L: options.PrintCollate = reader.z0zdk(); break;
                    case 6101303483977164340L: options.ValidateFieldUsingText = reader.z0zdk(); break;
                    case 6621943124041818957L: options.CurrentUserPermissionLevel = reader.z0tdk(); break;
                    case 6826956464129676417L: options.ControlName = reader.z0cdk(); break;
                    // IsMobileDevice is an enum cast from z0gsk, unlike PageViewInMobileDevice and
                    // AutoHeightInMobileDevice, which use z0zdk.
                    case 6835625817162664808L: options.IsMobileDevice = (RenraNia.Writer.Controls.DCOptionMode)reader.z0gsk(); break;
                    case 6990850519571391126L: options.OutputBase64ServerMessage = reader.z0zdk(); break;
                    case 7085497532649802980L: options.PrintCopies = reader.z0tdk(); break;
                    case 7096251574007532481L: options.WriterControlWebServiceUrl = reader.z0cdk(); break;
                    case 7409648986333259098L: options.ViewStyle = (RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle)reader.z0gsk(); break;
                    case 7451323634443073022L: options.InsertImageButtonID = reader.z0cdk(); break;
                    case 7558027799611686518L: options.UseClassAttribute = reader.z0zdk(); break;
                    case 7579824510360552235L: options.OutputOriginUserTrackInfos = reader.z0zdk(); break;
                    case 7589303378836396783L: options.dataSourceHandleText = reader.z0zdk(); break;
                    case 7632640708812346219L: options.PreviewUseAdvancedLayout = reader.z0zdk(); break;
                    case 7659056925422393371L: options.EnableBrowseCache = reader.z0zdk(); break;
                    case 7753772217246176887L: options.CheckBoxUnCheckedImageBase64 = reader.z0cdk(); break;
                    case 7818801117976190712L: options.AdditionPageTitle = reader.z0cdk(); break;
                    case 7988525463749324219L: options.InnerSPBDCS = reader.z0cdk(); break;
                    case 8106977213280663447L: options.AJAXAsync = reader.z0cdk(); break;
                    case 8242170897466928084L: options.CrossDomain = reader.z0zdk(); break;
                    case 8356214652097331954L: options.IgnoreErrorWhenMergingDocument = reader.z0zdk(); break;
                    // The last method-call case passes a z0cdk string into the string overload of
                    // options.z0zfk.
                    case 8748727739709717764L: options.z0zfk(reader.z0cdk()); break;
                    case 8781700570901399149L: options.AutoPostBack = reader.z0zdk(); break;
                    // This is the highest key. After it the switch ends and control returns to the
                    // z0hdk loop condition for the next entry.
                    case 9174237148281071347L: options.DragImageAllowedExceedBoundary = reader.z0zdk(); break;
                }
            }
        }
    }
}
