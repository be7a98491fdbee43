/*
 * Gathers a document's plain text into one buffer, along with switches that tell the text-reading
 * code which kinds of content to include. Start has to run first: it creates the buffer and builds
 * a per-style visibility table from the document's content styles. Start reads
 * IncludeLogicDeletedContent as it runs, so that switch must be set beforehand. Append and the
 * line-break methods grow the buffer, Length and SetLength let a caller note a position and roll
 * back to it, and ToString returns the result.
 */
namespace RenraNia.Writer.Dom
{
    using System.ComponentModel;
    using System.Text;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class GetTextArgs
    {
        // Fields
        private bool includeLabelUnitText;
        /// <summary>
        /// Null until Start; every member except ToString uses it without a null check.
        /// </summary>
        private StringBuilder text;
        private bool includeBorderText;
        private bool includeBackgroundText;
        private bool[] styleVisibleFlags;
        private bool includeHiddenText;
        private bool includeLogicDeletedContent;

        internal void Start(XTextDocument document)
        {
            this.text = new StringBuilder();
            // Both the buffer and the table are rebuilt, so calling Start again discards earlier
            // text; a later change to IncludeLogicDeletedContent has no effect until the next
            // Start.
            this.styleVisibleFlags = document.ContentStyles.CreateStyleExistsList(this.IncludeLogicDeletedContent);
        }

        public bool IncludeBackgroundText
        {
            get
            {
                return this.includeBackgroundText;
            }
            set
            {
                this.includeBackgroundText = value;
            }
        }

        public bool IncludeLogicDeletedContent
        {
            get
            {
                return this.includeLogicDeletedContent;
            }
            set
            {
                this.includeLogicDeletedContent = value;
            }
        }

        internal void AppendLine()
        {
            this.text.AppendLine();
        }

        internal void EnsureNewLine()
        {
            // An empty buffer gets no break, so the text never begins with a blank line; otherwise
            // only the final character is compared, and text already ending in either of the two
            // characters gets no extra break.
            if (this.text.Length > 0)
            {
                char ch = this.text[this.text.Length - 1];
                bool flag = (ch != zzz.z0ZzZzmvg.z0bjj) && (ch != zzz.z0ZzZzmvg.z0vaj);
                if (flag)
                {
                    this.text.AppendLine();
                }
            }
        }

        /// <summary>
        /// Negative indexes, a table not yet built and indexes past its end all count as visible;
        /// with a three-entry table, for example, index 5 returns true and only indexes 0 to 2 read
        /// the table.
        /// </summary>
        internal bool IsStyleVisible(int styleIndex)
        {
            if (styleIndex < 0)
            {
                return true;
            }
            if ((this.styleVisibleFlags != null) && (styleIndex < this.styleVisibleFlags.Length))
            {
                return this.styleVisibleFlags[styleIndex];
            }
            return true;
        }

        public bool IncludeLabelUnitText
        {
            get
            {
                return this.includeLabelUnitText;
            }
            set
            {
                this.includeLabelUnitText = value;
            }
        }

        public bool IncludeBorderText
        {
            get
            {
                return this.includeBorderText;
            }
            set
            {
                this.includeBorderText = value;
            }
        }

        internal void Append(string value)
        {
            // Null and empty strings are skipped, while the char overload below appends whatever
            // it is given.
            if ((value != null) && (value.Length > 0))
            {
                this.text.Append(value);
            }
        }

        public bool IncludeHiddenText
        {
            get
            {
                return this.includeHiddenText;
            }
            set
            {
                this.includeHiddenText = value;
            }
        }

        internal int GetLength()
        {
            return this.text.Length;
        }

        public override string ToString()
        {
            // Returns null rather than an empty string when Start has not run.
            if (this.text == null)
            {
                return null;
            }
            return this.text.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetLength(int length)
        {
            // Only shortens: a length equal to or above the current one leaves the text unchanged,
            // and with 10 characters SetLength(4) removes the last 6.
            if (length < this.text.Length)
            {
                this.text.Remove(length, this.text.Length - length);
            }
        }

        internal void Append(char value)
        {
            this.text.Append(value);
        }

        internal int Length
        {
            get
            {
                return this.text.Length;
            }
        }

        /// <summary>
        /// Whether text of the style is read (IsStyleVisible).
        /// </summary>
        internal bool CheckStyleLimit(int styleIndex)
        {
            return IsStyleVisible(styleIndex);
        }

        /// <summary>
        /// Adds a line break (AppendLine).
        /// </summary>
        internal void AppendNewLine()
        {
            AppendLine();
        }
    }

}
