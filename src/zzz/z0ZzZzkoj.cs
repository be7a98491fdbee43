using System.Text;

namespace zzz
{
    /// <summary>
    /// Builds the attribute text of an HTML tag (name="value" pairs, a space between them), as
    /// UtilityTool.ToHtmlAttributeString writes an object's properties.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzkoj
    {
        private readonly StringBuilder text = new StringBuilder();

        /// <summary>
        /// Adds one attribute; the value is encoded for an attribute in double quotes, and a null
        /// value is written as an empty one.
        /// </summary>
        public void z0zfk(string name, string value)
        {
            if (this.text.Length > 0)
            {
                this.text.Append(' ');
            }
            this.text.Append(name);
            this.text.Append("=\"");
            this.text.Append(System.Web.HttpUtility.HtmlAttributeEncode(value ?? string.Empty));
            this.text.Append('"');
        }

        /// <summary>
        /// The attribute text written so far.
        /// </summary>
        public override string ToString()
        {
            return this.text.ToString();
        }
    }
}
