using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 自定义绘图的列表框：the list items of a drop-down property editor (CustomDrawValueListBoxEditor)
    /// told by a subclass, each with a preview box it draws: the items (FillItems), the size of the
    /// preview box (GetDefaultSize) and the drawing of one value (DrawItem).
    /// </summary>
    [ComVisible(false)]
    public abstract class CustomDrawListBox : zzz.ListItemProvider
    {
        /// <summary>
        /// The property the editor edits (its instance is the edited object).
        /// </summary>
        public ITypeDescriptorContext PropertyContext
        {
            get { return this.Context; }
        }

        /// <summary>
        /// Draws one value in its preview box.
        /// </summary>
        public abstract void DrawItem(Graphics g, Rectangle bound, object Value);

        /// <summary>
        /// The values offered.
        /// </summary>
        public abstract IEnumerable FillItems();

        /// <summary>
        /// The size of the preview box.
        /// </summary>
        public abstract Size GetDefaultSize();

        public override void DrawValue(Graphics g, Rectangle Bounds, object Value)
        {
            this.DrawItem(g, Bounds, Value);
        }

        public override IEnumerable GetSource()
        {
            return this.FillItems();
        }

        public override Size BoxSize()
        {
            return this.GetDefaultSize();
        }
    }
}
