/*
 * A ruler strip shown beside the editor's page view, in horizontal or vertical mode. After
 * ConnectEditor it follows the view's scrolling and horizontal-scrollbar changes. RefreshLayout
 * works out where the current page sits in this control's coordinates, and OnPaint uses that to
 * draw 10 mm ticks, the margin area and, in horizontal mode, the target paragraph's indent
 * markers. Mouse handling hit-tests those markers and the margin edges, then sets the cursor and
 * tooltip. A left press starts a captured drag whose end point becomes a paragraph indent or a
 * page margin, with undo records. Most entry points do nothing until an editor is connected or
 * while it reports IsSleeping.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.WinForms;
using RenraNia.Printing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Undo;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Scripting;
using System.Runtime.InteropServices;
using RenraNia.Writer.Rendering.Html;
using System.Runtime.CompilerServices;
using ViewArea = zzz.z0ZzZzarj;
using PageViewControl = zzz.z0ZzZzarj;
using WriterViewControl = zzz.z0ZzZzarj;
using MouseCapturer = zzz.MouseCapturer;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    ///文档页面标尺条
    /// </summary>
    [ToolboxItem(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	public partial class WriterPageTopBar : Control
	{
		/// <summary>
		/// 标尺背景色
		/// </summary>
		public static readonly Color BackgroundColor = Color.FromArgb(57,64,74);
		/// <summary>
		/// 页面颜色
		/// </summary>
		public static readonly Color PageColor = Color.White;
		/// <summary>
		///标尺边框线颜色
		/// </summary>
		public static readonly Color RuleBorderColor = Color.FromArgb(90,97,108);
		/// <summary>
		/// 标尺文字颜色
		/// </summary>
		public static readonly Color RuleTextColor = Color.FromArgb(90, 97, 108);
		/// <summary>
		/// 标尺刻度线颜色
		/// </summary>
		public static readonly Color RuleLineColor = Color.FromArgb(197, 197, 197);

		/// <summary>
		/// Shared by every instance and created once from the colours above, so painting never
		/// allocates brushes or pens.
		/// </summary>
		private static readonly SolidBrush _RuleTextBrush = new SolidBrush(RuleTextColor);
		private static readonly Pen _RuleLinePen = new Pen(RuleLineColor);
		private static readonly SolidBrush _RuleBackgroundBrush = new SolidBrush(BackgroundColor);
		private static readonly Pen _RuleBorderPen = new Pen(RuleBorderColor);

		/// <summary>
		/// 首行缩进标记图片
		/// </summary>
		private static Bitmap _FirstLineIndentImage = null;
		/// <summary>
		/// 左缩进标记图片
		/// </summary>
		private static Bitmap _LeftIndentImage = null;

		/// <summary>
		/// 保留的整数值
		/// </summary>
		public int UserValue1;
		/// <summary>
		/// 保留的整数值
		/// </summary>
		public int UserValue2;

		/// <summary>
		/// 分配控件
		/// </summary>
		public WriterPageTopBar()
		{
			InitComponent();
		}

		/// <summary>
		/// 设置绘制方式，建立跟随编辑器视图滚动和尺寸变化的事件处理
		/// </summary>
		private void InitComponent()
		{
			// The first three flags give flicker-free, fully owner-drawn painting; ResizeRedraw
			// repaints the whole strip on every size change, because tick positions depend on the
			// width.
			this.SetStyle(
				ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.UserPaint
				| ControlStyles.ResizeRedraw,
				true);
			// The handlers are kept in fields so that ConnectEditor and DisConnectEditor attach
			// and detach the same delegate instances.
			this._EditorViewScrollEventHandler = new ScrollEventHandler(this.OnEditorViewScroll);
			// A change to the view's horizontal scrollbar properties is routed to
			// OnParentAdvSizeChanged, which recomputes the layout.
			this._EditorHScrollBarPropertyChangedEventHandler = new EventHandler(this.OnParentAdvSizeChanged);
		}
		private ToolTip _ToolTip = null;
		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
			// Detaches from the editor view before base disposal, so the view stops calling back
			// into this control.
			DisConnectEditor();
			if (_ToolTip != null)
			{
				_ToolTip.Dispose();
				_ToolTip = null;
			}
			base.Dispose(disposing);
		}

		#region 窗口

		/// <summary>
		/// 总是使用双缓冲
		/// </summary>
		protected override bool DoubleBuffered
		{
			// The getter always returns true and the setter ignores its value, so double buffering
			// can't be turned off.
			get
			{
				return true;
			}
			set
			{
			}
		}

		/// <summary>
		/// 控件创建参数
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.Caption = WriterConsts.RuleControlCaption;
				return cp;
			}
		}

		/// <summary>
		/// 根据屏幕分辨率计算标尺条的大小
		/// </summary>
		/// <returns>像素大小</returns>
		internal int GetRuleBarSize()
		{
			// Creates a temporary Graphics only to read the horizontal DPI; the using block
			// releases it.
			using (Graphics g = this.CreateGraphics())
			{
				float dpi = g.DpiX;
				// Scales a 24 px bar at 96 dpi. At 144 dpi this gives 24*144/96 = 36, and at 120
				// dpi it gives 30; the cast truncates any fraction.
				return (int)(24f * dpi / 96f);
			}
		}

		/// <summary>
		/// 加载缩进标记图片
		/// </summary>
		public static void CheckRuleImages()
		{
			// Double-checked locking: the outer test skips the lock on every paint once the images
			// are loaded, and the inner test stops two threads from both loading them.
			if (_FirstLineIndentImage == null)
			{
				lock (typeof(WriterPageTopBar))
				{
					if (_FirstLineIndentImage == null)
					{
						_FirstLineIndentImage = WriterImages.RuleFirstLineIndent;
						// MakeTransparent changes the bitmap itself, so pure red pixels in the
						// marker images draw as transparent.
						_FirstLineIndentImage.MakeTransparent(Color.Red);
						_LeftIndentImage = WriterImages.RuleLeftIndent;
						_LeftIndentImage.MakeTransparent(Color.Red);
					}
				}
			}
		}

		/// <summary>
		/// 执行窗口布局
		/// </summary>
		/// <param name="e"></param>
        protected override void OnResize(EventArgs e)
		{
			// While the editor sleeps, even base.OnResize is skipped, so Resize subscribers aren't
			// notified either.
			if (this.GetEditorControl() != null && this.GetEditorControl().IsSleeping())
			{
				return;
			}
			base.OnResize(e);
			this.RefreshLayout(false);
        }

        /// <summary>
        /// 当编辑器视图的尺寸状态发生改变时重新布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnParentAdvSizeChanged(
            object sender,EventArgs e)
        {
            // The false argument marks this as a layout change rather than a scroll.
            this.RefreshLayout(false);
        }

        /// <summary>
        /// 编辑器视图滚动时重新布局
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnEditorViewScroll(object sender, ScrollEventArgs e)
        {
            // Scrolling moves the page relative to this strip, so the page bounds must be
            // recomputed from the view's new AutoScrollPosition.
            this.RefreshLayout(true);
        }

		/// <summary>
		/// 重画
		/// </summary>
		/// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
		{
			if (this.GetEditorControl() != null && this.GetEditorControl().IsSleeping())
			{
				return;
			}
            base.OnVisibleChanged(e);
            this.RefreshLayout(false);
		}

		/// <summary>
		/// 鼠标按下
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (this.GetEditorControl() != null && this.GetEditorControl().IsSleeping())
			{
				return;
			}
			base.OnMouseDown(e);
			// Hit-testing, the cursor and drag start-up all happen in DoMouseEvent.
			this.DoMouseEvent(e, MouseEventType.MouseDown);
		}

		/// <summary>
		/// 鼠标移动
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (this.GetEditorControl() != null && this.GetEditorControl().IsSleeping())
			{
				return;
			}
			base.OnMouseMove(e);
			this.DoMouseEvent(e, MouseEventType.MouseMove);
		}

		/// <summary>
		/// 鼠标双击时执行命令
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			if (this.GetEditorControl() != null && this.GetEditorControl().IsSleeping())
			{
				return;
			}
			base.OnMouseDoubleClick(e);
			// ReadOnly is true with no editor, in Normal or Strict form view, or when the editor
			// is read-only; in those cases a double-click does nothing.
			if (this.ReadOnly)
			{
				return;
			}
			// Any other double-click runs the page-settings command through the editor.
			this._EditorControl.ExecuteCommand(StandardCommandNames.FilePageSettings, true, null);
		}
		#endregion

		#region 连接编辑器
		/// <summary>
		/// 编辑器视图滚动事件处理
		/// </summary>
		private ScrollEventHandler _EditorViewScrollEventHandler = null;
		/// <summary>
		/// 编辑器水平滚动条属性改变事件处理
		/// </summary>
		private EventHandler _EditorHScrollBarPropertyChangedEventHandler = null;

		/// <summary>
		/// 连接编辑器
		/// </summary>
		/// <param name="editor"></param>
		internal void ConnectEditor(
			WriterControl editor)
		{
			// A null editor throws. The editor's View must also be non-null, because its events
			// are subscribed to at once.
			if (editor == null)
			{
				throw new ArgumentNullException("editor");
			}
			else
			{
				// The editor is stored first so that RefreshLayout and the handlers can reach it
				// as soon as events start to arrive.
				_EditorControl = editor;
                _EditorControl.View.Scroll += _EditorViewScrollEventHandler;
                _EditorControl.View.AddHScrollBarPropertyChangedEventHandler(
                    _EditorHScrollBarPropertyChangedEventHandler);
            }
		}
		/// <summary>
		/// 断开编辑器的连接
		/// </summary>
		internal void DisConnectEditor()
		{
			// The null check lets this run more than once, for example from both explicit
			// disconnection and Dispose.
			if (_EditorControl != null)
			{
				if (_EditorControl.View != null)
				{
                    // The view is checked again because it may already be gone; unsubscribing is
                    // skipped in that case, but the editor reference is still dropped.
                    _EditorControl.View.Scroll -= _EditorViewScrollEventHandler;
                    _EditorControl.View.RemoveHScrollBarPropertyChangedEventHandler(
                        _EditorHScrollBarPropertyChangedEventHandler);
				}
				_EditorControl = null;
			}
			// Drops the references to the page, paragraph and page settings, so the control no
			// longer points at document objects.
			this._CurrentPage = null;
			this._TargetParagraph = null;
			this._EditorHScrollBarPropertyChangedEventHandler = null;
			this._EditorViewScrollEventHandler = null;
			this.PageSettings = null;
			if (_ToolTip != null)
			{
				_ToolTip.Dispose();
				_ToolTip = null;
			}
		}

		/// <summary>
		/// 清空对页面和段落的引用
		/// </summary>
		public void ClearReference()
		{
			// Unlike DisConnectEditor, this keeps the editor connection. The next RefreshLayout
			// fills in the page and PageSettings again, but TargetParagraph stays null until it is
			// set again.
			this._CurrentPage = null;
			this._TargetParagraph = null;
			this.PageSettings = null;
		}
		#endregion

		#region OnPaint

		/// <summary>
		/// 是否绘制了页面内容
		/// </summary>
		private bool _DrewPageContent = false;

		/// <summary>
		/// 上次布局时使用的缩放比例
		/// </summary>
		private float _LastScaleRate = 0;

		/// <summary>
		/// 绘制控件图像
		/// </summary>
		/// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
		{
			if (this.GetEditorControl() != null && this.GetEditorControl().IsSleeping())
			{
				return;
			}
            base.OnPaint(e);
            // Reset on each paint. DrawHRule and DrawVRule set it only when PageSettings exists,
            // and RefreshLayout's vertical branch reads it to decide whether to invalidate.
            _DrewPageContent = false;
			// Sets the converter's DPI from this paint's Graphics, so every unit conversion below
			// matches the current screen.
			GraphicsUnitConvert.SetDPI(e.Graphics.DpiX);
			// The marker images must be loaded before DrawHRule reads their width and height.
			CheckRuleImages();
			Rectangle clipBounds = e.ClipRectangle;
			// Any other ViewMode paints nothing beyond the base control.
			if (this.ViewMode == TopBarViewMode.HRule)
			{
				DrawHRule(e.Graphics, clipBounds);
			}
			else if (this.ViewMode == TopBarViewMode.VRule)
			{
				DrawVRule(e.Graphics, clipBounds);
			}
        }

		/// <summary>
		/// 绘制水平标尺
		/// </summary>
		/// <param name="g"></param>
		/// <param name="clipBounds"></param>
		private void DrawHRule(
			Graphics g,
			Rectangle clipBounds)
		{
			// With no page settings, as after RefreshLayout found no page, the ruler is left
			// unpainted.
			if (this.PageSettings == null)
			{
				return;
			}
			float scale = this.HorizontalZoomRate;
			// If the zoom changed since the last layout, the page bounds are recomputed; painting
			// then goes on using those refreshed bounds.
			if (this._LastScaleRate != scale)
			{
				this.RefreshLayout(false);
			}
            this._DrewPageContent = true;
			// A single zoomed conversion factor: the GetRate value divided by 100, times the zoom.
			// Every PageSettings length below, margins and paper width, is multiplied by it.
			float rate = (float)(GraphicsUnitConvert.GetRate(GraphicsUnit.Pixel, GraphicsUnit.Inch) / 100d) * scale;
			// The tick spacing is 10 mm in pixels, times the zoom. At 96 dpi that is about 37.8
			// px, or about 56.7 px at 150% zoom.
			float gapWidth = GraphicsUnitConvert.Convert(10, GraphicsUnit.Millimeter, GraphicsUnit.Pixel);
			gapWidth = gapWidth * scale;
			// The rule band is the page panel inset 6 px at top and bottom; a 24 px panel gives a
			// 12 px band.
			this._RuleRectangle = new RectangleF(
				this._TopPanelBounds.Left,
				this._TopPanelBounds.Top + 6, 
				this._TopPanelBounds.Width,
				this._TopPanelBounds.Height - 12);
			// In landscape the paper's height is the horizontal extent.
			float paperWidth = this.PageSettings.Landscape ? this.PageSettings.PaperHeight : this.PageSettings.PaperWidth;
			// The limit rectangle is the white strip between the left and right margins, inset 1
			// px from the band vertically.
			this._LimitRectangle.X = this._RuleRectangle.Left + this.PageSettings.LeftMargin * rate;
			this._LimitRectangle.Y = this._RuleRectangle.Top + 1;
			this._LimitRectangle.Width = (paperWidth - this.PageSettings.LeftMargin - this.PageSettings.RightMargin) * rate;
			this._LimitRectangle.Height = this._RuleRectangle.Height - 2;
			Rectangle ruleBounds = new Rectangle(
				(int)this._RuleRectangle.Left,
				(int)this._RuleRectangle.Top,
				(int)this._RuleRectangle.Width,
				(int)this._RuleRectangle.Height);
			//给背景上色
			g.FillRectangle(_RuleBackgroundBrush, ruleBounds);
			// Painted over the dark background, so only the margins stay dark.
			g.FillRectangle(Brushes.White, this._LimitRectangle);
			g.DrawRectangle(_RuleBorderPen, ruleBounds);
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Near;
				sf.LineAlignment = StringAlignment.Center;
				// NoClip and NoWrap keep each number whole even where it overhangs the band.
				sf.FormatFlags = StringFormatFlags.NoClip|StringFormatFlags.NoFontFallback|StringFormatFlags.NoWrap;
				// The 10000 count only caps the loop; it normally stops at the band's right edge.
				// Tick n sits at panel left + n*gap. For example, with left 10 and gap 37.8, tick
				// 3 is at 123.4.
				for (int hnums = 0; hnums < 10000; hnums++)
				{
					float drawingx = this._TopPanelBounds.Left + gapWidth * hnums;
					if (drawingx >= this._RuleRectangle.Right)
					{
						break;
					}
					SizeF ss = g.MeasureString(hnums.ToString(), this.Font, 1000, sf);
					float textx = drawingx - ss.Width / 2;
					// Label 0 is placed just right of its tick instead of centred, so it doesn't
					// hang off the page's left edge.
					if (hnums == 0)
					{
						textx = drawingx + 1;
					}
					g.DrawString(hnums.ToString(), this.Font, _RuleTextBrush, textx, this._LimitRectangle.Top + ss.Height / 2 - 1, sf);
					// The tick line runs from 2 px below the white strip down to 2 px above the
					// control's bottom.
					g.DrawLine(_RuleLinePen, drawingx, this._LimitRectangle.Bottom + 2, drawingx, this.Height - 2);
				}
			}
			// Indent markers appear only once a paragraph has been assigned through
			// TargetParagraph.
			if (this._TargetParagraph == null)
			{
				return;
			}
			// 绘制段落缩进标记
			GraphicsUnit unit = this._TargetParagraph.OwnerDocument.DocumentGraphicsUnit;
			// Both markers use the first-line image's size, for bounds and hit-testing alike.
			int flagWidth = _FirstLineIndentImage.Width;
			int flagHeight = _FirstLineIndentImage.Height;
			XTextContentElement ce = this._TargetParagraph.ContentElement;
			RuntimeDocumentContentStyle rs = this._TargetParagraph.RuntimeStyle;
			RectangleF cb = ce.AbsClientBounds;
			// The paragraph's content bounds are converted from document units to zoomed pixels
			// and offset from the left margin edge. The result is later used as the origin for
			// indent drags and their clip range.
			this._PaddingRectangle.X = (int)(this._LimitRectangle.Left + GraphicsUnitConvert.Convert(cb.Left, unit, GraphicsUnit.Pixel) * scale);
			this._PaddingRectangle.Width = (int)(GraphicsUnitConvert.Convert(cb.Width, unit, GraphicsUnit.Pixel) * scale);
			// The first-line marker sits at content left + LeftIndent + FirstLineIndent. For
			// example, LeftIndent 100 and FirstLineIndent 50 put it 150 document units in. The
			// marker is centred on that x and straddles the strip's top edge.
			float flagx = this._LimitRectangle.Left + GraphicsUnitConvert.Convert(cb.Left + rs.FirstLineIndent + rs.LeftIndent, unit, GraphicsUnit.Pixel) * scale;
			this._FirstLineIndentFlagBounds = new Rectangle(
				(int)(flagx - flagWidth / 2),
				(int)(this._LimitRectangle.Top - flagHeight / 2 - 1f),
				flagWidth,
				flagHeight);
			// The bounds are always updated for hit-testing, even when the image is skipped
			// because it lies outside the clip.
			if (clipBounds.IntersectsWith(this._FirstLineIndentFlagBounds))
			{
				g.DrawImageUnscaled(_FirstLineIndentImage, this._FirstLineIndentFlagBounds);
			}
			// The left-indent marker uses only LeftIndent and straddles the strip's bottom edge.
			flagx = this._LimitRectangle.Left + GraphicsUnitConvert.Convert(cb.Left + rs.LeftIndent, unit, GraphicsUnit.Pixel) * scale;
			this._LeftIndentFlagBounds = new Rectangle(
				(int)(flagx - flagWidth / 2),
				(int)(this._LimitRectangle.Bottom - flagHeight / 2 + 1f),
				flagWidth,
				flagHeight);
			if (clipBounds.IntersectsWith(this._LeftIndentFlagBounds))
			{
				g.DrawImageUnscaled(_LeftIndentImage, this._LeftIndentFlagBounds);
			}
		}

		/// <summary>
		/// 绘制垂直标尺
		/// </summary>
		/// <param name="g"></param>
		/// <param name="clipBounds"></param>
		private void DrawVRule(
			Graphics g,
			Rectangle clipBounds)
		{
			if (this.PageSettings == null)
			{
				return;
			}
			// Mirrors DrawHRule with the axes swapped and the vertical zoom.
			float scale = this.VerticalZoomRate;
			if (this._LastScaleRate != scale)
			{
				this.RefreshLayout(false);
			}
			this._DrewPageContent = true;
			float rate = (float)(GraphicsUnitConvert.GetRate(
				GraphicsUnit.Pixel,
				GraphicsUnit.Inch) / 100d) * scale;
			float gapWidth = (float)GraphicsUnitConvert.Convert(
				10d,
				GraphicsUnit.Millimeter,
				GraphicsUnit.Pixel);
			gapWidth = gapWidth * scale;
			// Here the band is inset 6 px at left and right instead.
			this._RuleRectangle = new RectangleF(
				this._TopPanelBounds.Left + 6,
				this._TopPanelBounds.Top,
				this._TopPanelBounds.Width - 12,
				this._TopPanelBounds.Height);
			// In landscape the paper's width is the vertical extent.
			float paperHeight = this.PageSettings.Landscape ? this.PageSettings.PaperWidth : this.PageSettings.PaperHeight;
            // Confines all drawing to the part of the strip alongside the editor view, as computed
            // by RefreshLayout.
            g.SetClip(this._ClientBounds);
			this._LimitRectangle.X = this._RuleRectangle.Left + 1;
			this._LimitRectangle.Y = this._RuleRectangle.Top + this.PageSettings.TopMargin * rate;
			this._LimitRectangle.Width = this._RuleRectangle.Width - 2;
			this._LimitRectangle.Height = (paperHeight - this.PageSettings.TopMargin - this.PageSettings.BottomMargin) * rate;
			//给背景上色
			g.FillRectangle(_RuleBackgroundBrush, this._RuleRectangle);
			g.FillRectangle(Brushes.White, this._LimitRectangle);
			g.DrawRectangle(
				_RuleBorderPen,
				this._RuleRectangle.Left,
				this._RuleRectangle.Top,
				this._RuleRectangle.Width,
				this._RuleRectangle.Height);

			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Near;
				sf.LineAlignment = StringAlignment.Center;
				// DirectionVertical rotates the numbers to run along the vertical band.
				sf.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.NoFontFallback|StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
				RightToLeft rtl = this.RightToLeft;
				for (int rnums = 0; rnums < 10000; rnums++)
				{
					float drawingy = this._TopPanelBounds.Top + gapWidth * rnums;
					if (drawingy >= this._RuleRectangle.Bottom)
					{
						break;
					}
					SizeF ss = g.MeasureString(rnums.ToString(), this.Font, 1000, sf);
					float texty = drawingy - ss.Height / 2;
					if (rnums == 0)
					{
						texty = drawingy + 1;
					}
					g.DrawString(rnums.ToString(), this.Font, _RuleTextBrush, this._LimitRectangle.Left + ss.Width / 2f - 2, texty, sf);
					// With right-to-left layout, tick lines are drawn on the left side of the
					// white strip instead of the right.
					if (rtl == System.Windows.Forms.RightToLeft.Yes)
					{
						g.DrawLine(_RuleLinePen, this._LimitRectangle.Left - 2, drawingy, 2, drawingy);
					}
					else
					{
						g.DrawLine(_RuleLinePen, this._LimitRectangle.Right + 2, drawingy, this.Width - 2, drawingy);
					}
                }
			}
		}
		#endregion

        #region 场景和绘图辅助

		/// <summary>
		/// 当前段落
		/// </summary>
		private XTextParagraphFlagElement _TargetParagraph = null;
		/// <summary>
		/// 当前段落
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public XTextParagraphFlagElement TargetParagraph
		{
			// The setter repaints only on a real change, and only once the window exists and is
			// visible.
			get
			{
				return this._TargetParagraph;
			}
			set
			{
				if (this._TargetParagraph != value)
				{
					this._TargetParagraph = value;
					if (this.IsHandleCreated && this.Visible)
					{
						this.Invalidate();
					}
                }
			}
		}

		/// <summary>
		/// Set only by ConnectEditor and cleared by DisConnectEditor; every layout, paint and mouse
		/// path checks it first.
		/// </summary>
		private WriterControl _EditorControl = null;
		/// <summary>
		/// 编辑器控件
		/// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public WriterControl EditorControl
		{
			get
			{
				return this._EditorControl;
			}
        }

		/// <summary>
		/// 获得编辑器控件
		/// </summary>
		/// <returns></returns>
		internal WriterControl GetEditorControl()
		{
			return this._EditorControl;
		}

		/// <summary>
		/// 标尺显示模式
		/// </summary>
		internal TopBarViewMode ViewMode;

		/// <summary>
		/// 当前页面的页面设置
		/// </summary>
		internal XPageSettings PageSettings = null;

        /// <summary>
        /// 当前页面
        /// </summary>
        private PrintPage _CurrentPage = null;

		/// <summary>
		/// 页面在标尺中的区域
		/// </summary>
		private Rectangle _TopPanelBounds = Rectangle.Empty;
		/// <summary>
		/// 可绘制的客户区
		/// </summary>
		private Rectangle _ClientBounds = Rectangle.Empty;
		/// <summary>
		/// 标尺矩形
		/// </summary>
		private RectangleF _RuleRectangle = RectangleF.Empty;
		/// <summary>
		/// 标尺上页边距之间的区域
		/// </summary>
		private RectangleF _LimitRectangle = RectangleF.Empty;
        /// <summary>
        /// 当前段落内容区域
        /// </summary>
        private Rectangle _PaddingRectangle = Rectangle.Empty;
		/// <summary>
		/// 首行缩进标记区域
		/// </summary>
		private Rectangle _FirstLineIndentFlagBounds = Rectangle.Empty;
		/// <summary>
		/// 左缩进标记区域
		/// </summary>
		private Rectangle _LeftIndentFlagBounds = Rectangle.Empty;

		/// <summary>
		/// 水平缩放比例
		/// </summary>
		private float HorizontalZoomRate
		{
			// Falls back to 1 (no zoom) when no editor view is connected.
			get
			{
				if (this._EditorControl != null && this._EditorControl.View != null)
				{
					return _EditorControl.View.XZoomRate;
				}
				return 1f;
			}
		}

		/// <summary>
		/// 垂直缩放比例
		/// </summary>
		private float VerticalZoomRate
		{
			get
			{
				if (this._EditorControl != null && this._EditorControl.View != null)
				{
					return _EditorControl.View.YZoomRate;
				}
				return 1f;
			}
		}

		/// <summary>
		/// 控件是否只读
		/// </summary>
		private bool ReadOnly
		{
			// True without an editor, or in Normal or Strict form view; otherwise the editor's own
			// Readonly flag decides.
			get
			{
				if (this._EditorControl == null)
				{
					return true;
				}
				bool formMode = this._EditorControl.FormView == FormViewMode.Normal
					|| this._EditorControl.FormView == FormViewMode.Strict;
				if (formMode)
				{
					return true;
				}
				return this._EditorControl.Readonly;
			}
		}

		/// <summary>
		/// 当前段落是否不能修改
		/// </summary>
		private bool ParagraphReadOnly
		{
			// With no target paragraph there's nothing to indent, so it counts as read-only;
			// otherwise the document controller decides whether paragraphs may be modified.
			get
			{
				if (this.TargetParagraph == null)
				{
					return true;
				}
				return !this._EditorControl.Document.DocumentControler.CanModifyParagraphs;
			}
		}

		/// <summary>
		/// 将编辑器视图坐标转换为本控件坐标
		/// </summary>
		/// <param name="p"></param>
		/// <returns></returns>
		private Point LocaToClient(Point p)
		{
			// Maps a point from the editor view's client space to this control's client space
			// through screen coordinates; RefreshLayout passes the view origin to align the page.
			p = this._EditorControl.View.PointToScreen(p);
			p = this.PointToClient(p);
			return p;
		}

		/// <summary>
		/// 设置提示文本
		/// </summary>
		/// <param name="text"></param>
		private void SetToolTip(string text)
		{
			// The tooltip is created on first use and disposed in DisConnectEditor and Dispose.
			if (this._ToolTip == null)
			{
				this._ToolTip = new ToolTip();
			}
			// Setting the same text again would restart the tooltip, so it is updated only when
			// the text differs.
			if (this._ToolTip.GetToolTip(this) != text)
			{
				this._ToolTip.SetToolTip(this, text);
			}
		}

		/// <summary>
		/// 重新计算标尺布局
		/// </summary>
		/// <param name="scrolling">是否由滚动引起</param>
		internal void RefreshLayout(bool scrolling)
		{
			// Layout needs a live window and a connected editor; without them the previous state
			// is left as it was.
			if (this._EditorControl == null || this.IsDisposed || this.IsHandleCreated == false)
			{
				return;
			}
			ViewArea view = this._EditorControl.View;
			if (view == null)
			{
				return;
			}
			// Cleared first, so if no page is found the painters draw nothing.
			this.PageSettings = null;
			this._CurrentPage = this._EditorControl.CurrentPage;
			if (this._CurrentPage == null)
			{
				// Falls back to the first page when the editor has no current page (none before the first layout).
				this._CurrentPage = this._EditorControl.Pages?.SafeGet(0);
			}
			if (this._CurrentPage == null)
			{
				return;
			}
			this.PageSettings = this._CurrentPage.PageSettings;
			// The view's origin in this control's coordinates, used to line the page and the
			// visible range up with the view.
			Point viewOrigin = this.LocaToClient(new Point(0, 0));
			int barSize = this.GetRuleBarSize();
			if (this.ViewMode == TopBarViewMode.HRule)
			{
				this._LastScaleRate = this.HorizontalZoomRate;
				// Starts from the page's bounds in the view and replaces the width with the
				// paper's view width in pixels at the current zoom.
				Rectangle bounds = this._CurrentPage.ClientBounds;
				bounds.Width = (int)(GraphicsUnitConvert.Convert(
					this.PageSettings.ViewPaperWidth,
					this.PageSettings.Unit,
					GraphicsUnit.Pixel) * this.HorizontalZoomRate);
				// AutoScrollPosition.X is zero or negative once scrolled. For example, page X 50,
				// a scroll of -120 and view origin 30 put the panel's left at -40, partly off the
				// strip.
				bounds.X = bounds.X + view.AutoScrollPosition.X;
				bounds.X = bounds.X + viewOrigin.X;
				// The bar is centred vertically in the control.
				this._TopPanelBounds = new Rectangle(bounds.Left, (this.Height - barSize) / 2, bounds.Width, barSize);
				// The visible range starts as the whole control and is then trimmed to the view's
				// horizontal span. Mouse handling ignores points outside it.
				this._ClientBounds = new Rectangle(0, 0, this.Width, this.Height);
				if (this._ClientBounds.X < viewOrigin.X)
				{
					this._ClientBounds.Width = this._ClientBounds.Right - viewOrigin.X;
					this._ClientBounds.X = viewOrigin.X;
				}
				Point viewRight = new Point(viewOrigin.X + view.Width, viewOrigin.Y);
				if (this._ClientBounds.Right > viewRight.X)
				{
					this._ClientBounds.Width = viewRight.X - this._ClientBounds.X;
				}
				// The horizontal ruler always repaints after layout.
				this.Invalidate();
			}
			else if (this.ViewMode == TopBarViewMode.VRule)
			{
				// The same steps on the vertical axis, with the vertical zoom.
				this._LastScaleRate = this.VerticalZoomRate;
				Rectangle bounds = this._CurrentPage.ClientBounds;
				bounds.Y = bounds.Y + view.AutoScrollPosition.Y;
				Point origin = this.LocaToClient(new Point(0, 0));
				bounds.Y = bounds.Y + origin.Y;
				// The bar is centred horizontally in the control.
				this._TopPanelBounds = new Rectangle((this.Width - barSize) / 2, bounds.Top, barSize, bounds.Height);
				this._ClientBounds = new Rectangle(0, 0, this.Width, this.Height);
				if (this._ClientBounds.Y < viewOrigin.Y)
				{
					this._ClientBounds.Height = this._ClientBounds.Bottom - viewOrigin.Y;
					this._ClientBounds.Y = viewOrigin.Y;
				}
				Point viewBottom = new Point(viewOrigin.X, viewOrigin.Y + view.Height);
				if (this._ClientBounds.Bottom > viewBottom.Y)
				{
					this._ClientBounds.Height = viewBottom.Y - this._ClientBounds.Top;
				}
				// Repaints only when the page panel overlaps the strip or the last paint drew page
				// content that may now be stale.
				if (this.ClientRectangle.IntersectsWith(this._TopPanelBounds) || this._DrewPageContent)
				{
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// 在编辑器视图中绘制拖拽时的反色线
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void DrawDragLine(
			object sender,
            CaptureMouseMoveEventArgs args)
		{
			// Draws a red dashed line right across the editor view at the cursor position through
			// a ReversibleDrawer on the view's window handle, which is disposed in finally.
			ViewArea view = this._EditorControl.View;
			ReversibleDrawer h = ReversibleDrawer.FromHandle(view.Handle);
			try
			{
                h.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
                h.SetLineColor(Color.Red);
                if (this.ViewMode == TopBarViewMode.HRule)
                {
                    // The cursor x is mapped from this strip to the view through screen
                    // coordinates, and the line spans the view's full client height.
                    Point pos = args.CurrentPosition;
                    Point p1 = new Point(pos.X, 0);
                    p1 = this.PointToScreen(p1);
                    p1 = view.PointToClient(p1);
                    Point p2 = new Point(p1.X, view.ClientSize.Height);
                    p1.Y = 0;
                    h.DrawLine(p1, p2);
                }
                else if (this.ViewMode == TopBarViewMode.VRule)
                {
                    // In vertical mode the cursor y is mapped the same way, and the line spans the
                    // view's full client width.
                    Point pos = args.CurrentPosition;
                    Point p1 = new Point(0, pos.Y);
                    p1 = this.PointToScreen(p1);
                    p1 = view.PointToClient(p1);
                    Point p2 = new Point(view.ClientSize.Width, p1.Y);
                    p1.X = 0;
                    h.DrawLine(p1, p2);
                }
			}
			finally
			{
				if (h != null)
				{
					h.Dispose();
				}
			}
		}

		/// <summary>
		/// 处理鼠标事件
		/// </summary>
		/// <param name="e"></param>
		/// <param name="eventType"></param>
        internal void DoMouseEvent(
			MouseEventArgs e,
			MouseEventType eventType)
		{
			if (this.GetEditorControl() == null || this.GetEditorControl().View == null)
			{
				return;
			}
			if (this.GetEditorControl().IsSleeping())
			{
				return;
			}
			// Defaults for any point that hits nothing; the cursor and tooltip are applied at the
			// end.
			Cursor cursor = WriterControl.CursorArrow;
			string toolTip = null;
			// Outside the visible range, the tooltip is cleared and the cursor is left unchanged.
			if (this._ClientBounds.Contains(e.X, e.Y) == false)
			{
				SetToolTip(null);
				return;
			}
			if (this.PageSettings == null)
			{
				return;
			}
			XTextDocument document = this._EditorControl.Document;
			// Drags start only on a left-button press, never on a move.
			bool leftButtonDown = eventType == MouseEventType.MouseDown && e.Button == MouseButtons.Left;
			if (this.ViewMode == TopBarViewMode.HRule)
			{
				// 200 document units is 200/300 inch, about 64 px at 96 dpi. Indent drags stop
				// that far short of the content's right edge.
				int dragWidth = (int)GraphicsUnitConvert.Convert(200d, GraphicsUnit.Document, GraphicsUnit.Pixel);
				// The first-line marker is tested before the left marker, so it wins where the two
				// overlap.
				if (this._FirstLineIndentFlagBounds.IsEmpty == false
					&& this._FirstLineIndentFlagBounds.Contains(e.X, e.Y))
				{
					// 在首行缩进标记上
					if (this.ParagraphReadOnly)
					{
						SetToolTip(null);
						return;
					}
					toolTip = WriterStrings.FirstLineIndent;
					if (leftButtonDown)
					{
						// The drag's horizontal range runs from the content's left edge across the
						// content width less dragWidth. Only X and Width matter;
						// StartEditorDragging replaces the vertical extent.
						this._DragRectangle = new Rectangle(
							this._PaddingRectangle.Left,
							1,
							this._PaddingRectangle.Width - dragWidth,
							1);
						// The delegate keeps the document from this event and runs only after the
						// drag ends.
						this.StartEditorDragging(delegate(Point[] ps)
						{
							this.ReSetFirstLineIndent(document, ps);
						});
					}
				}
				else if (this._LeftIndentFlagBounds.IsEmpty == false
					&& this._LeftIndentFlagBounds.Contains(e.X, e.Y))
				{
					// 在左缩进标记上
					if (this.ParagraphReadOnly)
					{
						SetToolTip(null);
						return;
					}
					toolTip = WriterStrings.LeftIndent;
					if (leftButtonDown)
					{
						this._DragRectangle = new Rectangle(
							this._PaddingRectangle.Left,
							1,
							this._PaddingRectangle.Width - dragWidth,
							1);
						this.StartEditorDragging(delegate(Point[] ps)
						{
							this.ReSetLeftIndent(document, ps);
						});
					}
				}
				else if (e.Y >= this._LimitRectangle.Top && e.Y <= this._LimitRectangle.Bottom)
				{
					if (this.ReadOnly)
					{
						SetToolTip(null);
						return;
					}
					// Landscape swaps the paper sides here as well; the width is captured for the
					// margin handlers' 80% check.
					int pageWidth = this.PageSettings.Landscape ? this.PageSettings.PaperHeight : this.PageSettings.PaperWidth;
					if (Math.Abs(e.X - this._LimitRectangle.Left) < 2f)
					{
						cursor = WriterControl.CursorSizeWE;
						if (eventType == MouseEventType.MouseMove)
						{
							toolTip = WriterStrings.LeftMargin;
						}
						else if (leftButtonDown)
						{
							// RightMargin times 3 is treated as document units, 1/300 inch. A
							// value of 100 gives 300 units, which is 100 px at 96 dpi. The
							// left-margin drag is kept that far from the panel's right edge.
							int marginWidth = (int)GraphicsUnitConvert.Convert(
								this.PageSettings.RightMargin * 3d,
								GraphicsUnit.Document,
								GraphicsUnit.Pixel);
							this._DragRectangle = new Rectangle(
								this._TopPanelBounds.Left,
								1,
								this._TopPanelBounds.Width - marginWidth,
								1);
							this.StartEditorDragging(delegate(Point[] ps)
							{
								this.ReSetLeftMargin(document, pageWidth, ps);
							});
						}
					}
					else if (Math.Abs(e.X - this._LimitRectangle.Right) < 2f)
					{
						cursor = WriterControl.CursorSizeWE;
						if (eventType == MouseEventType.MouseMove)
						{
							toolTip = WriterStrings.RightMargin;
						}
						else if (leftButtonDown)
						{
							int marginWidth = (int)GraphicsUnitConvert.Convert(
								this.PageSettings.LeftMargin * 3d,
								GraphicsUnit.Document,
								GraphicsUnit.Pixel);
							// For the right margin, the drag starts after the left margin's pixel
							// width and runs to the panel's right edge.
							this._DragRectangle = new Rectangle(
								this._TopPanelBounds.Left + marginWidth,
								1,
								this._TopPanelBounds.Width - marginWidth,
								1);
							this.StartEditorDragging(delegate(Point[] ps)
							{
								this.ReSetRightMargin(document, pageWidth, ps);
							});
						}
					}
				}
			}
			else if (this.ViewMode == TopBarViewMode.VRule)
			{
				// In vertical mode every action edits a margin, so read-only stops all of them up
				// front.
				if (this.ReadOnly)
				{
					SetToolTip(null);
					return;
				}
				float pageHeight = this.PageSettings.Landscape ? this.PageSettings.PaperWidth : this.PageSettings.PaperHeight;
				// Top and bottom margin edges are reachable only within the white strip's width
				// and within 2 px of its top or bottom.
				if (e.X >= this._LimitRectangle.Left && e.X <= this._LimitRectangle.Right)
				{
					if (Math.Abs(e.Y - this._LimitRectangle.Top) < 2f)
					{
						cursor = WriterControl.CursorSizeNS;
						if (eventType == MouseEventType.MouseMove)
						{
							toolTip = WriterStrings.TopMargin;
						}
						else if (leftButtonDown)
						{
							// The same ×3 document-unit conversion, using the opposite margin,
							// keeps the drag away from the panel's other end.
							int marginHeight = (int)GraphicsUnitConvert.Convert(
								this.PageSettings.BottomMargin * 3d,
								GraphicsUnit.Document,
								GraphicsUnit.Pixel);
							this._DragRectangle = new Rectangle(
								1,
								this._TopPanelBounds.Top,
								1,
								this._TopPanelBounds.Height - marginHeight);
							this.StartEditorDragging(delegate(Point[] ps)
							{
								this.ReSetTopMargin(document, pageHeight, ps);
							});
						}
					}
					else if (Math.Abs(e.Y - this._LimitRectangle.Bottom) < 2f)
					{
						cursor = WriterControl.CursorSizeNS;
						if (eventType == MouseEventType.MouseMove)
						{
							toolTip = WriterStrings.BottomMargin;
						}
						else if (leftButtonDown)
						{
							int marginHeight = (int)GraphicsUnitConvert.Convert(
								this.PageSettings.TopMargin * 3d,
								GraphicsUnit.Document,
								GraphicsUnit.Pixel);
							this._DragRectangle = new Rectangle(
								1,
								this._TopPanelBounds.Top + marginHeight,
								1,
								this._TopPanelBounds.Height - marginHeight);
							this.StartEditorDragging(delegate(Point[] ps)
							{
								this.ReSetPageBottomMargin(document, pageHeight, ps);
							});
						}
					}
				}
			}
			// Assigned only on change, to avoid setting the cursor again on every move.
			if (this.Cursor != cursor)
			{
				this.Cursor = cursor;
			}
			// The tooltip is updated only on moves, so a press leaves the current tooltip in
			// place.
			if (eventType == MouseEventType.MouseMove)
			{
				SetToolTip(toolTip);
			}
        }

        /// <summary>
        /// 拖拽时限制鼠标的矩形
        /// </summary>
        private Rectangle _DragRectangle = Rectangle.Empty;

        /// <summary>
        /// 处理拖拽结果的委托
        /// </summary>
        /// <param name="ps">拖拽的起点和终点</param>
        internal delegate void HandlePaintDragRectangle(Point[] ps);

        /// <summary>
        /// 开始拖拽
        /// </summary>
        /// <param name="painter"></param>
        private void StartEditorDragging(
            HandlePaintDragRectangle painter)
        {
            // The capturer draws DrawDragLine on each move. AfterCapture runs when capture ends
            // and passes [start, end] to the handler, which reads ps[1], only if the editor's
            // UIStartEditContent allows editing.
            MouseCapturer capturer = new MouseCapturer(this);
            capturer.SetShapeStyle(ReversibleShapeStyle.Custom);
            capturer.AddCustomDraw(new CaptureMouseMoveEventHandler(this.DrawDragLine));
            capturer.AfterCapture = delegate(object sender, EventArgs args)
            {
                if (this._EditorControl.UIStartEditContent())
                {
                    Point[] pps = new Point[] { capturer.GetStartPosition(), capturer.GetEndPosition() };
                    painter.Invoke(pps);
                }
            };
            // _DragRectangle applies to one drag only; it is emptied here so a later drag without
            // a range isn't limited by a stale one.
            if (this._DragRectangle.IsEmpty == false)
            {
                Rectangle clip = this._DragRectangle;
                this._DragRectangle = Rectangle.Empty;
                if (this.ViewMode == TopBarViewMode.HRule)
                {
                    // Horizontal drags are confined to the range's screen x span, widened 3 px on
                    // each side, but free over the working area's full height.
                    clip.Location = this.PointToScreen(clip.Location);
                    clip.Y = 0;
                    clip.Height = Screen.GetWorkingArea(this).Height;
                    clip.X -= 3;
                    clip.Width += 6;
                }
                else if (this.ViewMode == TopBarViewMode.VRule)
                {
                    // Vertical drags are confined to the range's screen y span, widened 3 px on
                    // each side, and free across the full width.
                    clip.Location = this.PointToScreen(clip.Location);
                    clip.X = 0;
                    clip.Width = Screen.GetWorkingArea(this).Width;
                    clip.Y -= 3;
                    clip.Height += 6;
                }
                System.Windows.Forms.Cursor.Clip = clip;
            }
            capturer.CaptureMouseMove();
            // The cursor confinement is lifted as soon as CaptureMouseMove returns.
            System.Windows.Forms.Cursor.Clip = Rectangle.Empty;
        }

        #region 处理标尺拖拽

		/// <summary>
		/// 改变段落左缩进
		/// </summary>
		/// <param name="document"></param>
		/// <param name="p"></param>
		private void ReSetLeftIndent(
			XTextDocument document,
			Point[] p)
		{
			// The end x, measured from the content's left edge, is divided by the zoom before
			// conversion to document units. For example, end x 250, padding left 130 and zoom 1.5
			// give 80 unzoomed pixels.
			int indent = (int)GraphicsUnitConvert.Convert(
				(p[1].X - this._PaddingRectangle.Left) / this.HorizontalZoomRate,
				GraphicsUnit.Pixel,
				document.DocumentGraphicsUnit);
			// A drag past the content's left edge gives a zero indent.
			if (indent < 0)
			{
				indent = 0;
			}
			// Works on a copy of the parent style, so the paragraph's current style isn't changed
			// until it is applied.
			DocumentContentStyle style = this.TargetParagraph.RuntimeStyle.CloneParent();
			style.DisableDefaultValue = true;
			if (style.LeftIndent != indent)
			{
				XTextContentElement ce = this.TargetParagraph.ContentElement;
				RectangleF bounds = ce.AbsClientBounds;
				// Indents of 80% of the content width or more are ignored.
				if (indent >= 0 && indent < bounds.Width * 0.8)
				{
                    style.LeftIndent = indent;
					// Keeps the first line from starting left of the content edge. With LeftIndent
					// 50, a FirstLineIndent of -80 becomes -50.
					style.FirstLineIndent = Math.Max(style.FirstLineIndent, -style.LeftIndent);
					ApplyParagraphStyle(document, style);
				}
			}
		}

		/// <summary>
		/// 改变段落首行缩进
		/// </summary>
		/// <param name="document"></param>
		/// <param name="p"></param>
		private void ReSetFirstLineIndent(
			XTextDocument document,
			Point[] p)
		{
			DocumentContentStyle style = this.TargetParagraph.RuntimeStyle.CloneParent();
			// The first-line indent is stored relative to LeftIndent. A drop 300 units in with
			// LeftIndent 100 gives FirstLineIndent 200.
			int indent = (int)(GraphicsUnitConvert.Convert(
				(p[1].X - this._PaddingRectangle.Left) / this.HorizontalZoomRate,
				GraphicsUnit.Pixel,
				document.DocumentGraphicsUnit) - style.LeftIndent);
			style.DisableDefaultValue = true;
			if (style.FirstLineIndent != indent)
			{
				XTextContentElement ce = this.TargetParagraph.ContentElement;
				RectangleF bounds = ce.AbsClientBounds;
				// Valid values run from -LeftIndent, which puts the first line at the content
				// edge, up to 80% of the content width.
				if (indent >= -style.LeftIndent && indent < bounds.Width * 0.8)
				{
					style.FirstLineIndent = indent;
					ApplyParagraphStyle(document, style);
				}
			}
		}

		/// <summary>
		/// 设置选中段落的缩进：each paragraph in the selection takes the left and first-line
		/// indents of the style, keeping its other settings. Returns the paragraph flags that
		/// changed; the changes are logged for undo when undo is being logged.
		/// </summary>
		private static XTextElementList SetParagraphStyle(XTextDocument document, DocumentContentStyle style)
		{
			// A null selection gives an empty list, and ApplyParagraphStyle then only closes the
			// undo log.
			XTextElementList result = new XTextElementList();
			XTextSelection selection = document.Selection;
			if (selection == null)
			{
				return result;
			}
			System.Collections.Generic.Dictionary<XTextElement, int> indexes = new System.Collections.Generic.Dictionary<XTextElement, int>();
			// The dragged indents go to every paragraph in the selection, not only
			// TargetParagraph; each paragraph keeps its other style settings.
			foreach (XTextElement flag in selection.SelectionParagraphFlags)
			{
				DocumentContentStyle ps = flag.RuntimeStyle.CloneParent();
				ps.DisableDefaultValue = true;
                ps.LeftIndent = style.LeftIndent;
				ps.FirstLineIndent = style.FirstLineIndent;
				// Paragraphs whose resulting style index equals their current one are left out, so
				// an unchanged selection returns an empty list.
				int index = document.ContentStyles.GetStyleIndex(ps);
				if (index != flag.StyleIndex)
				{
					indexes[flag] = index;
					result.Add(flag);
				}
			}
			if (result.Count > 0)
			{
				// All changed flags are handed over in one call with their new indexes, and then
				// each changed paragraph refreshes its view.
				document.z0zfk(indexes, true);
				foreach (XTextElement flag in result)
				{
					flag.EditorRefreshView();
				}
			}
			return result;
		}

		/// <summary>
		/// 将段落样式应用到文档
		/// </summary>
		/// <param name="document"></param>
		/// <param name="style"></param>
		private void ApplyParagraphStyle(XTextDocument document, DocumentContentStyle style)
		{
			// EndLogUndo is called in both branches, so the undo log opened here is always closed.
			document.BeginLogUndo();
			XTextElementList list = SetParagraphStyle(document, style);
			if (list != null && list.Count > 0)
			{
				// Only a real change marks the document modified, raises the selection and content
				// events, and repaints both the ruler and the editor view.
				document.EndLogUndo();
				document.Modified = true;
				document.OnSelectionChanged();
				document.OnDocumentContentChanged();
				this.Invalidate();
				WriterControl ctl = document.EditorControl;
				if (ctl != null && ctl.View != null)
				{
					ctl.View.InvokeOnPaint();
				}
			}
			else
			{
				document.EndLogUndo();
			}
		}

		/// <summary>
		/// 页边距改变后刷新文档
		/// </summary>
		/// <param name="document"></param>
		private void AfterMarginChanged(XTextDocument document)
		{
            _EditorControl.View.InvokeOnPaint();
			// The document layout is refreshed after the margin change, and the ruler repaints so
			// its white strip matches.
			this._EditorControl.RefreshDocumentExt(false, true);
			document.Modified = true;
			document.OnDocumentContentChanged();
			this.Invalidate();
		}

        /// <summary>
		/// 改变页面上边距
		/// </summary>
		/// <param name="document"></param>
		/// <param name="pageHeight"></param>
		/// <param name="p"></param>
        private void ReSetTopMargin(
			XTextDocument document,
			float pageHeight,
			Point[] p)
		{
			// The end y minus the band's top, divided by the vertical zoom, is converted to print
			// units.
			int margin = (int)GraphicsUnitConvert.PixelToPrintUnit(
				(p[1].Y - this._RuleRectangle.Y) / this.VerticalZoomRate);
			bool valid = false;
			// Accepted only if positive, different from the current value, and if top plus bottom
			// stays under 80% of the page height. For example, page 1169 and bottom 100 allow a
			// top margin of up to 835.
			if (margin > 0 && this.PageSettings.TopMargin != margin)
			{
				if (margin + this.PageSettings.BottomMargin < pageHeight * 0.8)
				{
					valid = true;
				}
			}
			if (valid)
			{
				// An undo entry is recorded, with the old value, the new value and a layout
				// refresh, only when BeginLogUndo succeeds. The margin is assigned either way.
				if (document.BeginLogUndo())
				{
					document.CurrentUndoGroup.AddProperty("TopMargin", PageSettings.TopMargin, margin, PageSettings);
					document.CurrentUndoGroup.AddMethod(UndoMethodTypes.RefreshLayout);
					document.EndLogUndo();
				}
				// This writes to the current page's PageSettings object, which RefreshLayout took
				// from the page.
				this.PageSettings.TopMargin = margin;
				AfterMarginChanged(document);
            }
		}

        /// <summary>
        /// 改变页面下边距
        /// </summary>
		/// <param name="document"></param>
		/// <param name="pageHeight"></param>
        /// <param name="p"></param>
        private void ReSetPageBottomMargin(
			XTextDocument document,
			float pageHeight,
			Point[] p)
		{
			// The bottom margin is measured up from the band's bottom edge to the drop point.
			int margin = (int)GraphicsUnitConvert.PixelToPrintUnit(
				(this._RuleRectangle.Bottom - p[1].Y) / this.VerticalZoomRate);
			bool valid = false;
			if (margin > 0 && this.PageSettings.BottomMargin != margin)
			{
                if (margin + this.PageSettings.TopMargin < pageHeight * 0.8)
				{
					valid = true;
				}
			}
			if (valid)
			{
				if (document.BeginLogUndo())
				{
					document.CurrentUndoGroup.AddProperty("BottomMargin", PageSettings.BottomMargin, margin, PageSettings);
					document.CurrentUndoGroup.AddMethod(UndoMethodTypes.RefreshLayout);
					document.EndLogUndo();
				}
				this.PageSettings.BottomMargin = margin;
				AfterMarginChanged(document);
            }
		}

		/// <summary>
		/// 改变页面左侧页边距。
		/// </summary>
		/// <param name="document"></param>
		/// <param name="pageWidth"></param>
		/// <param name="p"></param>
		private void ReSetLeftMargin(
			XTextDocument document,
			int pageWidth,
			Point[] p)
		{
			// The left margin is the drop x minus the band's left edge, unzoomed.
			int margin = (int)GraphicsUnitConvert.PixelToPrintUnit(
                (p[1].X - this._RuleRectangle.X) / this.HorizontalZoomRate);
			bool valid = false;
			if (margin > 0 && this.PageSettings.LeftMargin != margin)
			{
                // The same 80% rule, here against the page width captured when the drag started.
                if (margin + this.PageSettings.RightMargin < pageWidth * 0.8)
				{
					valid = true;
				}
			}
			if (valid)
			{
				if (document.BeginLogUndo())
				{
					document.CurrentUndoGroup.AddProperty("LeftMargin", PageSettings.LeftMargin, margin, PageSettings);
					document.CurrentUndoGroup.AddMethod(UndoMethodTypes.RefreshLayout);
					document.EndLogUndo();
				}
				this.PageSettings.LeftMargin = margin;
				AfterMarginChanged(document);
			}
		}

		/// <summary>
		/// 改变页面右侧页边距
		/// </summary>
		/// <param name="document"></param>
		/// <param name="pageWidth"></param>
		/// <param name="p"></param>
		private void ReSetRightMargin(
			XTextDocument document,
			int pageWidth,
			Point[] p)
		{
			// The right margin is measured from the drop point to the band's right edge, unzoomed.
			int margin = (int)GraphicsUnitConvert.PixelToPrintUnit(
				(this._RuleRectangle.Right - p[1].X) / this.HorizontalZoomRate);
			bool valid = false;
			if (margin > 0 && this.PageSettings.RightMargin != margin)
			{
                if (margin + this.PageSettings.LeftMargin < pageWidth * 0.8)
				{
					valid = true;
				}
			}
			if (valid)
			{
				// The undo entry mirrors the other margins: property change first, then a layout
				// refresh.
				if (document.BeginLogUndo())
				{
					document.CurrentUndoGroup.AddProperty("RightMargin", PageSettings.RightMargin, margin, PageSettings);
					document.CurrentUndoGroup.AddMethod(UndoMethodTypes.RefreshLayout);
					document.EndLogUndo();
				}
				this.PageSettings.RightMargin = margin;
				AfterMarginChanged(document);
			}
		}

		#endregion
		#endregion

	}
}
