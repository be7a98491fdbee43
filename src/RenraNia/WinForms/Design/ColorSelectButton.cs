/*
 * A button that paints a color swatch with a small drop-down arrow and, when clicked, opens a
 * ColorDropDown popup for picking a new color. The color lives in selectedColor. ButtonPaint draws
 * it on every Paint, and OnClick hands it to the popup's ColorPanel. When the panel reports a
 * change, PickerColorChanged stores the panel's color, repaints and raises ColorChanged. The popup
 * is built on the first click and reused after that.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 颜色选择按钮
    /// </summary>
    [ToolboxItem(false), EditorBrowsable(EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false), ToolboxBitmap(typeof(ColorSelectButton))]
    public class ColorSelectButton : Button
    {
        private bool allowTransparent;
        private Color selectedColor;
        private bool allowDefaultColor;
        private ColorDropDown dropDown;
        private Color defaultColor;

        public event EventHandler ColorChanged;

        public ColorSelectButton()
        {
            // ButtonPaint runs when the base button raises Paint, so it draws over the face the
            // button has already painted.
            this.Paint += new PaintEventHandler(this.ButtonPaint);
        }

        // Methods
        public Color DefaultColor
        {
            get
            {
                return this.defaultColor;
            }
            set
            {
                this.defaultColor = value;
                // Invalidates only once a window handle exists, so setting the value before the
                // control is shown does not force a repaint.
                if (this.IsHandleCreated)
                {
                    base.Invalidate();
                }
            }
        }

        public bool AllowDefaultColor
        {
            get
            {
                return this.allowDefaultColor;
            }
            set
            {
                this.allowDefaultColor = value;
            }
        }

        public bool AllowTransparent
        {
            get
            {
                return this.allowTransparent;
            }
            set
            {
                this.allowTransparent = value;
            }
        }

        public Color SelectedColor
        {
            get
            {
                return this.selectedColor;
            }
            set
            {
                this.selectedColor = value;
            }
        }

        /// <summary>
        /// 重画控件的颜色图表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPaint(object sender, PaintEventArgs e)
        {
            Graphics graphics1 = e.Graphics;
            Rectangle rectangle1 = this.ClientRectangle;
            byte num1 = 4;
            byte num2 = 15;
            // The swatch is inset 4 pixels (num1) on the left, top and bottom, and leaves 15
            // pixels (num2) on the right for the separator and arrow. For a 75 x 23 client area it
            // is (4, 4, 55, 14). The extra -1 keeps DrawRectangle's outline, which is one pixel
            // larger than the width and height, inside that area.
            Rectangle rectangle2 = new Rectangle((rectangle1.Left + num1), (rectangle1.Top + num1), ((rectangle1.Width - num1) - num2) - 1, (rectangle1.Height - (num1 * 2)) - 1);
            using (SolidBrush brush = new SolidBrush(this.selectedColor))
            {
                graphics1.FillRectangle(brush, rectangle2);
            }
            using (Pen pen = new Pen(Color.Black))
            {
                graphics1.DrawRectangle(pen, rectangle2);
                // Three short black lines form a small downward arrow near the right edge. With
                // Width 75 and Height 23 they run from x 66 to 70 at y 10, from x 67 to 69 at y
                // 11, and at x 68 from y 11 to 12.
                Point point1 = new Point((rectangle1.Width - 9), ((rectangle1.Height / 2) - 1));
                Point point2 = new Point((rectangle1.Width - 5), ((rectangle1.Height / 2) - 1));
                graphics1.DrawLine(pen, point1, point2);
                point1 = new Point((rectangle1.Width - 8), (rectangle1.Height / 2));
                point2 = new Point((rectangle1.Width - 6), (rectangle1.Height / 2));
                graphics1.DrawLine(pen, point1, point2);
                point1 = new Point((rectangle1.Width - 7), (rectangle1.Height / 2));
                point2 = new Point((rectangle1.Width - 7), ((rectangle1.Height / 2) + 1));
                graphics1.DrawLine(pen, point1, point2);
            }
            using (Pen pen2 = new Pen(SystemColors.ControlDark))
            {
                // A dark line at Width-12 with a light one beside it at Width-11 make an etched
                // separator between the swatch and the arrow, running from y 4 to Height-5.
                Point point3 = new Point((rectangle1.Width - 12), 4);
                Point point4 = new Point((rectangle1.Width - 12), (rectangle1.Height - 5));
                graphics1.DrawLine(pen2, point3, point4);
            }
            using (Pen pen3 = new Pen(SystemColors.ControlLightLight))
            {
                Point point5 = new Point((rectangle1.Width - 11), 4);
                Point point6 = new Point((rectangle1.Width - 11), (rectangle1.Height - 5));
                graphics1.DrawLine(pen3, point5, point6);
            }
        }

        /// <summary>
        /// 处理控件的重画消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InvalidateHandler(object sender, EventArgs e)
        {
            base.Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            // AllowTransparent, DefaultColor and AllowDefaultColor are copied into the panel only
            // when the popup is created. Changing those properties later does not reach an
            // existing popup.
            if (this.dropDown == null)
            {
                this.dropDown = new ColorDropDown();
                this.dropDown.ColorPanel.AllowTransparent = this.AllowTransparent;
                this.dropDown.ColorPanel.DefaultColor = this.DefaultColor;
                this.dropDown.ColorPanel.AllowDefaultColor = this.AllowDefaultColor;
                this.dropDown.ColorPanel.ColorChanged += new EventHandler(this.PickerColorChanged);
            }
            // The current color is pushed to the panel on every click, so the popup opens showing
            // the color the button shows.
            this.dropDown.ColorPanel.Color = this.GetSelectedColor();
            this.dropDown.ShowPopup(this, new Rectangle(0, 0, this.Width, this.Height));
            base.OnClick(e);
        }

        /// <summary>
        /// 处理属性编辑器的颜色改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PropertyEditorColorChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// 是否进入了鼠标动态管理状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseStateChanged(object sender, MouseEventArgs e)
        {
            base.Invalidate();
        }

        internal Color GetSelectedColor()
        {
            return this.selectedColor;
        }

        /// <summary>
        /// 点击了颜色属性编辑器上方的控制按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PickerColorChanged(object sender, EventArgs e)
        {
            // The color is stored before the repaint and before ColorChanged is raised, so
            // handlers that read SelectedColor see the new value.
            this.SetSelectedColor(this.dropDown.ColorPanel.Color);
            this.Invalidate();
            // Raised only from here, that is, only for changes made through the popup. Assigning
            // SelectedColor or calling SetSelectedColor neither raises it nor repaints.
            if (this.ColorChanged != null)
            {
                this.ColorChanged(this, EventArgs.Empty);
            }
        }

        internal void SetSelectedColor(Color value)
        {
            this.selectedColor = value;
        }
    }
}
