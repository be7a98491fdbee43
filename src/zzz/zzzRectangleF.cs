/*
 * Keeps a bounding rectangle that grows to the union bounds of the regions added to it, and hands
 * it out as a RectangleF.
 */
using System.Drawing;

using System.Runtime.InteropServices;

using System.ComponentModel;



namespace zzz

{
    /// <summary>
    /// 可合并的区域对象
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class zzzRectangleF
    {

        /// <summary>
        /// All zero at start, so a new instance is empty.
        /// </summary>
        private float x = 0, y = 0, width = 0, height = 0;
        /// <summary>
        /// 区域是否为空
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // A rectangle with only one zero side, such as width 0 and height 5, is not empty.
                return this.width == 0f && this.height == 0f;
            }
        }
        /// <summary>
        /// 将指定区域合并到本区域中
        /// </summary>
        public void zzzAddRegion(float left, float top, float w, float h)
        {
            // While empty, the first region is copied as is, so the default origin (0,0) is not
            // pulled into the bounds.
            if (this.width == 0f && this.height == 0f)
            {
                this.x = left;
                this.y = top;
                this.width = w;
                this.height = h;
                return;
            }
            // Starting at (10,10,5,5), adding (0,12,4,1) gives x 0, right max(15,4)=15 so width
            // 15, y 10, bottom max(15,13)=15 so height 5.
            float a = this.x < left ? this.x : left;
            float r = this.x + this.width > left + w ? this.x + this.width : left + w;
            this.x = a;
            this.width = r - a;
            float b = this.y < top ? this.y : top;
            float l = this.y + this.height > top + h ? this.y + this.height : top + h;
            this.y = b;
            this.height = l - b;
        }
        /// <summary>
        /// 将指定区域合并到本区域中
        /// </summary>
        /// <param name="region2"></param>
        public void zzzAddRegion(RectangleF region2)
        {
            // Same union as the float overload, read from the rectangle's Left, Top, Right and
            // Bottom.
            if (this.width == 0f && this.height == 0f)
            {
                this.x = region2.Left;
                this.y = region2.Top;
                this.width = region2.Width;
                this.height = region2.Height;
                return;
            }
            float a, b;
            a = this.x <= region2.Left ? this.x : region2.Left;
            float r, l;
            r = this.x + this.width >= region2.Right ? this.x + this.width : region2.Right;
            this.x = a;
            this.width = r - a;
            b = this.y <= region2.Top ? this.y : region2.Top;
            l = this.y + height >= region2.Bottom ? this.y + height : region2.Bottom;
            this.y = b;
            this.height = l - b;
            return;
        }
        /// <summary>
        /// 获得CLR的区域对象
        /// </summary>
        public RectangleF Value
        {
            get
            {
                // Each read builds a new RectangleF, so changing it leaves this object unchanged.
                return new RectangleF(x, y, width, height);
            }
        }
        public zzzRectangleF()
        {
        }
    }
}
