using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer.MedicalExpression;

namespace zzz
{
    /// <summary>
    /// The settings of the medical expression painter under the names its drawing code uses; the
    /// style, values and font are the fields the constructor sets.
    /// </summary>
    internal partial class z0ZzZzpnk
    {
        /// <summary>
        /// The expression style (m24Style).
        /// </summary>
        private DCMedicalExpressionStyle z0rdk
        {
            get { return this.m24Style; }
            set { this.m24Style = value; }
        }

        /// <summary>
        /// The values (m36Values).
        /// </summary>
        private MedicalExpressionValueList z0tdk
        {
            get { return this.m36Values; }
            set { this.m36Values = value; }
        }

        /// <summary>
        /// The font (m37Font).
        /// </summary>
        private XFontValue z0udk
        {
            get { return this.m37Font; }
            set { this.m37Font = value; }
        }

        /// <summary>
        /// Whether the expression is laid out vertically.
        /// </summary>
        private bool z0idk = false;

        /// <summary>
        /// The colour of the lines.
        /// </summary>
        private Color z0pdk = Color.Black;

        /// <summary>
        /// The margin between characters.
        /// </summary>
        private int z0odk = 0;
    }
}
