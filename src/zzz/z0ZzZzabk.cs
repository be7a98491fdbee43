/*
 * Turns an XTextDocument and the control's WebWriterControlOptions into output on the
 * HtmlOutputProvider held in z0msk. The one-argument z0ldk opens an element and writes name/value
 * pairs taken from the document and the options. It also collects the page settings, watermark and
 * document info through a separate z0ZzZzvij writer and adds them as one HTML-attribute-encoded
 * value. The overload with a page and width opens nested elements for a width-sized container and
 * a title area, optionally adding a session-timeout element. Both read options through z0hdk(),
 * and both rely on z0msk's open and close calls staying balanced.
 */
namespace zzz
{
    [global::System.Serializable]
    internal partial class z0ZzZzabk
        : global::System.IDisposable
    {
        /// <summary>
        /// The list handed out directly by z0jdk().
        /// </summary>
        private global::System.Collections.Generic.List<int> z0mdk;
        private int z0ndk;
        private static readonly string z0bdk;
        internal string z0vdk;
        private global::System.Collections.Generic.Dictionary<global::RenraNia.Writer.Dom.XTextDocument, string> z0cdk;
        private static readonly string z0xdk;
        private static readonly string z0zdk;
        /// <summary>
        /// NonSerialized keeps this handler out of the serialized state of the Serializable class,
        /// so it is null after deserialization until set again.
        /// </summary>
        [global::System.NonSerialized]
        public global::RenraNia.Writer.Controls.QueryListItemsEventHandler z0lsk;
        private static string z0ksk;
        private z0ZzZzabk.z0myk z0jsk;
        private static readonly string z0hsk;
        private static readonly string z0gsk;
        private int z0fsk;
        private static readonly string z0dsk;
        /// <summary>
        /// Also left out of serialization, so it has to be reassigned on a deserialized instance.
        /// </summary>
        [global::System.NonSerialized]
        public z0ZzZzznk z0ssk;
        private global::RenraNia.Writer.Controls.WebWriterControlOptions z0ask;
        private string z0qsk;
        internal bool z0wsk;
        private static readonly string z0esk;
        internal static readonly string z0rsk;
        private static readonly string z0tsk;
        internal global::System.DateTime z0ysk;
        public static readonly string z0usk;
        private int z0isk;
        private static readonly string z0osk;
        private static readonly string z0psk;
        /// <summary>
        /// Output provider shared by both z0ldk overloads; every pair, style group and element open
        /// or close in this file goes to it.
        /// </summary>
        private HtmlOutputProvider z0msk;
        private global::RenraNia.Writer.DocumentOptions z0nsk;
        internal static string z0bsk;
        public static readonly string z0vsk;
        private static int z0csk;
        public static readonly string z0xsk;

        /// <summary>
        /// Writes, in order, a run of z0hdk pairs, then a group made with the second pair method
        /// between the z0qdk call on the z0ZzZzxnk cast and z0pb, then more z0hdk pairs, ending
        /// with z0xdk (unless the z0odk() mode is 3) and z0ddk. Moving a call across z0qdk or z0pb
        /// changes which group its pair lands in.
        /// </summary>
        private void z0ldk(global::RenraNia.Writer.Dom.XTextDocument document)
        {
            global::RenraNia.Writer.Controls.WebWriterControlOptions options = z0hdk();
            z0msk.z0rdk(z0ZzZzszg.z0rdk);
            // Written only when the document's z0osk() text is non-empty, so null and empty both
            // give no pair.
            if (!string.IsNullOrEmpty(document.z0osk()))
            {
                z0msk.z0hdk(z0ZzZzrkf.z0fsk, document.z0osk());
            }

            if (options.CrossDomain)
            {
                z0msk.z0hdk(z0ZzZzakf.z0bdk, z0ZzZzlgf.z0xdk);
            }

            string settingText = z0ZzZzlhj.z0ldk;
            bool hasSettingText = !string.IsNullOrEmpty(settingText);
            if (hasSettingText)
            {
                z0msk.z0hdk(z0ZzZzblf.z0nsk, settingText);
            }

            global::RenraNia.Printing.XPageSettings pageSettings = document.PageSettings;
            // The page settings are not written as separate pairs; this writer gathers them, and
            // its text is added as a single value once the writer is closed.
            global::zzz.z0ZzZzvij writer = new global::zzz.z0ZzZzvij();
            writer.z0qdk = true;
            // This outer z0lw(null) is matched only by the last z0kw() after the document info
            // section; each nested section opens with z0fw plus z0lw(null) and closes with z0kw
            // plus z0gw.
            writer.z0lw(null);
            string attributesText = null;
            // Attributes are serialized only when the collection exists and z0isk() is positive;
            // otherwise the pair is still written, with a null value.
            if (document.Attributes != null && document.Attributes.z0isk() > 0)
            {
                attributesText = document.Attributes.DCWriteString();
            }

            writer.z0ldk(z0ZzZzaxg.z0isk, attributesText);
            writer.z0fw(z0ZzZzrlf.z0fqk);
            writer.z0lw(null);
            writer.z0ldk(z0ZzZzjhf.z0rdk, pageSettings.z0ask().ToString());
            // When z0udk() is true the two values swap names: z0wak() goes under z0ZzZzjkf.z0jdk
            // and z0xdk() under z0ZzZzjzg.z0fak, and the reverse when it is false.
            if (pageSettings.z0udk())
            {
                writer.z0ldk(z0ZzZzjkf.z0jdk, this.z0ldk(pageSettings.z0wak()));
                writer.z0ldk(z0ZzZzjzg.z0fak, this.z0ldk(pageSettings.z0xdk()));
            }
            else
            {
                writer.z0ldk(z0ZzZzjzg.z0fak, this.z0ldk(pageSettings.z0wak()));
                writer.z0ldk(z0ZzZzjkf.z0jdk, this.z0ldk(pageSettings.z0xdk()));
            }

            writer.z0ldk(z0ZzZzklf.z0esk, this.z0ldk(pageSettings.z0vsk()));
            writer.z0ldk(z0ZzZzpff.z0jsk, this.z0ldk(pageSettings.z0pdk()));
            writer.z0ldk(z0ZzZzijf.z0vdk, this.z0ldk(pageSettings.z0cdk()));
            writer.z0ldk(z0ZzZzchf.z0ydk, this.z0ldk(pageSettings.z0kak()));
            writer.z0ldk(z0ZzZzyxg.z0udk, this.z0ldk(pageSettings.z0fak()));
            writer.z0ldk(z0ZzZzplf.z0usk, this.z0ldk(pageSettings.z0isk()));
            writer.z0zfk(z0ZzZzkff.z0kak, pageSettings.z0udk());
            // z0zsk() is tripled before formatting, so 2.5 is passed to this.z0ldk as 7.5.
            writer.z0ldk(z0ZzZzldf.z0rak, this.z0ldk(pageSettings.z0zsk() * 3f));
            writer.z0zfk(z0ZzZzyxg.z0tsk, pageSettings.z0jsk());
            writer.z0zfk(z0ZzZztgf.z0xsk, pageSettings.z0ldk());
            writer.z0ldk(z0ZzZzzzg.z0jsk, pageSettings.z0idk().ToString());
            writer.z0ldk(z0ZzZztjf.z0aak, z0ZzZzwjf.z0dsk);
            // With a watermark, a nested section holds its fields; without one, a single pair with
            // a null value is written under the same name, so the name is present either way.
            if (pageSettings.z0hak() != null)
            {
                writer.z0fw(z0ZzZzfzg.z0wsk_jiejie20250110151206);
                writer.z0lw(null);
                // Casting z0wdk() to WatermarkType makes ToString give the member name, or the
                // plain number when the value matches no member.
                writer.z0ldk(z0ZzZzelf.z0uak, ((global::RenraNia.Drawing.WatermarkType)pageSettings.z0hak().z0wdk()).ToString());
                writer.z0ldk(z0ZzZzthf.z0zsk, pageSettings.z0hak().z0sdk_jiejie20250110151206());
                writer.z0ldk(z0ZzZzdgf.z0kak, pageSettings.z0hak().z0ddk().ToString());
                // A watermark without an image object writes a null image value instead of
                // failing.
                string imageData = pageSettings.z0hak().z0qdk() != null ? pageSettings.z0hak().z0qdk().ImageDataBase64String : null;
                writer.z0ldk(z0ZzZzrhf.z0osk, imageData);
                writer.z0ldk(z0ZzZzpkf.z0zsk, pageSettings.z0hak().z0zfk().ToString());
                writer.z0ldk(z0ZzZzzxg.z0hsk, pageSettings.z0hak().z0kdk().ToString());
                writer.z0ldk(z0ZzZzskf.z0bak, pageSettings.z0hak().ColorValue.ToString());
                writer.z0ldk(z0ZzZzldf.z0cdk, pageSettings.z0hak().BackColorValue.ToString());
                writer.z0ldk(z0ZzZzxzg.z0kdk, pageSettings.z0hak().z0edk().ToString());
                writer.z0ldk(z0ZzZzwjf.z0edk, pageSettings.z0hak().z0gdk().ToString());
                writer.z0kw();
                writer.z0gw();
            }
            else
            {
                writer.z0ldk(z0ZzZzfzg.z0wsk_jiejie20250110151206, null);
            }

            writer.z0kw();
            writer.z0gw();
            if (document.Info != null)
            {
                writer.z0fw(z0ZzZzvgf.z0sqk);
                writer.z0lw(null);
                writer.z0ldk(z0ZzZzjzg.z0esk, document.Info.z0sdk().ToString());
                writer.z0kw();
                writer.z0gw();
            }

            writer.z0kw();
            // HtmlAttributeEncode escapes characters such as quotes and ampersands so the whole
            // writer text can sit inside one attribute value.
            string settingsXml = global::System.Web.HttpUtility.HtmlAttributeEncode(writer.ToString());
            z0msk.z0hdk(z0ZzZzqlf.z0nqk, settingsXml);
            // When the document's page list has entries, the first entry's StandartPapeBodyHeight
            // is used; an empty list falls back to PageSettings.z0bdk(). Either value goes through
            // ToPixels before it is written.
            if (document.z0rrk_jiejie20250110151206().Count > 0)
            {
                z0msk.z0hdk(z0ZzZzvhf.z0osk, z0msk.ToPixels(document.z0rrk_jiejie20250110151206()[0].StandartPapeBodyHeight).ToString());
            }
            else
            {
                z0msk.z0hdk(z0ZzZzvhf.z0osk, z0msk.ToPixels(document.PageSettings.z0bdk()).ToString());
            }

            z0msk.z0hdk(z0ZzZzijf.z0fdk, options.HeaderFooterSelect);
            z0msk.z0hdk(z0ZzZzrxg.z0kdk, options.TransformUseBase64);
            z0msk.z0hdk(z0ZzZzmjf.z0adk, options.ShowPageBorderLine);
            if (!string.IsNullOrEmpty(options.z0zfk()))
            {
                z0msk.z0hdk(z0ZzZzbkf.z0dsk, options.z0zfk().ToLower());
            }

            // The raw z0ndk() value is cast to FormViewMode so the enum name is written, not the
            // number.
            z0msk.z0hdk(z0ZzZzclf.z0osk, ((global::RenraNia.Writer.Controls.FormViewMode)options.z0ndk()).ToString());
            if (options.IsMobileLayout)
            {
                z0msk.z0hdk(z0ZzZzazg.z0lqk, z0ZzZzlgf.z0xdk);
            }

            if (options.z0edk())
            {
                z0msk.z0hdk(z0ZzZzuxg.z0kdk, z0ZzZzlgf.z0xdk);
            }

            // GetRate gives the conversion factor between pixels and the document's unit from
            // z0lwk(), written in its default string form.
            z0msk.z0hdk(z0ZzZzbzg.z0isk, global::RenraNia.Drawing.GraphicsUnitConvert.GetRate(global::System.Drawing.GraphicsUnit.Pixel, document.z0lwk()).ToString());
            z0msk.z0hdk(z0ZzZzkdf.z0odk, ((global::RenraNia.Writer.Controls.WebWriterControlRenderMode)options.z0isk()).ToString());
            // A negative CurrentDocumentIndex leaves this pair out.
            if (CurrentDocumentIndex >= 0)
            {
                z0msk.z0hdk(z0ZzZzzjf.z0vsk, CurrentDocumentIndex.ToString());
            }

            // Mode 3, the same value written as a WebWriterControlRenderMode name just above, adds
            // extra pairs; the landscape pair also needs both z0udk() and EnableLandscapeView.
            if (options.z0isk() == 3)
            {
                z0msk.z0hdk(z0ZzZzvlf.z0tak, z0ZzZzlgf.z0xdk);
                z0msk.z0hdk(z0ZzZzblf.z0rdk, z0jdk(document));
                if (document.PageSettings.z0udk() && options.EnableLandscapeView)
                {
                    z0msk.z0hdk(z0ZzZztff.z0ydk, z0ZzZzlgf.z0xdk);
                }
            }

            z0msk.z0hdk(z0ZzZzmjf.z0tdk, z0wdk().ToString());
            ((z0ZzZzxnk)z0msk).z0qdk();
            if (options.z0psk() && options.z0zdk())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzvzg.z0lqk, z0ZzZzelf.z0bsk);
            }

            // Only the first true branch writes its pairs. If z0bsk(), z0gdk() and z0kak() are all
            // false, z0hak() is formatted and given the z0ZzZzvhf.z0mak suffix, the same suffix
            // the other overload adds to a pixel width.
            if (options.z0bsk())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzaff.z0cak, z0ZzZzpkf.z0csk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzxff.z0msk, z0ZzZzpkf.z0csk);
            }
            else if (z0gdk())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzzzg.z0qqk, z0ZzZzpkf.z0csk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzglf.z0kqk, z0ZzZzpkf.z0csk);
            }
            else if (options.z0kak())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzaff.z0cak, z0ZzZzpkf.z0csk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzykf.z0ddk, z0ZzZzaff.z0jdk);
            }
            else
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzaff.z0cak, options.z0hak().ToString() + z0ZzZzvhf.z0mak);
            }

            if (options.z0kdk())
            {
                // A colour with alpha 0 is fully transparent and is skipped.
                if (options.z0eak().A > 0)
                {
                    z0msk.z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, z0msk.z0jdk(options.z0eak()));
                }

                string backgroundImage = options.z0jak();
                // A null or empty z0jak() writes no background. The image and its four extra pairs
                // are written only when z0rdk() is false and the mobile layout is off.
                if (!string.IsNullOrEmpty(backgroundImage))
                {
                    bool showBackground = true;
                    if (!options.z0kdk())
                    {
                        showBackground = false;
                    }

                    if (options.z0rdk())
                    {
                        showBackground = false;
                    }

                    if (options.IsMobileLayout)
                    {
                        showBackground = false;
                    }

                    if (showBackground)
                    {
                        z0msk.z0jdk(backgroundImage, z0msk.Options.z0fak());
                        z0msk.z0gdk_jiejie20250110151206(z0ZzZzphf.z0nsk, z0ZzZzozg.z0gak);
                        z0msk.z0gdk_jiejie20250110151206(z0ZzZzmlf.z0gsk, z0ZzZzkdf.z0ndk);
                        z0msk.z0gdk_jiejie20250110151206(z0ZzZzvxg.z0kak, z0ZzZzyjf.z0lsk);
                        z0msk.z0gdk_jiejie20250110151206(z0ZzZzyxg.z0mdk, z0ZzZzpff.z0udk);
                    }
                }
            }

            if (options.z0wsk())
            {
                this.z0kdk(document, null);
            }

            if (!z0msk.Options.z0fak())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzcgf.z0lak, z0ZzZzvxg.z0msk);
            }

            // After z0pb only z0hdk pairs are written; the second pair method is used only before
            // this call.
            z0msk.z0pb();
            if (options.z0kak())
            {
                z0msk.z0hdk(z0ZzZzxjf.z0osk, z0ZzZzlgf.z0xdk);
            }

            z0msk.z0hdk(z0ZzZzxzg.z0idk, options.PrintZoomRate.ToString());
            // Document parameters and the values below are written only when z0psk() is false;
            // otherwise a single marker pair replaces them all.
            if (!options.z0psk())
            {
                foreach (global::RenraNia.Writer.Data.DocumentParameter parameter in document.DocumentParameters)
                {
                    // Parameters with empty names are skipped. Each other name is trimmed,
                    // lowercased and appended to the z0ZzZzyzg.z0jqk prefix, so " Age " and "age"
                    // give the same pair name, and both pairs are written.
                    if (string.IsNullOrEmpty(parameter.z0jdk()))
                    {
                        continue;
                    }

                    z0msk.z0hdk(z0ZzZzyzg.z0jqk + parameter.z0jdk().Trim().ToLower(), parameter.StringValue);
                }

                if (!string.IsNullOrEmpty(z0msk.z0idk()))
                {
                    z0msk.z0hdk(z0ZzZzvlf.z0mak, z0msk.z0idk());
                }

                if (!string.IsNullOrEmpty(options.ServerEventNameList))
                {
                    z0msk.z0hdk(z0ZzZzhzg.z0zsk, options.ServerEventNameList);
                }

                z0msk.z0hdk(z0ZzZzbhf.z0qak, options.z0ydk());
                z0msk.z0hdk(z0ZzZzkff.z0jsk, options.z0sak());
                z0msk.z0hdk(z0ZzZzezg.z0pak, options.CurrentLoadOptions.ToString());
                z0msk.z0hdk(z0ZzZzzff.z0yak, options.z0hdk().ToString());
            }
            else
            {
                z0msk.z0hdk(z0ZzZzvkf.z0uak, z0ZzZzlgf.z0xdk);
            }

            // bool.ToString gives "True" or "False", lowered here to "true" or "false".
            z0msk.z0hdk(z0ZzZzcff.z0idk, options.z0bsk().ToString().ToLower());
            if (options.AutoHeightInMobileDevice)
            {
                z0msk.z0hdk(z0ZzZzixg.z0wqk, z0ZzZzlgf.z0xdk);
            }

            if (!z0msk.Options.z0fak())
            {
                z0msk.z0hdk(z0ZzZzohf.z0lsk, options.ExcludeKeywords);
            }

            z0msk.z0hdk(z0ZzZzczg.z0hdk, options.z0jsk());
            if (options.FreeSelection)
            {
                z0msk.z0hdk(z0ZzZznhf.z0rdk, z0ZzZzlgf.z0xdk);
            }

            // Written only for a non-default context menu type; its value is the same
            // z0ZzZzwgf.z0dak used when copying is disallowed.
            if (options.ClientContextMenuType != global::RenraNia.Writer.Controls.WebClientContextMenuType.SystemDefault)
            {
                z0msk.z0hdk(z0ZzZzlff.z0zsk, z0ZzZzwgf.z0dak);
            }

            if (!options.AllowCopy)
            {
                z0msk.z0hdk(z0ZzZzwhf.z0mdk, z0ZzZzwgf.z0dak);
            }

            // z0xdk runs for every z0odk() mode except 3, and always before z0ddk finishes with
            // the document.
            if (z0odk().z0isk() != 3)
            {
                z0msk.z0xdk();
            }

            z0ddk(document);
        }

        /// <summary>
        /// 获得目前采用的是数据模式
        /// </summary>
        public bool z0ldk()
        {
            // True only when the mode from z0hdk().z0isk() is 8; the one-argument overload
            // compares the same mode with 3.
            return (z0hdk().z0isk() == 8);
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        internal z0ZzZzabk.z0myk z0kdk()
        {
            // Returns the stored z0jsk as is.
            return z0jsk;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public global::System.Collections.Generic.List<int> z0jdk()
        {
            // Returns the field itself, so changes a caller makes to the list alter this object's
            // list.
            return z0mdk;
        }

        /// <summary>
        /// Writes a page container: an outer element sized to the width, then a nested element
        /// whose style pairs depend on PageTitlePosition, then an optional session element. Each
        /// z0rdk open has a matching z0mdk. The session block closes its own element, and the final
        /// two calls close the title and outer elements.
        /// </summary>
        private void z0ldk(global::RenraNia.Writer.Dom.XTextDocument document, global::RenraNia.Printing.PrintPage page, bool writeSessionInfo, float width = 0)
        {
            global::RenraNia.Writer.Controls.WebWriterControlOptions options = z0hdk();
            z0msk.z0rdk(z0ZzZzigf.z0jqk);
            z0msk.z0pdk();
            ((z0ZzZzxnk)z0msk).z0qdk();
            // Only a width of exactly 0, the default, falls back to the page settings' z0fak();
            // any other value, including a negative one, is used as given.
            bool useDefaultWidth = width == 0f;
            if (useDefaultWidth)
            {
                width = document.PageSettings.z0fak();
            }

            int pixelWidth = z0msk.ToPixels(width);
            // The pixel count gets the z0ZzZzvhf.z0mak suffix, so a width that converts to 794 is
            // written as "794" followed by that suffix.
            z0msk.z0gdk_jiejie20250110151206(z0ZzZznlf.z0lak, pixelWidth.ToString() + z0ZzZzvhf.z0mak);
            z0rdk();
            z0msk.z0pb();
            z0msk.z0rdk(z0ZzZzqjf.z0lsk);
            string className = z0ZzZzthf.z0isk;
            byte[] classNameBytes = global::System.Convert.FromBase64String(className);
            // The bytes are changed in place. For the first 14 bytes only, byte i is XORed with
            // 245 + i and truncated back to a byte, so the data must hold at least 14 bytes or
            // indexing throws. At i = 11 the key is 256, whose low byte is 0, so that byte stays
            // unchanged.
            for (int index = 0; index < 14; index++)
            {
                classNameBytes[index] = ((byte)(classNameBytes[index] ^ (245 + index)));
            }

            className = global::System.Text.Encoding.UTF8.GetString(classNameBytes);
            z0msk.z0adk(className);
            z0msk.z0hdk(z0ZzZzgkf.z0tdk, z0ZzZzelf.z0bsk);
            z0msk.z0pdk();
            ((z0ZzZzxnk)z0msk).z0qdk();
            z0msk.z0gdk_jiejie20250110151206(z0ZzZzrxg.z0pdk, z0ZzZzrlf.z0idk);
            string titlePosition = options.PageTitlePosition;
            // The position string is compared with three fixed values by ordinal equality, and
            // anything else, including null, takes the last branch. Each branch writes two of the
            // four names with the same value.
            if (titlePosition == z0ZzZzpxg.z0bsk)
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzakf.z0vdk, z0ZzZzzgf.z0lak);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzegf.z0rdk, z0ZzZzzgf.z0lak);
            }
            else if (titlePosition == z0ZzZzkhf.z0edk)
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzalf.z0odk, z0ZzZzzgf.z0lak);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzpxg.z0nsk, z0ZzZzzgf.z0lak);
            }
            else if (titlePosition == z0ZzZztzg.z0xdk)
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzakf.z0vdk, z0ZzZzzgf.z0lak);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzpxg.z0nsk, z0ZzZzzgf.z0lak);
            }
            else
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzalf.z0odk, z0ZzZzzgf.z0lak);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzegf.z0rdk, z0ZzZzzgf.z0lak);
            }

            z0msk.z0gdk_jiejie20250110151206(z0ZzZzwlf.z0mdk, z0ZzZzelf.z0bsk);
            z0msk.z0gdk_jiejie20250110151206(z0ZzZzvgf.z0ddk, z0ZzZzelf.z0bsk);
            z0msk.z0gdk_jiejie20250110151206(z0ZzZzrhf.z0ldk, z0ZzZzelf.z0bsk);
            z0msk.z0gdk_jiejie20250110151206(z0ZzZzgkf.z0tdk, z0ZzZzelf.z0bsk);
            z0msk.z0pb();
            z0msk.z0jdk(options.z0odk(), null);
            // Session output needs both the flag and a positive timeout; a timeout of zero or
            // below writes nothing here.
            if (writeSessionInfo && options.SessionTimeout > 0)
            {
                string elementId = z0ZzZzsff.z0pdk;
                byte[] elementIdBytes = global::System.Convert.FromBase64String(elementId);
                // Same in-place scheme with key 107 + i over the first 22 bytes; the keys never
                // exceed 128, so none wrap.
                for (int index = 0; index < 22; index++)
                {
                    elementIdBytes[index] = ((byte)(elementIdBytes[index] ^ (107 + index)));
                }

                elementId = global::System.Text.Encoding.UTF8.GetString(elementIdBytes);
                z0msk.z0rdk(z0ZzZzqjf.z0lsk);
                z0msk.z0hdk(z0ZzZzcxg.z0ask, elementId);
                z0msk.z0pdk();
                string timeoutName = z0ZzZznff.z0rdk;
                byte[] timeoutNameBytes = global::System.Convert.FromBase64String(timeoutName);
                // Key 190 + i over 7 bytes; the result is used as a pair name rather than a fixed
                // constant.
                for (int index = 0; index < 7; index++)
                {
                    timeoutNameBytes[index] = ((byte)(timeoutNameBytes[index] ^ (190 + index)));
                }

                timeoutName = global::System.Text.Encoding.UTF8.GetString(timeoutNameBytes);
                z0msk.z0hdk(timeoutName, options.SessionTimeout.ToString());
                string script = z0ZzZzihf.z0zsk;
                byte[] scriptBytes = global::System.Convert.FromBase64String(script);
                // Key 234 + i over 81 bytes; from i = 22 the key passes 255 and only its low byte
                // takes effect, so byte 22 is XORed with 0.
                for (int index = 0; index < 81; index++)
                {
                    scriptBytes[index] = ((byte)(scriptBytes[index] ^ (234 + index)));
                }

                script = global::System.Text.Encoding.UTF8.GetString(scriptBytes);
                z0msk.z0hdk(z0ZzZzchf.z0vsk, script);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzemk.z0wdk());
                // Closes the session element before the two closes below end the title and outer
                // elements.
                z0msk.z0mdk();
            }

            z0msk.z0mdk();
            z0msk.z0mdk();
        }
    }
}
