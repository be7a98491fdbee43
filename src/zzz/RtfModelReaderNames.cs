namespace zzz
{
    using System.Drawing;

    /// <summary>
    /// The RTF model's format state (z0ZzZzxtk.CharAndParagraphFormat.cs) under the names the RTF model reader z0ZzZztyk and its
    /// element kinds call.
    /// </summary>
    internal partial class z0ZzZzxtk
    {

        /// <summary>Sets the paragraph alignment by its number (SetAlign).</summary>
        public void z0ddk(int value) { this.SetAlign(value); }

        /// <summary>The list override index (ListOverrideIndex).</summary>
        public int z0gsk() { return this.GetListOverrideIndex(); }

        /// <summary>The list level (ListLevel).</summary>
        public int z0fdk() { return this.GetListLevel(); }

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
    }
}
