namespace zzz
{
    using System.Drawing;

    /// <summary>
    /// The RTF model's format state (z0ZzZzxtk.CharAndParagraphFormat.cs) under the names the RTF model reader z0ZzZztyk and its
    /// element kinds call.
    /// </summary>
    internal partial class z0ZzZzxtk
    {

        /// <summary>Whether a page break comes before the paragraph (PageBreak).</summary>
        public bool z0jdk() { return this.PageBreak; }

        /// <summary>Sets whether a page break comes before the paragraph.</summary>
        public void z0gdk(bool value) { this.PageBreak = value; }

        /// <summary>The state this one was copied from (Parent).</summary>
        public z0ZzZzxtk z0ndk() { return this.Parent; }

        /// <summary>Sets the link (Link).</summary>
        public void z0ldk(string link) { this.Link = link; }

        /// <summary>The paragraph alignment (Align).</summary>
        public z0ZzZzfyk z0idk() { return this.Align; }

        /// <summary>Sets the paragraph alignment by its number (SetAlign).</summary>
        public void z0ddk(int value) { this.SetAlign(value); }

        /// <summary>The list override index (ListOverrideIndex).</summary>
        public int z0gsk() { return this.GetListOverrideIndex(); }

        /// <summary>The list level (ListLevel).</summary>
        public int z0fdk() { return this.GetListLevel(); }

        /// <summary>Whether the text is hidden (Hidden).</summary>
        public bool z0cdk() { return this.Hidden; }

        /// <summary>Whether the text shows (not Hidden).</summary>
        public bool z0jqk { get { return !this.Hidden; } }

        /// <summary>Sets the left border (SetLeftBorder).</summary>
        public void z0adk(bool value) { this.SetLeftBorder(value); }

        /// <summary>Sets the top border (SetTopBorder).</summary>
        public void z0edk(bool value) { this.SetTopBorder(value); }

        /// <summary>Sets the right border (SetRightBorder).</summary>
        public void z0qdk(bool value) { this.SetRightBorder(value); }

        /// <summary>Sets the bottom border (SetBottomBorder).</summary>
        public void z0tdk(bool value) { this.SetBottomBorder(value); }

        /// <summary>Sets the border colour (SetBorderColor).</summary>
        public void z0kdk(Color value) { this.SetBorderColor(value); }

        /// <summary>Sets the background colour (SetBackColor).</summary>
        public void z0ldk(Color value) { this.SetBackColor(value); }
    }

    /// <summary>
    /// The RTF model's text gatherer (z0ZzZzxtk.CharAndParagraphFormat.cs) under the names the RTF model reader calls.
    /// </summary>
    internal partial class z0ZzZzlyk
    {

        /// <summary>The text gathered (Text).</summary>
        public string z0hdk() { return this.Text; }

        /// <summary>Whether any text is gathered (HasContent).</summary>
        public bool z0ldk() { return this.HasContent; }

        /// <summary>The group depth the text was read at (Level).</summary>
        public int z0kdk() { return this.Level; }
    }
}
