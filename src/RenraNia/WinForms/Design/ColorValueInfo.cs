/*
 * Pairs a System.Drawing.Color with a separate transparency flag. The two values are independent:
 * the constructor sets only the color, IsTransparent starts as false, and changing one never
 * updates the other. A caller must set the flag explicitly to mark a color as transparent.
 */
namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 带透明标记的颜色
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ColorValueInfo
    {
        private bool isTransparent = false;
        private System.Drawing.Color color =
            System.Drawing.Color.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="color">原色</param>
        public ColorValueInfo(System.Drawing.Color color)
        {
            this.color = color;
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public System.Drawing.Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        /// <summary>
        /// 是否是透明颜色
        /// </summary>
        public bool IsTransparent
        {
            get
            {
                return isTransparent;
            }
            set
            {
                isTransparent = value;
            }
        }
    }
}
