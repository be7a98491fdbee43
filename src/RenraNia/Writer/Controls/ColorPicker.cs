/*
 * Draws a color chooser and turns mouse clicks into a current color, raising ColorChanged.
 * BuildLayout creates every ColorItem and the overall size in one pass, and does so on demand. It
 * adds an optional Default line and an optional No fill line, then the 10 by 7 palette, then a
 * More colors line. OnPaint, OnMouseMove and OnMouseClick all read the items through
 * GetColorItems. They share MouseDownColorItem, which is the hovered item, and _CurrentColor, and
 * both feed the red and white highlight. Clicking More colors runs OnGetCustomColor, which uses
 * the GetCustomColor handler if one is attached and otherwise shows a ColorDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 颜色选择器
    /// </summary>
    [ToolboxItem(false)]
    [EditorBrowsable(EditorBrowsableState.Never )]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class ColorPicker : Control
    {
        /// <summary>
        /// 颜色改变事件
        /// </summary>
        public event EventHandler ColorChanged;
        /// <summary>
        /// 是否正在获取自定义颜色
        /// </summary>
        private bool _IsActived = false;
        /// <summary>
        /// 获取自定义颜色事件
        /// </summary>
        public event GetCustomColorHandler GetCustomColor;
        /// <summary>
        /// 颜色项目集合
        /// </summary>
        private List<ColorItem> ColorItems;
        /// <summary>
        /// Built once by GenerateColors: the first index is the column and the second the row, so
        /// each inner brace group below fills one palette column from top to bottom.
        /// </summary>
        private Color[,] _Colors ;

        /// <summary>
        /// 鼠标悬停的颜色项
        /// </summary>
        private ColorItem MouseDownColorItem = null;

        /// <summary>
        /// 布局尺寸
        /// </summary>
        private Size _LayoutSize;

        /// <summary>
        /// 是否正在获取自定义颜色
        /// </summary>
        public bool IsActived
        {
            get
            {
                // True only while OnGetCustomColor is running, meaning while its dialog or handler
                // is open.
                return _IsActived;
            }
        }

        /// <summary>
        /// 布局尺寸
        /// </summary>
        public Size LayoutSize
        {
            get
            {
                // An empty size means BuildLayout has not run yet, and that call fills ColorItems
                // as well.
                if (_LayoutSize.IsEmpty)
                {
                    BuildLayout();
                }
                return _LayoutSize;
            }
        }

        /// <summary>
        /// 绘制命令
        /// </summary>
        /// <param name="e">数据</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e); 
            // Every item is walked, and each one's Bounds is checked against the clip rectangle so
            // that only damaged items are redrawn.
            foreach (ColorItem item in GetColorItems())
            {
                // 判断是否需要重画指定的区域
                if (e.ClipRectangle.IntersectsWith(item.Bounds) == false)
                {
                    continue;
                }
                // Any background is filled first so the swatch, image or text is drawn on top of
                // it.
                if (item.BackgroundColor.IsEmpty == false)
                {
                    using (SolidBrush brush = new SolidBrush(item.BackgroundColor))
                    { 
                        e.Graphics.FillRectangle(brush, item.Bounds);
                    }
                }

                // Items without text are palette swatches: the whole item is filled with its color
                // and outlined in light gray.
                if (string.IsNullOrEmpty(item.Text))
                { 
                    using (SolidBrush brush = new SolidBrush(item.Color))
                    {
                        e.Graphics.FillRectangle(brush, item.X, item.Y, item.Width, item.Height); 
                        e.Graphics.DrawRectangle(Pens.LightGray, item.X, item.Y, item.Width, item.Height); 
                    } 
                }
                else 
                {
                    // Text items are laid out left to right, and rect shrinks as each element is
                    // placed. For example, a 16 pixel wide image moves the text start right by 19
                    // pixels.
                    RectangleF rect = new RectangleF(item.X, item.Y, item.Width, item.Height);
                    if (item.Image != null)
                    {
                        // The image is centered vertically: a 16 pixel image in a 23 pixel line is
                        // drawn 3.5 pixels below the top.
                        e.Graphics.DrawImage(item.Image, rect.Left + 1f, rect.Top + (rect.Height - item.Image.Height) / 2f);
                        rect.X += item.Image.Width + 3;
                        rect.Width -= item.Image.Width + 3;
                    }
                    else if (item.Color.IsEmpty == false)
                    {
                        // No fill and a fresh More colors item both carry Color.Empty and so show
                        // no swatch. Once a custom color has been picked, More colors gets a
                        // swatch of that color.
                        using (SolidBrush brush = new SolidBrush(item.Color))
                        {
                            // The square's side is GetSampleSize, it sits 3 pixels in from the
                            // left and is centered vertically, and the text then starts 5 pixels
                            // past it.
                            Rectangle sampleRect = new Rectangle(
                                (int)(rect.Left + 3f),
                                (int)(rect.Top + (rect.Height - GetSampleSize()) / 2f),
                                GetSampleSize(),
                                GetSampleSize());
                            e.Graphics.FillRectangle(brush, sampleRect);
                            e.Graphics.DrawRectangle(Pens.LightGray, sampleRect);
                        }
                        rect.X += GetSampleSize() + 5;
                        rect.Width -= GetSampleSize() + 5;
                    }
                    using (
                        StringFormat format = new StringFormat())
                    {
                        format.Alignment = StringAlignment.Near;
                        format.LineAlignment = StringAlignment.Near;
                        Font font = this.Font;
                        // A bold copy of the control font is made only for strong items and
                        // disposed right after drawing, while this.Font itself is left alone.
                        if (item.IsStrong)
                        {
                            font = new Font(font, FontStyle.Bold);
                        }
                        e.Graphics.DrawString(item.Text, font, UIUtilConst.TextBrush, rect.Left, rect.Top + 4f);
                        if (item.IsStrong)
                        {
                            font.Dispose();
                        }
                    }
                }

                // An item is highlighted when it is hovered or when its ARGB value equals
                // CurrentColor. For example, an unset CurrentColor is Color.Empty with ARGB 0,
                // which matches the No fill item. More colors is left out of the color match, so
                // it lights up only on hover.
                bool OK = false;
                if (item.Selectable == true)
                {
                    if (item == MouseDownColorItem)
                    {
                        OK = true;
                    }
                    else if (item.Color.ToArgb() == CurrentColor.ToArgb() && item.IsMore == false)
                    {
                        OK = true;
                    }
                }

                if ( OK )
                {
                    // The red outline sits on the item's edge and the white one a pixel inside it.
                    e.Graphics.DrawRectangle(Pens.Red, item.X, item.Y, item.Width, item.Height);
                    e.Graphics.DrawRectangle(Pens.White, item.X + 1, item.Y + 1, item.Width - 2, item.Height - 2);
                }
            }
        }

        /// <summary>
        /// 生成不同背景色组合
        /// </summary>
        private void GenerateColors()
        {
            // The palette is created once per control and kept for every later layout.
            if (_Colors != null)
            {
                return;
            }
            _Colors = new Color[,]{
                 {Rgb(255,255,255),Rgb(210,210,210),Rgb(186,186,186),Rgb(154,154,154),Rgb(130,130,130),Rgb(114,114,114),Rgb(178,14,18)},
                 {Rgb(0,0,0),Rgb(114,114,114),Rgb(106,106,106),Rgb(78,78,78),Rgb(54,54,54),Rgb(30,30,30),Rgb(234,22,30)},
                 {Rgb(246,234,210),Rgb(182,174,166),Rgb(154,150,142),Rgb(114,110,106),Rgb(78,74,70),Rgb(54,50,50),Rgb(254,186,10)},
                 {Rgb(26,62,114),Rgb(194,206,218),Rgb(134,154,182),Rgb(78,106,150),Rgb(18,46,82),Rgb(10,30,54),Rgb(255,255,0)},
                 {Rgb(82,122,174),Rgb(210,222,243),Rgb(166,186,214),Rgb(122,154,194),Rgb(58,86,126),Rgb(38,54,78),Rgb(150,214,66)},
                 {Rgb(186,70,66),Rgb(238,206,206),Rgb(218,158,158),Rgb(202,114,110),Rgb(134,50,46),Rgb(86,34,30),Rgb(26,170,66)},
                 {Rgb(150,182,86),Rgb(226,238,210),Rgb(202,218,170),Rgb(174,198,126),Rgb(106,130,62),Rgb(66,82,38),Rgb(2,178,238)},
                 {Rgb(128,102,160),Rgb(223,216,231),Rgb(191,178,207),Rgb(159,140,183),Rgb(96,76,120),Rgb(64,51,80),Rgb(0,114,188)},
                 {Rgb(75,172,198),Rgb(210,234,240),Rgb(165,213,226),Rgb(120,192,212),Rgb(56,129,148),Rgb(37,86,99),Rgb(47,54,153)},
                 {Rgb(245,157,86),Rgb(252,230,212),Rgb(250,206,170),Rgb(247,181,128),Rgb(183,117,64),Rgb(122,78,43),Rgb(111,49,152)},
            };
        }

        /// <summary>
        /// 构造一个颜色值
        /// </summary>
        /// <param name="r">红色分量</param>
        /// <param name="g">绿色分量</param>
        /// <param name="b">蓝色分量</param>
        /// <returns>构造的颜色对象</returns>
        private Color Rgb(int r, int g, int b)
        {
            // Alpha is always 255, so every palette color is opaque.
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// 是否具有填充不填充颜色
        /// </summary>
        private bool _HasNoFill;
        /// <summary>
        /// 是否具有填充不填充颜色
        /// </summary>
        public bool HasNoFill
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _HasNoFill;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _HasNoFill = value;
            }
        }

        /// <summary>
        /// 颜色样品的尺寸（宽度和高度）
        /// </summary>
        private int _SampleWidth;
        /// <summary>
        /// 颜色样品的尺寸（宽度和高度）
        /// </summary>
        public int SampleWidth
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _SampleWidth;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _SampleWidth = value;
                // Only once the handle exists does this discard the items and repaint. The items
                // are then rebuilt at their next use, but _LayoutSize keeps its earlier value.
                if (IsHandleCreated)
                {
                    ColorItems = null;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 获取颜色样品的尺寸
        /// </summary>
        /// <returns>样品尺寸</returns>
        internal int GetSampleSize()
        {
            // Returns the raw field, which is 0 if it was never set. BuildLayout substitutes 12 in
            // that case, but OnPaint's swatch on text lines uses this value as it is.
            return _SampleWidth;
        }

        /// <summary>
        /// 颜色项目集合
        /// </summary>
        /// <returns>颜色集合</returns>
        private List<ColorItem> GetColorItems()
        {
            // Built lazily, and rebuilt after a setter has set ColorItems back to null.
            if (ColorItems == null)
            {
                BuildLayout();
            }
            return ColorItems;
        }

        /// <summary>
        /// 根据设置生成颜色项目和布局尺寸：默认颜色项、不填充项（各占一行），10列7行的色板
        /// （_Colors的一行为一列），最后是“其他颜色”项
        /// </summary>
        private void BuildLayout()
        {
            GenerateColors();
            // A sample width that was never set falls back to 12 pixels.
            int size = GetSampleSize() > 0 ? GetSampleSize() : 12;
            const int gap = 4;
            int columns = _Colors.GetLength(0);
            int rows = _Colors.GetLength(1);
            // Worked example with size 12 and gap 4: 10 columns give a width of 4 + 10 * 16 = 164.
            int width = gap + columns * (size + gap);
            // A line is as tall as the larger of the swatch and the font height, plus 8. For
            // example, a 15 pixel font gives 23.
            int lineHeight = Math.Max(size, this.Font.Height) + 8;
            List<ColorItem> items = new List<ColorItem>();
            int top = gap;
            // A text item takes a whole line across the palette.
            Func<string, Color, ColorItem> addLine = delegate (string text, Color color)
            {
                ColorItem line = new ColorItem();
                line.Text = text;
                line.Color = color;
                line.X = gap;
                line.Y = top;
                line.Width = width - gap * 2;
                line.Height = lineHeight;
                items.Add(line);
                top += lineHeight + gap;
                return line;
            };
            if (ShowDefaultColor)
            {
                addLine("Default", DefaultColor);
            }
            if (HasNoFill)
            {
                addLine("No fill", Color.Empty);
            }
            // The outer loop goes over rows, so items are added row by row, left to right. Each
            // item's X depends only on col, for example 4 + 2 * 16 = 36 for the third column.
            for (int row = 0; row < rows; row++)
            {
                for (int col = 0; col < columns; col++)
                {
                    ColorItem item = new ColorItem();
                    item.Color = _Colors[col, row];
                    item.X = gap + col * (size + gap);
                    item.Y = top + row * (size + gap);
                    item.Width = size;
                    item.Height = size;
                    items.Add(item);
                }
            }
            // Moves top past the grid, so 7 rows of 12 pixel swatches add 7 * 16 = 112.
            top += rows * (size + gap);
            // The IsMore flag makes a click open the custom color prompt instead of picking the
            // item's color.
            addLine("More colors...", Color.Empty).IsMore = true;
            ColorItems = items;
            // The height includes the gap after the last line. For example, with no optional lines
            // and a 15 pixel font: 4 + 112 = 116, then 116 + 23 + 4 = 143, giving 164 by 143.
            _LayoutSize = new Size(width, top);
        }

        /// <summary>
        /// 颜色项目对象
        /// </summary>
        private class ColorItem
        {
            /// <summary>
            /// 可选择的
            /// </summary>
            public bool Selectable = true;
            /// <summary>
            /// 是否加粗
            /// </summary>
            public bool IsStrong = false;
            /// <summary>
            /// 显示的图片
            /// </summary>
            public Image Image = null;
            /// <summary>
            /// 显示文本
            /// </summary>
            public string Text = null;
            /// <summary>
            /// 是否为更多颜色项目
            /// </summary>
            public bool IsMore = false;
            /// <summary>
            /// 左上角坐标
            /// </summary>
            public int X = 0;
            public int Y = 0;

            /// <summary>
            /// 颜色
            /// </summary>
            public Color Color = Color.Empty;
            /// <summary>
            /// 项目宽度
            /// </summary>
            public int Width = 0;
            /// <summary>
            /// 项目高度
            /// </summary>
            public int Height = 0;
            /// <summary>
            /// 背景颜色
            /// </summary>
            public Color BackgroundColor = Color.Empty;
            /// <summary>
            /// 颜色显示区域
            /// </summary>
            public Rectangle Bounds
            {
                get
                {
                    // A new rectangle is made on each read, so hit tests and painting always
                    // follow the current X, Y, Width and Height.
                    return new Rectangle(X, Y, Width, Height);
                }
            }
        }

        /// <summary>
        /// 根据样品块的大小，计算总尺寸
        /// </summary>
        /// <returns></returns>
        internal Size GetSampleBoxSize()
        {
            // Does the same lazy build as LayoutSize and returns the same field.
            if (_LayoutSize.IsEmpty)
            {
                BuildLayout();
            }
            return _LayoutSize;
        }

        /// <summary>
        /// 鼠标移动操作
        /// </summary>
        /// <param name="e">数据</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The first selectable item under the pointer becomes the hover item, and the control
            // repaints only when that item changes.
            foreach (ColorItem ci in GetColorItems())
            {
                if (ci.Selectable == true
                    && ci.Bounds.Contains(e.X, e.Y) == true)
                {
                    // 判断是否处于不同的状态
                    bool Different = (this.MouseDownColorItem != ci);
                    MouseDownColorItem = ci;
                    if (Different)
                    {
                        Invalidate();
                    }
                    return;
                }
            }
            // When the pointer is over no item, any hover is cleared so its highlight goes away.
            if (MouseDownColorItem != null)
            {
                MouseDownColorItem = null;
                Invalidate();
            }
        }

        /// <summary>
        /// 当前选中的颜色
        /// </summary>
        private Color _CurrentColor;
        /// <summary>
        /// 当前选中的颜色
        /// </summary>
        public System.Drawing.Color CurrentColor
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _CurrentColor;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Stores the value without repainting, so the highlight follows on the next paint.
                _CurrentColor = value;
            }
        }

        /// <summary>
        /// 默认颜色
        /// </summary>
        private Color _DefaultColor;
        /// <summary>
        /// 默认颜色
        /// </summary>
        public System.Drawing.Color DefaultColor
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _DefaultColor;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                // Only repaints: the Default item copied the color when the items were built, so
                // it shows the new value once the items are rebuilt.
                _DefaultColor = value;
                if (IsHandleCreated)
                {
                     Invalidate();
                }
            }
        }

        /// <summary>
        /// 是否显示默认颜色按钮
        /// </summary>
        private bool _ShowDefaultColor = false;
        /// <summary>
        /// 是否显示默认颜色按钮
        /// </summary>
        public bool ShowDefaultColor
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _ShowDefaultColor;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                _ShowDefaultColor = value;
                if (IsHandleCreated)
                {
                    // Adding or removing the Default line shifts every item below it, so the items
                    // are discarded.
                    ColorItems = null;
                    Invalidate(); 
                }
            }
        }

        /// <summary>
        /// 鼠标离开控件范围之外的处理
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // The hover highlight is cleared when the pointer leaves the control.
            if (MouseDownColorItem != null)
            {
                MouseDownColorItem = null;
                Invalidate();
            }
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (ColorItem ci in GetColorItems())
            {
                if (ci.Selectable == true
                    && ci.Bounds.Contains(e.X, e.Y) == true)
                {
                    // The prompt starts from the More item's own color, which is Color.Empty at
                    // first and the last custom pick afterwards.
                    if (ci.IsMore)
                    {
                        AboutDialogEventArgs e2 = new AboutDialogEventArgs(ci.Color);
                        OnGetCustomColor(e2);
                        if (e2.Cancel)
                        {
                            // A cancelled prompt leaves the current color unchanged and raises no
                            // event.
                            break;
                        }
                        // Storing the picked color on the item gives it a swatch and makes it the
                        // starting color of the next prompt.
                        if (ci.Color != e2.Color)
                        {
                            ci.Color = e2.Color;
                            if (IsHandleCreated)
                            {
                                Invalidate();
                            }
                        }
                        // ColorChanged is raised even when the same color is picked again.
                        _CurrentColor = e2.Color;
                        OnColorChanged();
                    }
                    else
                    {
                        // Palette, Default and No fill items set their stored color directly, and
                        // No fill sets Color.Empty.
                        _CurrentColor = ci.Color;
                        OnColorChanged();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// 获取自定义颜色
        /// </summary>
        /// <param name="e">事件参数</param>
        public void OnGetCustomColor(AboutDialogEventArgs e)
        {
            // The flag is set for the whole prompt, and the finally block clears it even if the
            // handler throws.
            _IsActived = true;
            try
            {
                // Without a handler the standard dialog is used: OK copies its color and any other
                // result sets Cancel. An attached handler has to set Color or Cancel on the args
                // itself.
                if (GetCustomColor == null)
                {
                    using (ColorDialog dlg = new ColorDialog())
                    {
                        dlg.Color = e.Color;
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            e.Color = dlg.Color;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
                else
                {
                    GetCustomColor(this, e);
                }
            }
            finally
            {
                _IsActived = false;
            }
        }

        /// <summary>
        /// 触发颜色变更事件
        /// </summary>
        public void OnColorChanged()
        {
            // If no handler is attached, nothing happens.
            if (ColorChanged != null)
            {
                ColorChanged(this, EventArgs.Empty );
            }
        }
    }
}
