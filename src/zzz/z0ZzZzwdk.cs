using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// One border of an OpenDocument style, read from a fo:border value such as
    /// "0.06pt solid #000000": width, line style and colour in any order, or "none".
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class z0ZzZzwdk
    {
        private bool visible;

        private Color color = Color.Black;

        private DashStyle style = DashStyle.Solid;

        private float width;

        /// <summary>
        /// Reads the value. A border is visible when its style is not none or hidden and its
        /// width is above zero.
        /// </summary>
        public void z0zfk(string value)
        {
            this.visible = false;
            this.width = 0f;
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            bool none = false;
            foreach (string part in value.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string token = part.Trim().ToLowerInvariant();
                if (token.StartsWith("#"))
                {
                    this.color = ColorTranslator.FromHtml(part.Trim());
                }
                else if (char.IsDigit(token[0]) || token[0] == '.')
                {
                    this.width = z0ZzZzrdk.z0kdk(token);
                }
                else if (token == "none" || token == "hidden")
                {
                    none = true;
                }
                else if (token == "dashed")
                {
                    this.style = DashStyle.Dash;
                }
                else if (token == "dotted")
                {
                    this.style = DashStyle.Dot;
                }
                else if (token == "solid" || token == "double")
                {
                    this.style = DashStyle.Solid;
                }
            }
            this.visible = !none && this.width > 0f;
        }

        /// <summary>Whether the border shows.</summary>
        public bool z0ldk()
        {
            return this.visible;
        }

        /// <summary>The border colour.</summary>
        public Color z0jdk()
        {
            return this.color;
        }

        /// <summary>The line style.</summary>
        public DashStyle z0zfk()
        {
            return this.style;
        }

        /// <summary>The width, in document units.</summary>
        public float z0kdk()
        {
            return this.width;
        }
    }
}
