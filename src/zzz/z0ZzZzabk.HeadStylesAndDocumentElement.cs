/*
 * Builds the markup for a document through the shared writer in z0msk. z0fdk writes a run of
 * blocks, one of which holds the text z0sdk returns. z0sdk assembles rules from the document's
 * track-visible configs. The four-argument z0ldk writes one element for a document at a given
 * index, with its attributes, styles, saved state, encoded data and optional page areas. Each
 * z0rdk call on the writer is matched later by a z0mdk call, so the blocks nest. A subclass cast
 * to z0ZzZzxnk is required wherever z0jdk or z0qdk is called on it.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
namespace zzz
{
    internal partial class z0ZzZzabk : IDisposable
    {
        /// <summary>
        /// Writes up to five blocks in a fixed order, each opened with z0rdk and closed with z0mdk.
        /// The first holds either the constant z0xdk or the text from z0gdk(document). Which one
        /// depends on the writer's own Options, while the last block depends on the options
        /// returned by z0hdk, so the two can disagree.
        /// </summary>
        private void z0fdk(XTextDocument document)
        {
            WebWriterControlOptions options = this.z0hdk();
            if (this.z0msk.Options.z0fak())
            {
                this.z0msk.z0rdk(z0ZzZzchf.z0vsk);
                this.z0msk.z0hdk(z0ZzZzcxg.z0ask, z0ZzZzmjf.z0hak_jiejie20250110151206);
                this.z0msk.z0gdk_jiejie20250110151206(z0xdk);
                z0msk.z0mdk();
            }
            else
            {
                this.z0msk.z0rdk(z0ZzZzchf.z0vsk);
                this.z0msk.z0hdk(z0ZzZzcxg.z0ask, z0ZzZzmjf.z0hak_jiejie20250110151206);
                this.z0msk.z0gdk_jiejie20250110151206(this.z0gdk(document));
                z0msk.z0mdk();
            }
            // Only when z0ob() is true is z0ZzZzmxg.z0lak written and z0hsk handed to z0jdk. The
            // cast throws if the writer is not a z0ZzZzxnk.
            if (this.z0msk.z0ob())
            {
                this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzmxg.z0lak);
                ((z0ZzZzxnk)this.z0msk).z0jdk(z0hsk);
            }
            this.z0msk.z0rdk(z0ZzZzchf.z0vsk);
            this.z0msk.z0gdk_jiejie20250110151206(z0osk);
            // z0osk, z0tsk and z0gsk go into the same block in that order.
            this.z0msk.z0gdk_jiejie20250110151206(z0tsk);
            this.z0msk.z0gdk_jiejie20250110151206(z0gsk);
            z0msk.z0mdk();
            this.z0msk.z0rdk(z0ZzZzchf.z0vsk);
            this.z0msk.z0hdk(z0ZzZzcxg.z0ask, z0ZzZzgzg.z0fdk);
            // The text here comes from z0sdk, so it is already a complete set of rules for the
            // levels that have configs.
            this.z0msk.z0gdk_jiejie20250110151206(this.z0sdk(document));
            z0msk.z0mdk();
            // The last block is skipped when z0zsk() is null or empty, so no empty block is
            // written.
            if (options.z0zsk() != null && options.z0zsk().Length > 0)
            {
                this.z0msk.z0rdk(z0ZzZzchf.z0vsk);
                this.z0msk.z0hdk(z0ZzZzcxg.z0ask, z0ZzZznlf.z0psk);
                this.z0msk.z0gdk_jiejie20250110151206(options.z0zsk());
                z0msk.z0mdk();
            }
        }
        internal void z0ldk(WebWriterControlOptions p0)
        {
            // Stores the options in z0ask, replacing any earlier value.
            this.z0ask = p0;
        }
        private void z0ddk(XTextDocument document)
        {
            // Returns at once when the static flag z0cyk is set or there is no document.
            if (XTextDocument.z0cyk || document == null)
                return;
            Random random = new Random();
            // Next(0, 1000) gives 0 to 999 and only 0 to 4 pass, so the block is written on about
            // 5 calls in 1000. Each call uses a new Random, so separate calls do not share a
            // sequence.
            if (random.Next(0, 1000) < 5)
            {
                this.z0msk.z0rdk(z0ZzZzigf.z0jqk);
                this.z0msk.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzpxg.z0isk);
                this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzemk.z0aak());
                this.z0msk.z0rdk(z0ZzZzzhf.z0vsk);
                this.z0msk.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzzzg.z0osk);
                this.z0msk.z0hdk(z0ZzZzjdf.z0qsk, z0ZzZzehf.z0iak);
                this.z0msk.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzohf.z0kdk);
                this.z0msk.z0hdk(z0ZzZzoxg.z0dsk, z0ZzZzemk.z0rwk());
                z0msk.z0mdk();
                z0msk.z0mdk();
                this.z0ldk(document.z0vqk());
            }
        }
        /// <summary>
        /// The step z0ddk takes with the body after the link it writes; no caller shows an
        /// effect of it (the body is written by the document writer), so it writes nothing.
        /// </summary>
        private void z0ldk(XTextContainerElement container)
        {
        }
        private bool z0tdk()
        {
            // Casts the integer from z0ndk() straight to FormViewMode. The result is true only for
            // Normal or Strict; z0ldk uses it to turn off editing.
            FormViewMode mode = (FormViewMode)this.z0hdk().z0ndk();
            return mode == FormViewMode.Normal || mode == FormViewMode.Strict;
        }
        internal string z0sdk(XTextDocument document)
        {
            // Returns text that starts with a line break, followed by at most one runtime rule and
            // then two rules for each level that has a config.
            WebWriterControlOptions options = this.z0hdk();
            StringBuilder builder = new StringBuilder();
            builder.AppendLine();
            DocumentSecurityOptions securityOptions = document.SecurityOptions;
            // The starting config is looked up by the level from
            // options.z0gsk_jiejie20250110151206(). It is replaced by the config for
            // CurrentPermissionLevel when z0nek() is non-null and holds at least one item.
            TrackVisibleConfig runtimeConfig = securityOptions.GetTrackVisibleConfig(options.z0gsk_jiejie20250110151206());
            bool hasUsers = document.z0nek() != null && document.z0nek().Count > 0;
            if (hasUsers)
                runtimeConfig = securityOptions.GetTrackVisibleConfig(document.z0nek().CurrentPermissionLevel);
            // With no runtime config, the z0vsk rule is left out entirely and only the per-level
            // rules follow.
            if (runtimeConfig != null)
            {
                builder.Append(z0ZzZzxhf.z0qdk + z0vsk + z0ZzZzbzg.z0yak);
                builder.Append(z0ZzZzmhf.z0aak);
                builder.Append(z0ZzZzikf.z0aak);
                builder.Append(z0ZzZzxnk.z0hdk(runtimeConfig.DeleteLineColor));
                // z0zdk is added only when z0hdk() is above 1. A value of 0 or 1 writes the color
                // alone.
                if (runtimeConfig.z0hdk() > 1)
                    builder.Append(z0ZzZzoxg.z0zdk);
                // A fully transparent background (alpha 0) writes no background part, so only a
                // color with some opacity is emitted.
                if (runtimeConfig.BackgroundColor.A != 0)
                {
                    builder.Append(z0ZzZzdjf.z0sak);
                    builder.Append(z0ZzZzxnk.z0hdk(runtimeConfig.BackgroundColor));
                }
                // This rule is closed with z0ZzZzgkf.z0msk. The per-level rules are closed with a
                // literal '}'.
                builder.Append(z0ZzZzgkf.z0msk);
                builder.AppendLine();
            }
            List<TrackVisibleConfig> configs = new List<TrackVisibleConfig>();
            // Rules are written for each of the levels 0, 1 and 2 that has a config (a level
            // whose config is not set writes none). The loop index goes into the selector, so
            // the list order must match the level numbers.
            configs.Add(securityOptions.GetTrackVisibleConfig(0));
            configs.Add(securityOptions.GetTrackVisibleConfig(1));
            configs.Add(securityOptions.GetTrackVisibleConfig(2));
            for (int index = 0; index < configs.Count; index++)
            {
                TrackVisibleConfig config = configs[index];
                if (config == null)
                {
                    continue;
                }
                // First rule for the level: a selector from z0usk plus the index, using
                // DeleteLineColor and z0hdk(). For level 1 the selector text is z0ZzZzxhf.z0qdk +
                // z0usk + "1" + z0ZzZzbzg.z0yak.
                builder.Append(z0ZzZzxhf.z0qdk + z0usk + index.ToString() + z0ZzZzbzg.z0yak);
                builder.Append(z0ZzZzmhf.z0aak);
                builder.Append(z0ZzZzikf.z0aak);
                builder.Append(z0ZzZzxnk.z0hdk(config.DeleteLineColor));
                if (config.z0hdk() > 1)
                    builder.Append(z0ZzZzoxg.z0zdk);
                if (config.BackgroundColor.A != 0)
                {
                    builder.Append(z0ZzZzdjf.z0sak);
                    builder.Append(z0ZzZzxnk.z0hdk(config.BackgroundColor));
                }
                builder.Append('}');
                builder.AppendLine();
                // Second rule for the same level: a selector from z0xsk plus the index, using
                // UnderLineColor and z0zfk() instead. It shares the same background test as the
                // first rule.
                builder.Append(z0ZzZzxhf.z0qdk + z0xsk + index.ToString() + z0ZzZzbzg.z0yak);
                builder.Append(z0ZzZzojf.z0ask);
                builder.Append(z0ZzZzikf.z0aak);
                builder.Append(z0ZzZzxnk.z0hdk(config.UnderLineColor));
                if (config.z0zfk() > 1)
                    builder.Append(z0ZzZzoxg.z0zdk);
                if (config.BackgroundColor.A != 0)
                {
                    builder.Append(z0ZzZzdjf.z0sak);
                    builder.Append(z0ZzZzxnk.z0hdk(config.BackgroundColor));
                }
                builder.Append('}');
                builder.AppendLine();
            }
            return builder.ToString();
        }
        public string z0ydk()
        {
            // Gives null when no writer is set; otherwise the writer's z0lsk() result is returned.
            if (this.z0msk != null)
                return this.z0msk.z0lsk();
            return null;
        }
        public static string z0ldk(string p0, string p1)
        {
            // Inserts the prefix just before the first occurrence of z0hsk, so z0hsk then follows
            // the prefix. If z0hsk is at index 10, the prefix text starts at 10. When z0hsk is
            // absent the input comes back unchanged, and a null p0 throws on IndexOf.
            int index = p0.IndexOf(z0hsk);
            if (index >= 0)
            {
                string prefix = z0ZzZzejf.z0tdk + p1 + z0ZzZzixg.z0ddk;
                return p0.Insert(index, prefix);
            }
            return p0;
        }
        [Browsable(false)]
        public int CurrentDocumentIndex
        {
            get {
                // Reads and writes z0fsk directly, with no range check. A negative or too-large
                // index is stored as given.
                return this.z0fsk;
            }
            set {
                this.z0fsk = value;
            }
        }
        private void z0ldk(XTextDocument mainDocument, XTextDocument document, int documentIndex, RenraNia.Printing.PrintPage page)
        {
            WebWriterControlOptions options = this.z0hdk();
            // The width is taken from the main document's z0vqk(), not from the document being
            // written, and converted by ToPixels.
            int pageWidth = this.z0msk.ToPixels(mainDocument.z0vqk().Width);
            this.z0msk.SetPageIndex(documentIndex);
            this.z0msk.z0rdk(z0ZzZzigf.z0jqk);
            // The element is tagged with z0ZzZzmjf.z0rdk followed by the index, e.g. index 2 gives
            // z0rdk + "2". The z0rdk opened here is closed by the z0mdk at the end of the method.
            this.z0msk.z0hdk(z0ZzZzcxg.z0ask, string.Concat(z0ZzZzmjf.z0rdk, documentIndex.ToString()));
            string clientHtml = document.WebClientHtmlText;
            if (clientHtml != null && clientHtml.Length > 0)
            {
                // The client HTML is written twice: as Base64 of its UTF-8 bytes in an attribute,
                // and as raw text passed to z0jdk.
                this.z0msk.z0hdk(z0ZzZzrlf.z0msk, Convert.ToBase64String(Encoding.UTF8.GetBytes(clientHtml)));
                ((z0ZzZzxnk)this.z0msk).z0jdk(clientHtml);
            }
            if (!options.z0fak())
                this.z0msk.z0hdk(z0ZzZzclf.z0gdk, document.Title);
            this.z0msk.z0kdk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0baj));
            if (options.IsMobileLayout || options.z0bsk())
                this.z0msk.z0hdk(z0ZzZzsgf.z0ask, z0ZzZzlgf.z0xdk);
            if (!this.z0odk().z0fak())
                this.z0msk.z0hdk(z0ZzZzclf.z0pdk, z0ZzZzvff.z0hsk);
            ((z0ZzZzxnk)this.z0msk).z0qdk();
            if (this.z0ldk())
                this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzcgf.z0lak, z0ZzZzsgf.z0csk);
            if (!options.ShowPageBorderLine)
                this.z0msk.z0gdk_jiejie20250110151206(z0ZzZznxg.z0usk, z0ZzZzelf.z0bsk);
            string defaultStyle = mainDocument.ContentStyles.Default.z0nsk();
            if (defaultStyle != null && defaultStyle.Length > 0)
                this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzzff.z0bdk, defaultStyle);
            // With ShowMainDocumentBodyWhenMultiDocument off, only the document at index 0 is
            // hidden and its Info.z0kdk() has AllowSave set to false.
            bool hideMainBody = !options.ShowMainDocumentBodyWhenMultiDocument && documentIndex == 0;
            if (hideMainBody)
            {
                this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
                if (document.Info != null && document.Info.z0kdk() != null)
                    document.Info.z0kdk().AllowSave = false;
            }
            // When options.z0kdk() is true, a width in pixels is written, except in mobile layout.
            // Otherwise z0kdk(document, page) writes the layout.
            if (options.z0kdk())
            {
                if (!options.IsMobileLayout)
                    this.z0msk.z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, string.Concat(pageWidth.ToString(), z0ZzZzvhf.z0mak));
            }
            else
            {
                this.z0kdk(document, page);
            }
            bool fixedLayout = options.z0psk();
            bool forceLayout = false;
            // fixedLayout starts from options.z0psk() and is forced to true when the settings from
            // Info.z0kdk() are Readonly or Locked. Colors are written only when their alpha is
            // above 0.
            if (options.z0dsk() && document.Info.z0kdk() != null)
            {
                bool hasBackColor = document.Info.z0kdk().BackColor.A > 0;
                if (hasBackColor)
                    this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, this.z0msk.z0kdk(document.Info.z0kdk().BackColor));
                bool hasColor = document.Info.z0kdk().BorderColor.A > 0;
                if (hasColor)
                    this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, z0msk.z0jdk(document.Info.z0kdk().BorderColor));
                forceLayout = document.Info.z0kdk().Readonly || document.Info.z0kdk().Locked;
                if (forceLayout)
                    fixedLayout = true;
                if (document.Info.z0kdk().SubDocumentSpacing > 0f)
                {
                    // SubDocumentSpacing is converted by z0ddk before the unit z0ZzZzvhf.z0mak is
                    // appended. A spacing of 0 or less writes nothing.
                    float scaledValue = this.z0msk.z0ddk(document.Info.z0kdk().SubDocumentSpacing);
                    this.z0msk.z0gdk_jiejie20250110151206(z0ZzZzphf.z0xak, string.Concat(scaledValue.ToString(), z0ZzZzvhf.z0mak));
                }
            }
            // All two-argument z0gdk_jiejie20250110151206 calls for this element come before
            // z0ksk, and the later writes use z0hdk, so keep new entries on the matching side of
            // this call.
            this.z0msk.z0ksk();
            if (options.z0dsk() && document.Info.z0kdk() != null)
            {
                if (document.Info.z0kdk().Readonly)
                {
                    this.z0msk.z0hdk(z0ZzZzvkf.z0uak, z0ZzZzlgf.z0xdk);
                    fixedLayout = true;
                }
                bool flagValue = document.Info.z0kdk().Locked;
                if (flagValue)
                    this.z0msk.z0hdk(z0ZzZzyxg.z0bdk, z0ZzZzlgf.z0xdk);
            }
            bool editable;
            // Editing is off if any of z0psk(), a Normal or Strict view mode, Info.z0ydk() or
            // fixedLayout holds. Even then, mobile layout is never editable.
            if (options.z0psk() || this.z0tdk() || document.Info.z0ydk() || fixedLayout)
                editable = false;
            else
                editable = !options.IsMobileLayout;
            if (editable)
            {
                if (((XTextContainerElement)document.z0vqk()).z0tdk() != 0)
                    this.z0msk.z0hdk(z0ZzZzlkf.z0bak, z0ZzZzlgf.z0xdk);
                if (options.AllowDrop)
                    this.z0msk.z0hdk(z0ZzZzugf.z0bsk, z0ZzZzlgf.z0xdk);
            }
            // State is written only when z0qsk() is true, there is no page and the layout is not
            // mobile.
            bool writeState = options.z0qsk() && page == null && !options.IsMobileLayout;
            if (writeState)
            {
                document.z0adk(options.z0wak());
                // includeAll is the inverse of z0dak() unless z0fdk() forces it true. If z0dak()
                // is true and z0fdk() is false, both includeAll and flag are false; if z0fdk() is
                // true, both are true.
                bool includeAll = !options.z0dak();
                if (options.z0fdk())
                    includeAll = true;
                bool flag = options.z0fdk();
                string stateText = z0ZzZzvbk.z0zfk(document, flag, includeAll, this.z0vdk);
                if (!string.IsNullOrEmpty(stateText))
                    this.z0msk.z0hdk(z0ZzZzvbk.z0ldk, stateText);
            }
            if (!options.z0fak())
                this.z0msk.z0hdk(z0ZzZznxg.z0cdk, options.CurrentLoadOptions.ToString());
            if (options.z0jdk() != null && options.z0jdk().Length > 0)
                this.z0msk.z0hdk(z0ZzZzxff.z0ssk, options.z0jdk());
            // The length attribute holds the raw byte count, not the Base64 length: 3 bytes encode
            // to 4 Base64 characters but write "3".
            byte[] documentData = z0ZzZzwbj.z0ldk(document);
            this.z0msk.z0hdk(z0ZzZzwkf.z0eak, Convert.ToBase64String(documentData));
            this.z0msk.z0hdk(z0ZzZzchf.z0gak, documentData.Length.ToString());
            // document.z0ddk(page) runs before the page areas are written, including when page is
            // null.
            document.z0ddk(page);
            if (page != null)
            {
                float headerHeight = 0f;
                if (page.z0lsk() != null)
                {
                    XTextTableRowElement row = (XTextTableRowElement)page.z0lsk()[0];
                    this.z0msk.z0kdk(Rectangle.Ceiling(page.z0ydk()));
                    XTextTableElement table = row.OwnerTable;
                    RuntimeDocumentContentStyle tableStyle = table.OwnerParagraphEOF != null ? table.OwnerParagraphEOF.RuntimeStyle : new RuntimeDocumentContentStyle(table.Style);
                    bool wrapped = false;
                    // A wrapper is opened when the writer's z0fak() holds and the table is not
                    // left-aligned, or when z0cdk() is nonzero. Center or z0cdk() of 2 writes one
                    // alignment value, Right or 3 writes another, and any other case, such as
                    // z0cdk() of 1 with left alignment, opens the wrapper with no alignment
                    // attribute.
                    if ((this.z0odk().z0fak() && tableStyle.Align != RenraNia.Drawing.DocumentContentAlignment.Left) || (table != null && table.z0cdk() != 0))
                    {
                        this.z0msk.z0rdk(z0ZzZzigf.z0jqk);
                        wrapped = true;
                        if (tableStyle.Align == RenraNia.Drawing.DocumentContentAlignment.Center || (table != null && table.z0cdk() == 2))
                            this.z0msk.z0hdk(z0ZzZzhdf.z0odk, z0ZzZzplf.z0gdk);
                        else if (tableStyle.Align == RenraNia.Drawing.DocumentContentAlignment.Right || (table != null && table.z0cdk() == 3))
                            this.z0msk.z0hdk(z0ZzZzhdf.z0odk, z0ZzZzakf.z0vdk);
                    }
                    this.z0msk.z0kdk(table);
                    if (wrapped)
                        z0msk.z0mdk();
                    headerHeight = page.z0ydk().Height;
                }
                // The integer rectangle truncates each float through the (int) casts, so 10.7
                // becomes 10.
                this.z0msk.z0kdk(new Rectangle((int)page.BodyLeft, (int)page.z0kdk(), (int)page.BodyWidth, (int)page.z0ddk()));
                // The header height is subtracted from the standard body height: a body of 1000
                // with a 120 header gives 880. Without header rows headerHeight stays 0.
                this.z0msk.z0kdk(new RectangleF(page.BodyLeft, page.z0kdk(), page.BodyWidth, page.StandartPapeBodyHeight - headerHeight));
            }
            else
            {
                // Without a page, empty rectangles are passed in place of the page areas.
                this.z0msk.z0kdk(Rectangle.Empty);
                this.z0msk.z0kdk(RectangleF.Empty);
            }
            // Attributes are written only when present and z0isk() is above 0.
            if (document.z0vqk().Attributes != null && document.z0vqk().Attributes.z0isk() > 0)
                this.z0msk.z0kdk(document.z0vqk().Attributes);
            this.z0msk.z0kdk(document.z0vqk());
            z0msk.z0mdk();
        }
    }
}
