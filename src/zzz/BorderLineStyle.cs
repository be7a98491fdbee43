/*
 * Holds one border line's width, dash style, color and visibility, and Parse fills them from
 * space-separated text. Parse sorts each token into a width, a style name or a color, so tokens
 * may come in any order and a later token of the same kind overrides an earlier one.
 */
namespace zzz
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    internal class BorderLineStyle
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float width;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DashStyle dashStyle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool visible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Color color;

        public DashStyle DashStyle
        {
            get
            {
                return this.dashStyle;
            }
            set
            {
                this.dashStyle = value;
            }
        }

        /// <summary>
        /// Returns the same field as Visible.
        /// </summary>
        internal bool IsVisible()
        {
            return this.visible;
        }

        /// <summary>
        /// A new style is hidden, black, solid and zero width until Parse or the setters change it.
        /// </summary>
        public BorderLineStyle()
        {
            this.Visible = false;
            this.Color = System.Drawing.Color.Black;
            this.DashStyle = DashStyle.Solid;
            this.Width = 0f;
        }

        public void Parse(string text)
        {
            // This text only hides the line; width, color and dash style keep their previous
            // values.
            if (text == z0ZzZzelf.z0bsk)
            {
                this.Visible = false;
                return;
            }
            // RemoveEmptyEntries drops the empty tokens that runs of spaces would make, so item[0]
            // below always exists, and an empty or all-space text changes nothing, not even
            // Visible.
            string[] items = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string[] styleNames = new string[] { z0ZzZzyxg.z0osk, z0ZzZzfzg.z0dsk, z0ZzZzbjf.z0msk };
            // Character set for the width test: an array of length z0ZzZzmvg.z0vxk filled by
            // z0ZzZzpvg.z0zfk.
            char[] numberChars = new char[z0ZzZzmvg.z0vxk];
            z0ZzZzpvg.z0zfk(numberChars, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0jfj), z0ZzZzmvg.z0vwj);
            foreach (string item in items)
            {
                // A token counts as a width if it contains either marker or starts with a char in
                // numberChars, and this test comes first, so such a token is never read as a style
                // name or a color.
                bool isWidth = item.Contains(z0ZzZzqxg.z0wsk) || item.Contains(z0ZzZzpjf.z0hak) || Array.IndexOf<char>(numberChars, item[0]) >= 0;
                if (isWidth)
                {
                    this.Width = z0ZzZzrdk.z0kdk(item);
                    this.Visible = true;
                }
                else if (Array.IndexOf<string>(styleNames, item) < 0)
                {
                    // A token that is neither a width nor one of the three style names is parsed
                    // as a color, with Transparent passed as the second argument, and every token
                    // of any kind makes the line visible.
                    this.Color = z0ZzZzxbj.z0zfk(item, System.Drawing.Color.Transparent);
                    this.Visible = true;
                }
                else
                {
                    // styleNames holds just these three names, so exactly one of the branches
                    // below matches.
                    if (item == z0ZzZzbjf.z0msk)
                    {
                        this.DashStyle = DashStyle.Solid;
                    }
                    else if (item == z0ZzZzyxg.z0osk)
                    {
                        this.DashStyle = DashStyle.Dash;
                    }
                    else if (item == z0ZzZzfzg.z0dsk)
                    {
                        this.DashStyle = DashStyle.Dot;
                    }
                    this.Visible = true;
                }
            }
        }

        public float Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        public System.Drawing.Color Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
            }
        }

        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }
    }
}
