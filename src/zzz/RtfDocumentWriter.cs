namespace zzz
{
    using System.Collections;
    using System.IO;
    using System.Text;

    /// <summary>
    /// The RTF writer (src/zzz/RtfDocumentWriter.KeywordsAndGroups.cs) under the names the RTF exporter z0ZzZzenk
    /// calls; each member is the readable member of the same work.
    /// </summary>
    internal partial class RtfDocumentWriter
    {
        /// <summary>
        /// A writer with empty font, colour, list and list-override tables, opened on the
        /// text writer with the encoding (the default encoding when it is null).
        /// </summary>
        public RtfDocumentWriter(TextWriter textWriter, Encoding encoding)
        {
            this.fontTable = new z0ZzZzwuk();
            this.colorTable = new ColorList();
            this.listTable = new z0ZzZziuk();
            this.listOverrideTable = new z0ZzZzyuk();
            this.Open(textWriter, encoding);
        }

        /// <summary>Whether only fonts, colours and details are gathered (CollectionInfo).</summary>
        public void z0zfk(bool collectionInfo) { this.CollectionInfo = collectionInfo; }

        /// <summary>Writes a keyword.</summary>
        public void z0zfk(string keyword) { this.WriteKeyword(keyword); }

        /// <summary>Writes a keyword, as an extension keyword when extension is true.</summary>
        public void z0zfk(string keyword, bool extension) { this.WriteKeyword(keyword, extension); }

        /// <summary>Writes text, escaped as RTF text.</summary>
        public void z0ldk(string text) { this.WriteText(text); }

        /// <summary>Writes raw RTF.</summary>
        public void z0kdk(string text) { this.WriteRaw(text); }

        /// <summary>Opens a group.</summary>
        public void z0sdk() { this.WriteStartGroup(); }

        /// <summary>Closes a group.</summary>
        public void z0gdk() { this.WriteEndGroup(); }

        /// <summary>Starts the document: header, font, colour and list tables, document details.</summary>
        public void z0kdk() { this.WriteStartDocument(); }

        /// <summary>Ends the document.</summary>
        public void z0ldk() { this.WriteEndDocument(); }

        /// <summary>Closes the output.</summary>
        public void z0fdk() { this.Close(); }

        /// <summary>Starts the page header.</summary>
        public void z0hdk() { this.WriteStartHeader(); }

        /// <summary>Ends a page header.</summary>
        public void z0wdk() { this.WriteEndHeader(); }

        /// <summary>Starts the page footer.</summary>
        public void z0tdk() { this.WriteStartFooter(); }

        /// <summary>Ends a page footer.</summary>
        public void z0ydk() { this.WriteEndFooter(); }

        /// <summary>The RTF text writer.</summary>
        public z0ZzZzjik z0edk() { return this.GetWriter(); }

        /// <summary>The document details.</summary>
        public Hashtable z0rdk() { return this.GetInfo(); }

        /// <summary>The colour table.</summary>
        public ColorList z0odk() { return this.GetColorTable(); }

        /// <summary>The font table.</summary>
        public z0ZzZzwuk z0jdk() { return this.GetFontTable(); }

        /// <summary>The list table.</summary>
        public z0ZzZziuk z0idk() { return this.GetListTable(); }

        /// <summary>Replaces the list table.</summary>
        public void z0zfk(z0ZzZziuk table) { this.ListTable = table; }

        /// <summary>Replaces the list override table.</summary>
        public void z0zfk(z0ZzZzyuk table) { this.ListOverrideTable = table; }

        /// <summary>The list override table.</summary>
        public z0ZzZzyuk z0ddk() { return this.GetListOverrideTable(); }
    }
}
