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
    
        /// <summary>
        /// Whether the owner draws in smart chart mode (the element hands it over when it builds
        /// the painter).
        /// </summary>
        private bool smartChartMode = false;

        /// <summary>
        /// The content version of the owner the painter was last set up for.
        /// </summary>
        private int contentVersion = 0;

        /// <summary>
        /// The unit the owner's view measures in (SetFormatSettings).
        /// </summary>
        private GraphicsUnit viewUnit = GraphicsUnit.Document;

        internal void SetSmartChartMode(bool value)
        {
            this.smartChartMode = value;
        }

        internal bool GetSmartChartMode()
        {
            return this.smartChartMode;
        }

        internal void SetContentVersion(int version)
        {
            this.contentVersion = version;
        }

        internal int GetContentVersion()
        {
            return this.contentVersion;
        }

        internal void SetExpressionStyle(DCMedicalExpressionStyle style)
        {
            this.z0rdk = style;
        }

        internal void SetValues(MedicalExpressionValueList values)
        {
            this.z0tdk = values;
        }

        internal void SetFont(XFontValue font)
        {
            this.z0udk = font;
        }

        /// <summary>
        /// The colour of the text and the lines.
        /// </summary>
        internal void SetColor(Color color)
        {
            this.z0pdk = color;
        }

        /// <summary>
        /// Takes the values saved by the owner (the "name=value" pairs separated by commas that
        /// MedicalExpressionValueList.SaveToStream writes, UTF-8) from the stream, and the unit
        /// of the owner's view. A null or empty stream leaves the values as they are.
        /// </summary>
        internal void SetFormatSettings(System.IO.Stream stream, GraphicsUnit unit)
        {
            this.viewUnit = unit;
            if (stream == null || stream.CanRead == false)
            {
                return;
            }
            string text = null;
            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8, true, 1024, true))
            {
                text = reader.ReadToEnd();
            }
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            MedicalExpressionValueList values = this.GetValues();
            foreach (string pair in text.Split(','))
            {
                int index = pair.IndexOf('=');
                if (index > 0)
                {
                    values.SetValue(pair.Substring(0, index), pair.Substring(index + 1));
                }
            }
        }

        internal GraphicsUnit GetViewUnit()
        {
            return this.viewUnit;
        }
    }
}
