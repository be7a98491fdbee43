using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenraNia.WinForms.Design
{
    /// <summary>
    /// 颜色选择按钮的下拉窗口：承载一个颜色面板
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ColorDropDown : ToolStripDropDown
    {
        private readonly ColorPanel _ColorPanel = new ColorPanel();

        /// <summary>
        /// 建立下拉窗口；在面板中选定颜色后关闭
        /// </summary>
        public ColorDropDown()
        {
            this.Padding = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(this._ColorPanel);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = this._ColorPanel.Size;
            this.Items.Add(host);
            this._ColorPanel.ColorChanged += delegate (object sender, EventArgs e) { this.Close(); };
        }

        /// <summary>
        /// 颜色面板
        /// </summary>
        public ColorPanel ColorPanel
        {
            get
            {
                return this._ColorPanel;
            }
        }

        /// <summary>
        /// 在控件的某个区域下方弹出
        /// </summary>
        /// <param name="parent">控件</param>
        /// <param name="rect">控件客户区中的区域</param>
        public void ShowPopup(Control parent, Rectangle rect)
        {
            this.Show(parent, new Point(rect.Left, rect.Bottom));
        }
    }

    /// <summary>
    /// 颜色面板：标准颜色方格，可选的默认颜色、透明色，以及打开系统颜色对话框的“更多”按钮
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ColorPanel : Control
    {
        private const int CellSize = 18;
        private const int Columns = 8;
        private const int RowHeight = 22;

        private static readonly Color[] StandardColors = new Color[]
        {
            Color.Black, Color.DimGray, Color.Gray, Color.DarkGray, Color.Silver, Color.LightGray, Color.Gainsboro, Color.White,
            Color.DarkRed, Color.Red, Color.OrangeRed, Color.Orange, Color.Gold, Color.Yellow, Color.YellowGreen, Color.Lime,
            Color.DarkGreen, Color.Green, Color.SeaGreen, Color.Teal, Color.DarkCyan, Color.Cyan, Color.SkyBlue, Color.LightBlue,
            Color.Navy, Color.Blue, Color.RoyalBlue, Color.SteelBlue, Color.Indigo, Color.Purple, Color.Magenta, Color.Pink,
            Color.Maroon, Color.Brown, Color.Chocolate, Color.Peru, Color.Tan, Color.Wheat, Color.Beige, Color.Ivory
        };

        private Color _Color = Color.Black;

        /// <summary>
        /// 选定颜色后发生
        /// </summary>
        public event EventHandler ColorChanged;

        /// <summary>
        /// 建立颜色面板
        /// </summary>
        public ColorPanel()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            this.BackColor = SystemColors.Window;
            this.Size = new Size(Columns * CellSize + 4, ColorRows * CellSize + 3 * RowHeight + 6);
        }

        private static int ColorRows
        {
            get
            {
                return (StandardColors.Length + Columns - 1) / Columns;
            }
        }

        /// <summary>当前颜色</summary>
        public Color Color
        {
            get { return this._Color; }
            set { this._Color = value; this.Invalidate(); }
        }

        /// <summary>是否提供透明色</summary>
        public bool AllowTransparent { get; set; }

        /// <summary>默认颜色</summary>
        public Color DefaultColor { get; set; }

        /// <summary>是否提供默认颜色</summary>
        public bool AllowDefaultColor { get; set; }

        private Rectangle DefaultRow
        {
            get { return new Rectangle(2, 2, this.Width - 4, RowHeight - 2); }
        }

        private Rectangle CellBounds(int index)
        {
            return new Rectangle(2 + (index % Columns) * CellSize, RowHeight + 2 + (index / Columns) * CellSize, CellSize, CellSize);
        }

        private Rectangle TransparentRow
        {
            get { return new Rectangle(2, RowHeight + 4 + ColorRows * CellSize, this.Width - 4, RowHeight - 2); }
        }

        private Rectangle MoreRow
        {
            get { return new Rectangle(2, 2 * RowHeight + 4 + ColorRows * CellSize, this.Width - 4, RowHeight - 2); }
        }

        /// <summary>
        /// 是否显示打开其他颜色的按钮
        /// </summary>
        protected bool ShowMoreRow
        {
            get { return this._ShowMoreRow; }
            set { this._ShowMoreRow = value; this.Invalidate(); }
        }
        private bool _ShowMoreRow = true;

        /// <summary>
        /// 面板上画出的全部内容所占的区域
        /// </summary>
        protected Rectangle ContentBounds
        {
            get
            {
                int bottom = this._ShowMoreRow ? this.MoreRow.Bottom : this.TransparentRow.Bottom;
                return new Rectangle(0, 0, Columns * CellSize + 4, bottom + 2);
            }
        }

        /// <summary>
        /// 点击了“更多”按钮：用系统颜色对话框选择颜色
        /// </summary>
        protected virtual void OnMoreClick()
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = this._Color;
                dlg.FullOpen = true;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    SelectColor(dlg.Color);
                }
            }
        }

        /// <summary>
        /// 画出颜色方格和各个按钮，当前颜色加框
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (this.AllowDefaultColor)
            {
                DrawColorRow(g, this.DefaultRow, this.DefaultColor, this._Color == this.DefaultColor);
            }
            for (int i = 0; i < StandardColors.Length; i++)
            {
                Rectangle r = CellBounds(i);
                r.Inflate(-2, -2);
                using (SolidBrush b = new SolidBrush(StandardColors[i]))
                {
                    g.FillRectangle(b, r);
                }
                g.DrawRectangle(StandardColors[i].ToArgb() == this._Color.ToArgb() ? Pens.Black : SystemPens.ControlDark, r);
            }
            if (this.AllowTransparent)
            {
                DrawColorRow(g, this.TransparentRow, Color.Transparent, this._Color.A == 0);
            }
            if (this._ShowMoreRow)
            {
                ControlPaint.DrawButton(g, this.MoreRow, ButtonState.Normal);
                TextRenderer.DrawText(g, "...", this.Font, this.MoreRow, SystemColors.ControlText);
            }
        }

        private void DrawColorRow(Graphics g, Rectangle row, Color color, bool current)
        {
            Rectangle r = row;
            r.Inflate(-3, -3);
            if (color.A == 0)
            {
                g.DrawLine(Pens.Red, r.Left, r.Bottom, r.Right, r.Top);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(color))
                {
                    g.FillRectangle(b, r);
                }
            }
            g.DrawRectangle(current ? Pens.Black : SystemPens.ControlDark, r);
        }

        /// <summary>
        /// 点击选定颜色；点击“更多”打开系统颜色对话框
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (this.AllowDefaultColor && this.DefaultRow.Contains(e.Location))
            {
                SelectColor(this.DefaultColor);
                return;
            }
            for (int i = 0; i < StandardColors.Length; i++)
            {
                if (CellBounds(i).Contains(e.Location))
                {
                    SelectColor(StandardColors[i]);
                    return;
                }
            }
            if (this.AllowTransparent && this.TransparentRow.Contains(e.Location))
            {
                SelectColor(Color.Transparent);
                return;
            }
            if (this._ShowMoreRow && this.MoreRow.Contains(e.Location))
            {
                OnMoreClick();
            }
        }

        /// <summary>
        /// 选定颜色并触发 ColorChanged 事件
        /// </summary>
        /// <param name="color">颜色</param>
        public void SelectColor(Color color)
        {
            this.Color = color;
            if (this.ColorChanged != null)
            {
                this.ColorChanged(this, EventArgs.Empty);
            }
        }
    }
}
