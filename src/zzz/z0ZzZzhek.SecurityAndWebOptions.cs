#pragma warning disable 108
namespace zzz
{
    using System;
    
    
    public partial class z0ZzZzhek
    {
        
        /// <summary>
        /// Fills p1 in place from p0. Nothing here resets p1 first, so a setting whose key never
        /// shows up keeps the value p1 already held, whether that came from its constructor or an
        /// earlier caller.
        /// </summary>
        public static void z0zfk(z0ZzZzmij p0, RenraNia.Writer.Security.DocumentSecurityOptions p1)
        {
            // key holds the long returned by z0vdk for the current entry. The case labels are
            // compared against it exactly as they stand.
            long key;
            bool canLoadItem;
            // Both null checks run before p0 is touched, so a null argument throws without
            // advancing the reader. The parameter names come from the z0ZzZzalf and z0ZzZzzzg
            // constants.
            if (p0 == null) {
                throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (p1 == null) {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // When z0ydk returns false the method returns quietly before the loop, leaving p1
            // exactly as it was passed in. It does not throw.
            canLoadItem = p0.z0ydk();
            if (canLoadItem == false) {
                return;
            }
            // The loop has two exits: z0hdk returning false ends it at the top, and z0ndk
            // returning true breaks out before any key is read. The nested cases below call z0hdk
            // again themselves.
            while (p0.z0hdk()) {
                if (p0.z0ndk() == true) {
                    break;
                }
                // A key is read only when z0lsk is true. Otherwise this pass assigns nothing and
                // control goes straight back to the z0hdk test.
                if (p0.z0lsk() == true) {
                    key = p0.z0vdk();
                    // There is no default branch. A key that matches no case changes nothing on
                    // p1, and the loop simply moves on to its next test.
                    switch (key) {
                        case -8663283937577523246L:
                            p1.CreatorTipFormatString = p0.z0cdk();
                            break;
                        case -7630287609772949565L:
                            p1.PowerfulSignDocument = p0.z0zdk();
                            break;
                        case -7061807850647319881L:
                            p1.RealDeleteOwnerContent = p0.z0zdk();
                            break;
                        case -7024058309315152151L:
                            // The nested TrackVisibleConfig is built only when z0hdk and z0ydk
                            // both return true. It is filled by the z0zfk overload for that type
                            // on the same p0, then assigned. If either check fails,
                            // TrackVisibleLevel1 keeps its earlier value rather than becoming
                            // null. Levels 0, 2 and 3 below follow the same pattern.
                            if (p0.z0hdk() && p0.z0ydk()) {
                                RenraNia.Writer.TrackVisibleConfig level1Config = new RenraNia.Writer.TrackVisibleConfig();
                                z0zfk(p0, level1Config);
                                p1.TrackVisibleLevel1 = level1Config;
                            }
                            break;
                        case -6795007395577167757L:
                            p1.EnableLogicDelete = p0.z0zdk();
                            break;
                        case -5413905039400344027L:
                            p1.DeleterTipFormatString = p0.z0cdk();
                            break;
                        case -3954189561929765584L:
                            p1.AutoEnablePermissionWhenUserLogin = p0.z0zdk();
                            break;
                        case -1710026447559940540L:
                            // This value, and the ones at the z0zfk and z0kdk calls further down,
                            // go through methods on p1 rather than property setters. All three are
                            // read with z0zdk, the same call used for settings such as
                            // EnablePermission.
                            p1.z0ldk(p0.z0zdk());
                            break;
                        case -1663942874644570251L:
                            // Same guarded nested read as level 1. A failed check leaves
                            // TrackVisibleLevel2 untouched.
                            if (p0.z0hdk() && p0.z0ydk()) {
                                RenraNia.Writer.TrackVisibleConfig level2Config = new RenraNia.Writer.TrackVisibleConfig();
                                z0zfk(p0, level2Config);
                                p1.TrackVisibleLevel2 = level2Config;
                            }
                            break;
                        case 2641230344261889432L:
                            // Same guarded nested read for level 0. A failed check leaves
                            // TrackVisibleLevel0 as it was.
                            if (p0.z0hdk() && p0.z0ydk()) {
                                RenraNia.Writer.TrackVisibleConfig level0Config = new RenraNia.Writer.TrackVisibleConfig();
                                z0zfk(p0, level0Config);
                                p1.TrackVisibleLevel0 = level0Config;
                            }
                            break;
                        case 2828156198418127991L:
                            // Same guarded nested read for level 3. A failed check leaves
                            // TrackVisibleLevel3 as it was.
                            if (p0.z0hdk() && p0.z0ydk()) {
                                RenraNia.Writer.TrackVisibleConfig level3Config = new RenraNia.Writer.TrackVisibleConfig();
                                z0zfk(p0, level3Config);
                                p1.TrackVisibleLevel3 = level3Config;
                            }
                            break;
                        case 2946862540452062830L:
                            p1.EnablePermission = p0.z0zdk();
                            break;
                        case 3570534561792805489L:
                            p1.CanModifyDeleteSameLevelContent = p0.z0zdk();
                            break;
                        case 3834288069773471898L:
                            p1.ShowNewContentMarkForFirstHistory = p0.z0zdk();
                            break;
                        case 5102073150248217993L:
                            // String settings such as CAServerIP and the two tip format strings
                            // are read with z0cdk.
                            p1.CAServerIP = p0.z0cdk();
                            break;
                        case 6059171042753682548L:
                            // The number from z0gsk is cast straight to DCCAMode. A C# enum cast
                            // does not check that the number is a defined member, so an unlisted
                            // value is stored as is.
                            p1.CAMode = ((RenraNia.Writer.DCCAMode)(p0.z0gsk()));
                            break;
                        case 7200838485026708950L:
                            p1.z0zfk(p0.z0zdk());
                            break;
                        case 8566701008428774659L:
                            p1.ShowFlagForOnlySoftwareSign = p0.z0zdk();
                            break;
                        case 8751593206649229212L:
                            p1.z0kdk(p0.z0zdk());
                            break;
                        case 9201670779334614459L:
                            // CAServerPort is read with z0tdk, a different call from the string
                            // and z0zdk reads. Each case must use the reader call that matches how
                            // its value was stored.
                            p1.CAServerPort = p0.z0tdk();
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes p1 into p0 as a sequence bracketed by z0ldk at the start and z0jdk at the end.
        /// Each setting becomes z0zfk(key, value), or z0zfk(key, value, default) when a default
        /// literal is supplied. The order of calls sets the order of entries in p0. The reader
        /// above matches by key, so order does not affect reading there.
        /// </summary>
        public static void z0zfk(z0ZzZznij p0, RenraNia.Writer.Controls.WebWriterControlOptions p1)
        {
            // Here p1 is checked before p0, the reverse of the reader's order. Either null throws
            // before anything is written.
            if (p1 == null) {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (p0 == null) {
                throw new System.ArgumentNullException(z0ZzZzeff.z0yak);
            }
            // Opens the sequence with a fixed key. The closing z0jdk call at the end pairs with
            // it.
            p0.z0ldk(118971814765709470L);
            p0.z0zfk(7818801117976190712L, p1.z0odk());
            p0.z0zfk(8106977213280663447L, p1.AJAXAsync);
            // The third argument is the default given for that entry and mirrors the literal in
            // the call. For example, AllowCopy passes true, AutoFixFontSize9 passes 9f,
            // LocalServerPort passes 2020 and PrintCopies passes 1. Keep each default in step with
            // the matching setting when changing one.
            p0.z0zfk(1371262546368202936L, p1.AllowCopy, true);
            p0.z0zfk(1723011824188959714L, p1.AllowDrop, true);
            p0.z0zfk(-457317881151244466L, p1.AllowSmallPiecesWhenMergeDocument, false);
            p0.z0zfk(-5669882363970622796L, p1.z0tsk());
            p0.z0zfk(-4567955381888835688L, p1.AutoFixElementNameWhenPaste, false);
            p0.z0zfk(-6445319478769442117L, p1.AutoFixFontName, true);
            p0.z0zfk(2456299619408825691L, p1.AutoFixFontSize9, 9f);
            p0.z0zfk(-4663332924905844407L, p1.AutoGenerateCABFile, true);
            p0.z0zfk(3538841255458517375L, p1.AutoGenerateOrderedList, false);
            p0.z0zfk(-1920489608266574848L, p1.AutoHeightInMobileDevice, true);
            p0.z0zfk(-3641896694589784751L, p1.z0wsk(), false);
            p0.z0zfk(8781700570901399149L, p1.z0qsk(), true);
            p0.z0zfk(4021767342600236804L, p1.AutoSaveIntervalInSecond, 0);
            p0.z0zfk(-7108912876748843333L, p1.AutoZoom, false);
            // Enum-like values are narrowed to byte, and their defaults are written as byte
            // literals too, so the byte form of z0zfk is picked. For example, BrowserStyle is cast
            // to int and then to byte with default 0, while the value at this call uses default 2.
            p0.z0zfk(-1288409163017972038L, (byte)(p1.z0ask()), ((byte)(2)));
            p0.z0zfk(-3031326619809926219L, p1.z0jdk());
            p0.z0zfk(-144574918911421763L, p1.BindingDataOnlyToBlankField, false);
            p0.z0zfk(-6977236520764418703L, (byte)((int)(p1.BlankCellPrintSlantStyle)), ((byte)(0)));
            p0.z0zfk(-1407296900041364961L, (byte)((int)(p1.BrowserStyle)), ((byte)(0)));
            p0.z0zfk(-6835031953522228245L, p1.CABUrl);
            p0.z0zfk(-5605047427290186547L, p1.CABVersion);
            p0.z0zfk(8748727739709717764L, p1.Chartset);
            p0.z0zfk(2834933468541052989L, p1.z0cdk());
            p0.z0zfk(7753772217246176887L, p1.z0ksk());
            p0.z0zfk(-7138766545785372847L, (byte)((int)(p1.ClientContextMenuType)), ((byte)(0)));
            p0.z0zfk(-2689774979596119832L, p1.z0xsk());
            p0.z0zfk(-3779013300293035645L, p1.CloneTableContentWithOnlyCleanField, false);
            p0.z0zfk(-3357664461298544653L, p1.z0vsk(), false);
            p0.z0zfk(-3744771099566090211L, (byte)((int)(p1.CommentVisibility)), ((byte)(0)));
            p0.z0zfk(3709348114388477458L, p1.CommentVisible, true);
            p0.z0zfk(-4658399550626317833L, p1.CompressSessionData, true);
            p0.z0zfk(-5635185887466018729L, (byte)(p1.z0isk()), ((byte)(0)));
            p0.z0zfk(6826956464129676417L, p1.z0sak());
            p0.z0zfk(8242170897466928084L, p1.CrossDomain, false);
            // CurrentLoadOptions is narrowed to byte like the others but written without a
            // default. It uses the same two-argument form as CABUrl, CABVersion and the other
            // string entries.
            p0.z0zfk(1910745205413191859L, (byte)((int)(p1.CurrentLoadOptions)));
            p0.z0zfk(-4885103966213792736L, p1.z0adk());
            p0.z0zfk(-3894898791360517311L, p1.z0lak());
            p0.z0zfk(6621943124041818957L, p1.z0gsk_caldavel20250110151206(), 0);
            p0.z0zfk(4662383880010803942L, p1.z0zsk());
            p0.z0zfk(5752671109823794168L, p1.z0zfk());
            p0.z0zfk(5313024766882186555L, p1.CustomLogoImage);
            p0.z0zfk(-9058319069680771081L, p1.z0aak());
            p0.z0zfk(7589303378836396783L, p1.dataSourceHandleText, false);
            p0.z0zfk(-592137941393854722L, p1.DebugMode, false);
            p0.z0zfk(-8935416252440903725L, p1.DefaultFontName);
            p0.z0zfk(1972122210642683869L, p1.DefaultFontSize, -1f);
            p0.z0zfk(-1354701867820997895L, p1.DocumentBufferedName);
            p0.z0zfk(9174237148281071347L, p1.DragImageAllowedExceedBoundary, false);
            p0.z0zfk(7659056925422393371L, p1.EnableBrowseCache, true);
            p0.z0zfk(-6249131173283354981L, p1.EnableEncryptView, true);
            p0.z0zfk(-21317837249095807L, p1.EnableLandscapeView, true);
            // EnablePermission is written under 2946862540452062830, the same constant the reader
            // above matches for DocumentSecurityOptions.EnablePermission. A key value can
            // therefore name a setting of the same name across both option types.
            p0.z0zfk(2946862540452062830L, p1.EnablePermission, false);
            p0.z0zfk(2487046629021968484L, p1.EnableValueFormat, true);
            p0.z0zfk(-7043513833284061040L, p1.ExcludeKeywords);
            p0.z0zfk(-2214119131544187169L, p1.z0hsk(), false);
            p0.z0zfk(623856982990029579L, (byte)(p1.z0ysk()), ((byte)(0)));
            p0.z0zfk(-8440097522677497507L, p1.FixedHeader, false);
            p0.z0zfk(-1929678229732780005L, p1.z0esk(), false);
            p0.z0zfk(-2995553143545567779L, p1.z0zdk(), false);
            p0.z0zfk(-8966203049398265974L, (byte)(p1.z0ndk()), ((byte)(0)));
            p0.z0zfk(-310411055475710967L, p1.z0fak(), false);
            p0.z0zfk(5328763419671984486L, p1.FreeSelection, false);
            p0.z0zfk(2664706308392618840L, p1.z0nsk(), false);
            p0.z0zfk(-8683471602897161225L, p1.z0lsk(), false);
            p0.z0zfk(-3345640283283165499L, p1.z0dak(), true);
            p0.z0zfk(967001775070009985L, (byte)((int)(p1.HeaderFooterPrintVisibility)), ((byte)(0)));
            p0.z0zfk(-5649993964208241043L, p1.HeaderFooterReadOnly, false);
            p0.z0zfk(2412712906497257291L, p1.HeaderFooterSelect, false);
            p0.z0zfk(5110518541786140130L, p1.z0bdk(), true);
            p0.z0zfk(8356214652097331954L, p1.IgnoreErrorWhenMergingDocument, false);
            p0.z0zfk(1444982105239917108L, p1.z0edk(), true);
            p0.z0zfk(-3799049939361085412L, p1.IndentHtmlCode, false);
            p0.z0zfk(-4069589043195956655L, p1.InitJSUsingAJAX, false);
            p0.z0zfk(7988525463749324219L, p1.InnerSPBDCS);
            p0.z0zfk(7451323634443073022L, p1.InsertImageButtonID);
            p0.z0zfk(5687385566540224942L, p1.isActiveCurrentComment, true);
            p0.z0zfk(6835625817162664808L, (byte)(p1.z0idk()), ((byte)(2)));
            p0.z0zfk(-5734098936325996717L, p1.isTransformLandscape, true);
            p0.z0zfk(-8449173126037925204L, p1.KBLibraryUrl);
            p0.z0zfk(-7450122423549372123L, p1.KeepLineBreak, true);
            p0.z0zfk(-7484591868815250542L, p1.LicenseServicePageUrl);
            p0.z0zfk(-7336954343602611761L, p1.LocalFileMode, false);
            p0.z0zfk(-204864024330139812L, p1.LocalServerPort, 2020);
            p0.z0zfk(-2492980246249427778L, p1.z0fdk(), false);
            p0.z0zfk(5358963492291076202L, p1.MaxPageCount, 0);
            p0.z0zfk(2392899808573088386L, p1.MergeCommentNode, false);
            p0.z0zfk(5849208796585275194L, p1.MinContentPixelHeight, 0);
            p0.z0zfk(-5578022074209212971L, (byte)(p1.z0fsk()), ((byte)(0)));
            p0.z0zfk(3948642200160648512L, p1.z0dsk(), false);
            p0.z0zfk(-4175278041980852484L, p1.MultiPage, false);
            p0.z0zfk(-1910670457007171994L, p1.NarrowBorder, false);
            p0.z0zfk(5395560133300589887L, p1.z0rdk(), false);
            p0.z0zfk(6990850519571391126L, p1.OutputBase64ServerMessage, false);
            p0.z0zfk(1879098134718821643L, p1.OutputFieldBorderChar, false);
            p0.z0zfk(-5435980554485895162L, p1.OutputHeaderFooter, true);
            p0.z0zfk(-5997327648450472513L, p1.z0qak(), true);
            p0.z0zfk(-5156388130949717491L, p1.OutputMedicalExpressionUsingEditableHtml, false);
            p0.z0zfk(-7199630408251765446L, p1.OutputMedicalExpressionUsingPrintHtml, false);
            p0.z0zfk(7579824510360552235L, p1.OutputOriginUserTrackInfos, false);
            p0.z0zfk(3296428784442466278L, p1.z0gdk(), false);
            p0.z0zfk(4332004917529620038L, p1.OutputRowHeight, true);
            // The int entries from z0usk and z0osk use -1 as their default, unlike most int
            // entries here, which use 0.
            p0.z0zfk(-5158759140315476757L, p1.z0usk(), -1);
            p0.z0zfk(3996998687232576327L, p1.z0ydk());
            p0.z0zfk(-543545361116990610L, p1.PageShadow, true);
            p0.z0zfk(-5947207406690805289L, p1.PageTitlePosition);
            p0.z0zfk(-7885193837130333786L, p1.PageViewInMobileDevice, false);
            p0.z0zfk(-5130856592509664304L, p1.PageZoomRate, 1f);
            p0.z0zfk(3832107787168079913L, p1.z0hak(), 20);
            p0.z0zfk(2146098932314292170L, p1.z0tdk(), false);
            p0.z0zfk(7632640708812346219L, p1.PreviewUseAdvancedLayout, false);
            p0.z0zfk(5881448056134561912L, p1.PrintCollate, false);
            p0.z0zfk(7085497532649802980L, p1.PrintCopies, 1);
            p0.z0zfk(-9169105668169356518L, p1.PrintENSPasWhitespace, false);
            p0.z0zfk(-2739748490316311958L, p1.PrintImageUsingCompressedData, false);
            p0.z0zfk(2115868602011290658L, (byte)((int)(p1.PrintMode)), ((byte)(0)));
            p0.z0zfk(2768920996846023958L, p1.PrintSpecifyPageIndexsString);
            p0.z0zfk(-7984856581871953449L, p1.PrintZoomRate, 1f);
            p0.z0zfk(-1733148455275817803L, p1.z0sdk());
            p0.z0zfk(-7777217046725489781L, p1.z0xdk());
            p0.z0zfk(4939943621022715142L, p1.z0psk(), false);
            p0.z0zfk(-1384605701771229962L, p1.z0osk(), -1);
            p0.z0zfk(35263219772082366L, p1.RemoveWhiteCharBeforePWhenPrint, false);
            p0.z0zfk(-5044436050111815976L, p1.ResourceReferencePath);
            p0.z0zfk(-5971917997508758391L, p1.z0wak(), true);
            p0.z0zfk(-565880429399462215L, p1.ServerEventNameList);
            p0.z0zfk(-6708617905149443324L, p1.z0ldk(), 0);
            p0.z0zfk(-1477594504669835647L, p1.z0jsk());
            p0.z0zfk(5083111806822527283L, p1.SessionTimeout, 0);
            p0.z0zfk(4690964878802165302L, p1.ShowDebugInfo, false);
            p0.z0zfk(-8791044794454089912L, p1.ShowJSVersionConflictTip, true);
            p0.z0zfk(-8119883315595079468L, p1.ShowMainDocumentBodyWhenMultiDocument, true);
            p0.z0zfk(-7424406511816437105L, p1.ShowMarginLine, false);
            p0.z0zfk(-8497595529429379847L, p1.ShowPageBorderLine, true);
            p0.z0zfk(-1345329939167537208L, p1.ShowPageLineForEdit, false);
            p0.z0zfk(-738646237939412394L, p1.SupportActiveX, true);
            p0.z0zfk(-7203619934634410722L, p1.z0ddk(), true);
            p0.z0zfk(-8630176253442492798L, p1.TidyHtmlForEdit, false);
            p0.z0zfk(-8461310694660753448L, p1.z0gak(), false);
            p0.z0zfk(2072096240309088712L, p1.TransformUseBase64, false);
            p0.z0zfk(-5443792783845106772L, p1.UrlEncodeCountForPostData, 2);
            p0.z0zfk(7558027799611686518L, p1.z0vdk(), false);
            p0.z0zfk(4870377633141050182L, (byte)((int)(p1.UseDorriTraMiniJS)), ((byte)(2)));
            p0.z0zfk(6101303483977164340L, p1.ValidateFieldUsingText, false);
            p0.z0zfk(7409648986333259098L, (byte)(p1.z0pdk()), ((byte)(2)));
            p0.z0zfk(-3559150069912956251L, p1.WaitingImg);
            // The default literal for z0eak is passed as is.
            p0.z0zfk(-4162070226149877977L, p1.z0eak(), -5526613);
            p0.z0zfk(4168219449512471803L, p1.WorkspaceBackColorString);
            p0.z0zfk(-8890619459613707171L, p1.z0jak());
            p0.z0zfk(-4867344411477129143L, p1.WriteJSStringResourcesInDocument, false);
            p0.z0zfk(7096251574007532481L, p1.WriterControlWebServiceUrl);
            p0.z0zfk(-5123001768147446799L, p1.WriteScriptRefence, true);
            // The nested entry is written only when z0wdk returns non-null. z0wdk is evaluated
            // twice, once for the test and once for the argument. The nested write sits between
            // z0zfk(1678640934681401359L) and p0.z0hdk(), and those two calls should stay paired
            // around it.
            if (p1.z0wdk() != null) {
                p0.z0zfk(1678640934681401359L);
                z0zfk(p0, p1.z0wdk());
                p0.z0hdk();
            }
            // Runs whether or not the nested entry was written, closing what z0ldk opened at the
            // start of this method.
            p0.z0jdk();
        }
        
        
        /// <summary>
        /// Builds an XAttribute from p0 using the same guard as the TrackVisibleConfig cases. If
        /// z0hdk and z0ydk both return true, a new attribute is filled by the XAttribute overload
        /// of z0zfk and returned. Otherwise the result is null, not an empty attribute, so callers
        /// must handle null. A null p0 throws before any read.
        /// </summary>
        public static RenraNia.Writer.Dom.XAttribute z0hdk(z0ZzZzmij p0)
        {
            if (p0 == null) {
                throw new System.ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (p0.z0hdk() && p0.z0ydk()) {
                RenraNia.Writer.Dom.XAttribute attribute = new RenraNia.Writer.Dom.XAttribute();
                z0zfk(p0, attribute);
                return attribute;
            }
            return null;
        }
    }
}
#pragma warning restore 108
