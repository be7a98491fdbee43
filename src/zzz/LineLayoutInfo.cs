/*
 * Holds the layout state of one line of text: the elements that start and end it, its vertical
 * alignment, its paragraph flag and index, and flags for visibility, modification, marking,
 * handling and invalid layout. The element bounds and alignment are read-only once constructed,
 * while the flags are plain mutable state read and written through the getter and setter pairs or
 * the internal fields directly.
 */
using RenraNia.Writer;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal class LineLayoutInfo
    {
        public VerticalAlignStyle GetVerticalAlign()
        {
            return this.verticalAlign;
        }
        public XTextElement GetLastElement()
        {
            return this.lastElement;
        }
        public bool GetMarked()
        {
            return this.marked;
        }
        public XTextElement GetFirstElement()
        {
            return this.firstElement;
        }
        public void SetMarked(bool marked)
        {
            this.marked = marked;
        }
        public bool GetHandled()
        {
            return this.handled;
        }
        public void SetHandled(bool handled)
        {
            this.handled = handled;
        }
        internal int Index;
        private bool marked;
        internal RenraNia.Writer.Dom.XTextParagraphFlagElement ParagraphFlag;
        private readonly RenraNia.Writer.Dom.XTextElement lastElement;
        /// <summary>
        /// A line starts out visible and unmodified.
        /// </summary>
        internal bool Visible = true;
        private readonly RenraNia.Drawing.VerticalAlignStyle verticalAlign;
        internal bool Modified = false;
        private bool layoutInvalid = false;
        private bool handled;

        /// <summary>
        /// Writes the same flag as SetLayoutInvalid; both store the value as given.
        /// </summary>
        internal void SetLayoutInvalidInternal(bool value)
        {
            layoutInvalid = value;
        }

        public bool GetLayoutInvalid()
        {
            return this.layoutInvalid;
        }

        public void SetLayoutInvalid(bool layoutInvalid)
        {
            this.layoutInvalid = layoutInvalid;
        }
        private readonly XTextElement firstElement;
    }
}
