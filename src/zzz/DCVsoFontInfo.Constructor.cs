using System.Drawing;

namespace zzz
{
    public partial class DCVsoFontInfo
    {
        /// <summary>
        /// A font of this name, size, style and unit; its metrics are read from the font's file on
        /// first use.
        /// </summary>
        public DCVsoFontInfo(string name, float size, FontStyle style, GraphicsUnit unit)
        {
            this.Name = name;
            this.Size = size;
            this.Style = style;
            this.Unit = unit;
            this.hashCode = (name == null ? 0 : name.GetHashCode()) ^ size.GetHashCode() ^ ((int)style << 8) ^ ((int)unit << 16);
        }
    }
}
