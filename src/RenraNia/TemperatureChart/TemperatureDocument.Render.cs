using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Text;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Page layout and drawing of the temperature document. Lengths are pixels (the document
    /// unit, see z0edk); the page size comes from the page settings in hundredths of an inch at
    /// 96 pixels per inch.
    /// </summary>
    public partial class TemperatureDocument
    {
        /// <summary>
        /// 默认的Y轴标题宽度(像素)
        /// </summary>
        private const float DefaultYAxisWidth = 40f;

        [NonSerialized]
        private int _NumOfPages = 0;

        #region 页面

        /// <summary>
        /// Paper size and margins of the config's page settings, in hundredths of an inch; a paper
        /// size of 0 keeps the A4 size passed in.
        /// </summary>
        private void GetPageSettings(ref int paperWidth, ref int paperHeight, ref int leftMargin, ref int topMargin, ref int rightMargin, ref int bottomMargin, ref bool landscape)
        {
            DocumentPageSettings ps = GetConfig().PageSettings;
            if (ps.PaperWidth > 0 && ps.PaperHeight > 0)
            {
                paperWidth = ps.PaperWidth;
                paperHeight = ps.PaperHeight;
            }
            leftMargin = Math.Max(0, ps.LeftMargin);
            topMargin = Math.Max(0, ps.TopMargin);
            rightMargin = Math.Max(0, ps.RightMargin);
            bottomMargin = Math.Max(0, ps.BottomMargin);
            landscape = ps.Landscape;
        }

        /// <summary>
        /// 页面的像素大小
        /// </summary>
        internal SizeF GetPageSize()
        {
            RectangleF content;
            return GetPageSize(out content);
        }

        private SizeF GetPageSize(out RectangleF content)
        {
            int paperWidth = 827, paperHeight = 1169;
            int left = 100, top = 100, right = 100, bottom = 100;
            bool landscape = false;
            GetPageSettings(ref paperWidth, ref paperHeight, ref left, ref top, ref right, ref bottom, ref landscape);
            if (landscape)
            {
                int t = paperWidth;
                paperWidth = paperHeight;
                paperHeight = t;
            }
            const float rate = 0.96f;
            float w = paperWidth * rate;
            float h = paperHeight * rate;
            // A width or height set by the host (AutoSize mode) replaces the paper size.
            if (_Width > 0)
            {
                w = _Width;
            }
            if (_Height > 0)
            {
                h = _Height;
            }
            content = new RectangleF(left * rate, top * rate, w - (left + right) * rate, h - (top + bottom) * rate);
            if (content.Width < 10 || content.Height < 10)
            {
                content = new RectangleF(0, 0, w, h);
            }
            return new SizeF(w, h);
        }

        /// <summary>
        /// 测量文档内容的大小
        /// </summary>
        /// <param name="g">画布</param>
        /// <returns>大小</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SizeF z0zfk(Graphics g)
        {
            return GetPageSize();
        }

        /// <summary>
        /// 文档的起始日期：指定的起始日期，或者最早的数据的日期，或者今天
        /// </summary>
        internal DateTime GetStartDate()
        {
            DateTime d;
            if (TryParseDate(GetConfig().SpecifyStartDate, out d))
            {
                return d.Date;
            }
            DateTime min = DateTime.MaxValue;
            foreach (ValuePoint p in AllPoints())
            {
                if (IsNullDate(p.Date) == false && p.Date < min)
                {
                    min = p.Date;
                }
            }
            if (min == DateTime.MaxValue)
            {
                return DateTime.Today;
            }
            return min.Date;
        }

        /// <summary>
        /// 文档的结束日期：指定的结束日期，或者最晚的数据的日期
        /// </summary>
        internal DateTime GetEndDate()
        {
            DateTime d;
            if (TryParseDate(GetConfig().SpecifyEndDate, out d))
            {
                return d.Date;
            }
            DateTime max = DateTime.MinValue;
            foreach (ValuePoint p in AllPoints())
            {
                if (IsNullDate(p.Date) == false && p.Date > max)
                {
                    max = p.Date;
                }
                if (IsNullDate(p.EndTime) == false && p.EndTime > max)
                {
                    max = p.EndTime;
                }
            }
            if (max == DateTime.MinValue)
            {
                return GetStartDate();
            }
            return max.Date;
        }

        private static bool TryParseDate(string text, out DateTime d)
        {
            d = DateTime.MinValue;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(text, out d);
        }

        private IEnumerable<ValuePoint> AllPoints()
        {
            if (_Datas != null)
            {
                foreach (DocumentData data in _Datas)
                {
                    foreach (ValuePoint p in data.Values)
                    {
                        yield return p;
                    }
                }
            }
        }

        /// <summary>
        /// 每页的天数
        /// </summary>
        internal int GetDaysInOnePage()
        {
            int days = GetConfig().NumOfDaysInOnePage;
            return days > 0 ? days : 7;
        }

        /// <summary>
        /// 文档的总天数
        /// </summary>
        internal int GetTotalDays()
        {
            return Math.Max(1, (GetEndDate() - GetStartDate()).Days + 1);
        }

        /// <summary>
        /// 更新页数. In Timeline mode the whole document is one page; otherwise each page holds
        /// NumOfDaysInOnePage days. The page index is kept within the pages.
        /// </summary>
        public void UpdateNumOfPage()
        {
            if (_ViewMode == DocumentViewMode.Timeline)
            {
                _NumOfPages = 1;
            }
            else
            {
                int days = GetTotalDays();
                int perPage = GetDaysInOnePage();
                _NumOfPages = Math.Max(1, (days + perPage - 1) / perPage);
            }
            if (_PageIndex >= _NumOfPages)
            {
                _PageIndex = _NumOfPages - 1;
            }
            if (_PageIndex < 0)
            {
                _PageIndex = 0;
            }
        }

        /// <summary>
        /// 获得页数
        /// </summary>
        public int GetPageCount()
        {
            if (_NumOfPages <= 0)
            {
                UpdateNumOfPage();
            }
            return _NumOfPages;
        }

        /// <summary>
        /// 可见的Y轴
        /// </summary>
        private List<YAxisInfo> GetVisibleYAxes()
        {
            List<YAxisInfo> list = new List<YAxisInfo>();
            foreach (YAxisInfo info in GetConfig().YAxisInfos)
            {
                if (info.Visible)
                {
                    list.Add(info);
                }
            }
            return list;
        }

        private static float GetYAxisWidth(YAxisInfo info)
        {
            return info.SpecifyTitleWidth > 0 ? info.SpecifyTitleWidth : DefaultYAxisWidth;
        }

        /// <summary>
        /// Y轴区域的宽度: the Y axes stand side by side left of the grid, those merged into the
        /// left one take no room; at least one axis width is kept for the titles of the title
        /// lines.
        /// </summary>
        public float YAxisAreaWidth
        {
            get
            {
                float w = 0;
                foreach (YAxisInfo info in GetVisibleYAxes())
                {
                    if (info.MergeIntoLeft == false)
                    {
                        w += GetYAxisWidth(info);
                    }
                }
                return Math.Max(w, DefaultYAxisWidth);
            }
        }

        /// <summary>
        /// 时间刻度；没有配置时每天6个刻度(2,6,10,14,18,22点)
        /// </summary>
        internal TickInfoList GetTicks()
        {
            TickInfoList ticks = GetConfig().Ticks;
            if (ticks != null && ticks.Count > 0)
            {
                return ticks;
            }
            TickInfoList list = new TickInfoList();
            for (int h = 2; h < 24; h += 4)
            {
                list.AddInfo((float)h, h.ToString(), Color.Black);
            }
            return list;
        }

        #endregion

        #region 绘制

        /// <summary>
        /// 一页的布局
        /// </summary>
        private class PageLayout
        {
            public DateTime StartDate;
            public int Days;
            public int TicksPerDay;
            public RectangleF Content;
            public RectangleF Grid;
            public float DayWidth;
            public float TickWidth;

            /// <summary>
            /// X of a time: each tick gets an equal share of its day, and a time inside a tick
            /// lies at the tick's share of the day's hours.
            /// </summary>
            public float GetX(DateTime time)
            {
                double days = (time - StartDate).TotalDays;
                return Grid.Left + (float)(days * DayWidth);
            }

            public bool Contains(DateTime time)
            {
                return time >= StartDate && time < StartDate.AddDays(Days);
            }
        }

        private PageLayout CreateLayout(Graphics g, int pageIndex, out float top)
        {
            RectangleF content;
            GetPageSize(out content);
            PageLayout layout = new PageLayout();
            layout.Content = content;
            DateTime start = GetStartDate();
            if (_ViewMode == DocumentViewMode.Timeline)
            {
                layout.StartDate = start;
                layout.Days = GetTotalDays();
            }
            else
            {
                layout.Days = GetDaysInOnePage();
                layout.StartDate = start.AddDays(pageIndex * layout.Days);
            }
            layout.TicksPerDay = GetTicks().Count;
            top = content.Top;
            return layout;
        }

        private Font CreateFont(string name, float size, FontStyle style)
        {
            if (size <= 0)
            {
                size = 9f;
            }
            if (string.IsNullOrEmpty(name) == false)
            {
                try
                {
                    return new Font(name, size, style);
                }
                catch (ArgumentException)
                {
                }
            }
            return new Font(FontFamily.GenericSansSerif, size, style);
        }

        /// <summary>
        /// 创建页面图片
        /// </summary>
        /// <param name="pageIndex">页码，从0开始</param>
        /// <returns>图片</returns>
        public Bitmap CreatePageBmp(int pageIndex)
        {
            if (_NumOfPages <= 0)
            {
                UpdateNumOfPage();
            }
            SizeF size = GetPageSize();
            Bitmap bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(size.Width)), Math.Max(1, (int)Math.Ceiling(size.Height)));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(GetConfig().PageBackColor);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                DrawPage(g, pageIndex);
            }
            return bmp;
        }

        /// <summary>
        /// 绘制一页
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="pageIndex">页码</param>
        internal void DrawPage(Graphics g, int pageIndex)
        {
            TemperatureDocumentConfig cfg = GetConfig();
            float top;
            PageLayout layout = CreateLayout(g, pageIndex, out top);
            RectangleF content = layout.Content;
            using (Font font = CreateFont(cfg.FontName, cfg.FontSize, FontStyle.Regular))
            using (Font bigFont = CreateFont(cfg.BigTitleFontName ?? cfg.FontName, cfg.BigTitleFontSize, cfg.BigTitleFontBold ? FontStyle.Bold : FontStyle.Regular))
            using (StringFormat center = new StringFormat())
            {
                center.Alignment = StringAlignment.Center;
                center.LineAlignment = StringAlignment.Center;
                Color foreColor = cfg.ForeColor;
                // 标题
                if (string.IsNullOrEmpty(cfg.Title) == false)
                {
                    float h = cfg.SpecifyTitleHeight > 0 ? cfg.SpecifyTitleHeight : bigFont.GetHeight(g) * 1.6f;
                    using (SolidBrush b = new SolidBrush(foreColor))
                    {
                        g.DrawString(z0kdk(cfg.Title), bigFont, b, new RectangleF(content.Left, top, content.Width, h), center);
                    }
                    top += h;
                }
                DrawHeaderLabels(g, font, content, ref top);

                float yAxisWidth = YAxisAreaWidth;
                TitleLineInfoList headers = cfg.HeaderLines.GetVisibles();
                TitleLineInfoList footers = cfg.FooterLines.GetVisibles();
                float lineHeight = font.GetHeight(g) + 4;
                float footerHeight = 0;
                foreach (TitleLineInfo line in footers)
                {
                    line.RuntimeHeight = line.SpecifyHeight > 0 ? line.SpecifyHeight : lineHeight;
                    footerHeight += line.RuntimeHeight;
                }
                foreach (TitleLineInfo line in headers)
                {
                    line.RuntimeHeight = line.SpecifyHeight > 0 ? line.SpecifyHeight : lineHeight;
                }
                float pageTextHeight = lineHeight;
                float gridLeft = content.Left + yAxisWidth;
                float gridWidth = Math.Max(1, content.Width - yAxisWidth);
                layout.DayWidth = gridWidth / layout.Days;
                layout.TickWidth = layout.DayWidth / Math.Max(1, layout.TicksPerDay);

                using (Pen borderPen = new Pen(cfg.GridLineColor, 1f))
                {
                    // 页眉的标题行
                    foreach (TitleLineInfo line in headers)
                    {
                        RectangleF rect = new RectangleF(content.Left, top, content.Width, line.RuntimeHeight);
                        DrawTitleLine(g, line, rect, yAxisWidth, layout, font, center, borderPen);
                        top += line.RuntimeHeight;
                    }
                    float gridTop = top + cfg.DataGridTopPadding;
                    float gridBottom = content.Bottom - footerHeight - pageTextHeight - cfg.DataGridBottomPadding;
                    if (gridBottom < gridTop + 10)
                    {
                        gridBottom = gridTop + 10;
                    }
                    layout.Grid = new RectangleF(gridLeft, gridTop, gridWidth, gridBottom - gridTop);
                    DrawGrid(g, layout, borderPen);
                    DrawYAxes(g, layout, font, yAxisWidth);
                    DrawValues(g, layout, font);
                    // 页脚的标题行
                    float y = gridBottom + cfg.DataGridBottomPadding;
                    foreach (TitleLineInfo line in footers)
                    {
                        RectangleF rect = new RectangleF(content.Left, y, content.Width, line.RuntimeHeight);
                        DrawTitleLine(g, line, rect, yAxisWidth, layout, font, center, borderPen);
                        y += line.RuntimeHeight;
                    }
                    DrawLabelsAndImages(g, content, font);
                    // 页码
                    string pageText = (pageIndex + 1).ToString();
                    if (string.IsNullOrEmpty(cfg.PageIndexText) == false)
                    {
                        pageText = cfg.PageIndexText.Replace("{0}", pageText);
                    }
                    using (SolidBrush b = new SolidBrush(foreColor))
                    {
                        g.DrawString(pageText, font, b, new RectangleF(content.Left, content.Bottom - pageTextHeight, content.Width, pageTextHeight), center);
                    }
                }
            }
        }

        /// <summary>
        /// 绘制自由放置的标签和图片；坐标相对于页面内容区域的左上角
        /// </summary>
        private void DrawLabelsAndImages(Graphics g, RectangleF content, Font font)
        {
            TemperatureDocumentConfig cfg = GetConfig();
            foreach (DCTimeLineImage image in cfg.Images)
            {
                if (image.Image != null && image.Image.Value != null)
                {
                    Image img = image.Image.Value;
                    g.DrawImage(img, content.Left + image.Left, content.Top + image.Top, img.Width, img.Height);
                }
            }
            foreach (DCTimeLineLabel label in cfg.Labels)
            {
                RectangleF rect = new RectangleF(content.Left + label.Left, content.Top + label.Top, label.Width, label.Height);
                Font f = label.Font != null && label.Font.Value != null ? label.Font.Value : font;
                if (rect.Width <= 0 || rect.Height <= 0)
                {
                    SizeF size = g.MeasureString(label.Text ?? string.Empty, f);
                    rect.Width = rect.Width > 0 ? rect.Width : size.Width + 2;
                    rect.Height = rect.Height > 0 ? rect.Height : size.Height;
                }
                if (label.BackColor.A != 0)
                {
                    using (SolidBrush b = new SolidBrush(label.BackColor))
                    {
                        g.FillRectangle(b, rect);
                    }
                }
                if (label.Image != null && label.Image.Value != null)
                {
                    g.DrawImage(label.Image.Value, rect);
                }
                using (SolidBrush b = new SolidBrush(label.Color))
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = label.Alignment;
                    format.LineAlignment = label.LineAlignment;
                    if (label.MultiLine == false)
                    {
                        format.FormatFlags = StringFormatFlags.NoWrap;
                    }
                    string text = label.Text;
                    if (string.IsNullOrEmpty(label.ParameterName) == false)
                    {
                        text = z0jsk().z0zfk(label.ParameterName, text);
                    }
                    g.DrawString(z0kdk(text) ?? string.Empty, f, b, rect, format);
                }
                if (label.ShowBorder)
                {
                    using (Pen pen = new Pen(label.Color))
                    {
                        g.DrawRectangle(pen, rect.Left, rect.Top, rect.Width, rect.Height);
                    }
                }
                label.bounds = rect;
            }
        }

        /// <summary>
        /// The header label part draws the labels under the title and moves top below them.
        /// </summary>
        partial void DrawHeaderLabels(Graphics g, Font font, RectangleF content, ref float top);

        /// <summary>
        /// 绘制网格：时间区域的背景，横线，刻度竖线和每天之间的竖线
        /// </summary>
        private void DrawGrid(Graphics g, PageLayout layout, Pen pen)
        {
            TemperatureDocumentConfig cfg = GetConfig();
            RectangleF grid = layout.Grid;
            using (SolidBrush back = new SolidBrush(cfg.GridBackColor))
            {
                g.FillRectangle(back, grid);
            }
            // 时间区域
            foreach (TimeLineZoneInfo zone in cfg.Zones)
            {
                if (zone.BackColor.A == 0 || IsNullDate(zone.StartTime))
                {
                    continue;
                }
                float x1 = Math.Max(grid.Left, layout.GetX(zone.StartTime));
                float x2 = IsNullDate(zone.EndTime) ? grid.Right : Math.Min(grid.Right, layout.GetX(zone.EndTime));
                if (x2 > x1)
                {
                    using (SolidBrush b = new SolidBrush(zone.BackColor))
                    {
                        g.FillRectangle(b, x1, grid.Top, x2 - x1, grid.Height);
                    }
                }
            }
            GridYSplitInfo split = cfg.GridYSplitInfo;
            int rows = cfg.GridYSplitNum > 0 ? cfg.GridYSplitNum : split.GridYSplitNum;
            if (rows <= 0)
            {
                rows = 40;
            }
            float rowHeight = grid.Height / rows;
            for (int i = 0; i <= rows; i++)
            {
                float y = grid.Top + i * rowHeight;
                bool thick = split.GridYSpaceNum > 0 && i % split.GridYSpaceNum == 0;
                pen.Width = thick ? Math.Max(split.ThickLineWidth, 1f) * 1.5f : Math.Max(split.ThinLineWidth, 0.5f) * 0.5f;
                g.DrawLine(pen, grid.Left, y, grid.Right, y);
            }
            pen.Width = 0.5f;
            int ticks = Math.Max(1, layout.TicksPerDay);
            for (int i = 0; i <= layout.Days * ticks; i++)
            {
                float x = grid.Left + i * layout.TickWidth;
                g.DrawLine(pen, x, grid.Top, x, grid.Bottom);
            }
            using (Pen dayPen = new Pen(cfg.BigVerticalGridLineColor, Math.Max(cfg.BigVerticalGridLineWidth, 1f)))
            {
                for (int i = 0; i <= layout.Days; i++)
                {
                    float x = grid.Left + i * layout.DayWidth;
                    g.DrawLine(dayPen, x, grid.Top, x, grid.Bottom);
                }
            }
            pen.Width = 1f;
        }

        /// <summary>
        /// 绘制Y轴：每个Y轴占一列，显示标题和刻度
        /// </summary>
        private void DrawYAxes(Graphics g, PageLayout layout, Font font, float yAxisWidth)
        {
            RectangleF grid = layout.Grid;
            float left = layout.Content.Left;
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                foreach (YAxisInfo info in GetVisibleYAxes())
                {
                    if (info.MergeIntoLeft)
                    {
                        continue;
                    }
                    float w = GetYAxisWidth(info);
                    RectangleF column = new RectangleF(left, grid.Top, w, grid.Height);
                    if (info.BorderVisible)
                    {
                        using (Pen pen = new Pen(GetConfig().GridLineColor, 1f))
                        {
                            g.DrawRectangle(pen, column.Left, column.Top, column.Width, column.Height);
                        }
                    }
                    float fh = font.GetHeight(g);
                    if (info.TitleVisible && string.IsNullOrEmpty(info.Title) == false)
                    {
                        using (SolidBrush b = new SolidBrush(info.TitleColor))
                        {
                            g.DrawString(info.Title, font, b, new RectangleF(column.Left, column.Top, w, fh * 2), format);
                        }
                    }
                    using (SolidBrush b = new SolidBrush(info.SymbolColor))
                    {
                        if (info.Scales != null && info.Scales.Count > 0)
                        {
                            foreach (YAxisScaleInfo scale in info.Scales)
                            {
                                float y = GetY(info, scale.Value, grid);
                                using (SolidBrush sb = new SolidBrush(scale.Color))
                                {
                                    g.DrawString(scale.Text ?? scale.Value.ToString(), font, sb, new RectangleF(column.Left, y - fh / 2, w, fh), format);
                                }
                            }
                        }
                        else
                        {
                            int split = info.YSplitNum > 0 ? info.YSplitNum : 8;
                            float step = (info.MaxValue - info.MinValue) / split;
                            // The topmost scale stays clear of the title.
                            for (int i = 0; i < split; i++)
                            {
                                float v = info.MinValue + i * step;
                                float y = GetY(info, v, grid);
                                g.DrawString(v.ToString("0.##"), font, b, new RectangleF(column.Left, y - fh / 2, w, fh), format);
                            }
                        }
                    }
                    left += w;
                }
            }
        }

        /// <summary>
        /// 数值在网格中的Y坐标
        /// </summary>
        private static float GetY(YAxisInfo info, float value, RectangleF grid)
        {
            float top = grid.Top + info.TopPadding;
            float height = grid.Height - info.TopPadding - info.BottomPadding;
            float range = info.MaxValue - info.MinValue;
            if (range == 0)
            {
                return top + height;
            }
            if (info.AllowOutofRange == false)
            {
                value = Math.Max(info.MinValue, Math.Min(info.MaxValue, value));
            }
            return top + height - (value - info.MinValue) / range * height;
        }

        /// <summary>
        /// 判断是否采用
        /// </summary>
        private static bool GetBoolean(DCTimeLineBooleanValue value, bool inherit)
        {
            if (value == DCTimeLineBooleanValue.Inherit)
            {
                return inherit;
            }
            return value == DCTimeLineBooleanValue.True;
        }

        /// <summary>
        /// 绘制数据曲线：每个Y轴绘制名称相同的数据的点、点之间的连线和灯笼值；没有数值只有文本的点在网格顶部竖排显示
        /// </summary>
        private void DrawValues(Graphics g, PageLayout layout, Font font)
        {
            TemperatureDocumentConfig cfg = GetConfig();
            RectangleF grid = layout.Grid;
            GraphicsState state = g.Save();
            g.SetClip(RectangleF.Inflate(grid, 6, 6));
            foreach (YAxisInfo info in GetVisibleYAxes())
            {
                ValuePointList points = z0zfk(info.Name);
                if (points == null || points.Count == 0)
                {
                    continue;
                }
                points.FixNeedSort();
                float size = info.SymbolSize > 0 ? info.SymbolSize : (cfg.SymbolSize > 0 ? cfg.SymbolSize : 10f);
                PointF last = PointF.Empty;
                bool hasLast = false;
                using (Pen linePen = new Pen(info.SymbolColor, Math.Max(1, info.LineWidth)))
                {
                    foreach (ValuePoint p in points)
                    {
                        if (layout.Contains(p.Date) == false)
                        {
                            hasLast = false;
                            continue;
                        }
                        float x = layout.GetX(p.Date) + info.SymbolOffsetX;
                        if (p.HasValue == false)
                        {
                            if (string.IsNullOrEmpty(p.Text) == false)
                            {
                                DrawPointText(g, p, x, grid, font, layout.TickWidth);
                            }
                            continue;
                        }
                        float y = GetY(info, p.Value, grid) + info.SymbolOffsetY;
                        Color color = p.Color.IsEmpty ? info.SymbolColor : p.Color;
                        if (hasLast)
                        {
                            g.DrawLine(linePen, last, new PointF(x, y));
                        }
                        if (info.EnableLanternValue && IsNullValue(p.LanternValue) == false)
                        {
                            float ly = GetY(info, p.LanternValue, grid);
                            using (Pen dash = new Pen(color, 1f))
                            {
                                dash.DashStyle = info.LineStyleForLanternValue;
                                g.DrawLine(dash, x, y, x, ly);
                            }
                            DrawSymbol(g, p.SpecifyLanternSymbolStyle, x, ly, size, color, p.CharacterForLanternSymbolStyle, font);
                        }
                        ValuePointSymbolStyle style = p.SpecifySymbolStyle == ValuePointSymbolStyle.Default ? info.SymbolStyle : p.SpecifySymbolStyle;
                        char c = p.CharacterForCharSymbolStyle;
                        RectangleF bounds;
                        RenraNia.Drawing.XImageValue custom = p.CustomImage != null ? p.CustomImage : p.Image;
                        if (style == ValuePointSymbolStyle.Custom && custom != null && custom.Value != null)
                        {
                            // A custom symbol is the point's own image, centred on the point.
                            bounds = new RectangleF(x - size / 2, y - size / 2, size, size);
                            g.DrawImage(custom.Value, bounds);
                        }
                        else
                        {
                            bounds = DrawSymbol(g, style, x, y, size, color, c, font);
                        }
                        if (GetBoolean(p.ShowPointValue, info.ShowPointValue))
                        {
                            string text = string.IsNullOrEmpty(info.ValueFormatString) ? p.Value.ToString() : p.Value.ToString(info.ValueFormatString);
                            using (SolidBrush b = new SolidBrush(p.TextColor))
                            {
                                g.DrawString(text, font, b, x - size, y - size - font.GetHeight(g) - p.ValueTextTopPadding);
                            }
                        }
                        if (z0nqk != null)
                        {
                            z0nqk[p] = bounds;
                        }
                        last = new PointF(x, y);
                        hasLast = p.LineStop != DCTimeLineBooleanValue.True;
                    }
                }
            }
            g.Restore(state);
        }

        /// <summary>
        /// 在网格顶部竖排绘制点的文本
        /// </summary>
        private void DrawPointText(Graphics g, ValuePoint p, float x, RectangleF grid, Font font, float width)
        {
            using (SolidBrush b = new SolidBrush(p.TextColor))
            using (StringFormat format = new StringFormat(StringFormatFlags.DirectionVertical))
            {
                format.Alignment = StringAlignment.Near;
                Font f = p.Font != null && p.Font.Value != null ? p.Font.Value : font;
                RectangleF rect = new RectangleF(x, grid.Top + 2, Math.Max(width, f.GetHeight(g)), grid.Height / 2);
                g.DrawString(z0kdk(p.Text), f, b, rect, format);
                if (z0nqk != null)
                {
                    z0nqk[p] = rect;
                }
            }
        }

        /// <summary>
        /// 绘制数据点的图形符号
        /// </summary>
        /// <returns>符号的区域</returns>
        internal static RectangleF DrawSymbol(Graphics g, ValuePointSymbolStyle style, float x, float y, float size, Color color, char c, Font font)
        {
            RectangleF rect = new RectangleF(x - size / 2, y - size / 2, size, size);
            using (SolidBrush brush = new SolidBrush(color))
            using (Pen pen = new Pen(color, 1.5f))
            {
                PointF[] up = new PointF[] { new PointF(x, rect.Top), new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom) };
                PointF[] down = new PointF[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top), new PointF(x, rect.Bottom) };
                PointF[] diamond = new PointF[] { new PointF(x, rect.Top), new PointF(rect.Right, y), new PointF(x, rect.Bottom), new PointF(rect.Left, y) };
                switch (style)
                {
                    case ValuePointSymbolStyle.None:
                        break;
                    case ValuePointSymbolStyle.HollowCicle:
                    case ValuePointSymbolStyle.Cicle:
                        g.DrawEllipse(pen, rect);
                        break;
                    case ValuePointSymbolStyle.OpaqueHollowCicle:
                        g.FillEllipse(Brushes.White, rect);
                        g.DrawEllipse(pen, rect);
                        break;
                    case ValuePointSymbolStyle.Square:
                        g.FillRectangle(brush, rect);
                        break;
                    case ValuePointSymbolStyle.HollowSquare:
                        g.DrawRectangle(pen, rect.Left, rect.Top, rect.Width, rect.Height);
                        break;
                    case ValuePointSymbolStyle.Diamond:
                        g.FillPolygon(brush, diamond);
                        break;
                    case ValuePointSymbolStyle.HollowDiamond:
                        g.DrawPolygon(pen, diamond);
                        break;
                    case ValuePointSymbolStyle.SolidTriangle:
                        g.FillPolygon(brush, up);
                        break;
                    case ValuePointSymbolStyle.HollowTriangle:
                        g.DrawPolygon(pen, up);
                        break;
                    case ValuePointSymbolStyle.SolidTriangleReversed:
                        g.FillPolygon(brush, down);
                        break;
                    case ValuePointSymbolStyle.HollowTriangleReversed:
                        g.DrawPolygon(pen, down);
                        break;
                    case ValuePointSymbolStyle.V:
                        g.DrawLines(pen, new PointF[] { down[0], down[2], down[1] });
                        break;
                    case ValuePointSymbolStyle.VReversed:
                        g.DrawLines(pen, new PointF[] { up[2], up[0], up[1] });
                        break;
                    case ValuePointSymbolStyle.Cross:
                        g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
                        g.DrawLine(pen, rect.Right, rect.Top, rect.Left, rect.Bottom);
                        break;
                    case ValuePointSymbolStyle.Character:
                    case ValuePointSymbolStyle.CharacterCircle:
                        using (StringFormat format = new StringFormat())
                        {
                            format.Alignment = StringAlignment.Center;
                            format.LineAlignment = StringAlignment.Center;
                            g.DrawString(c.ToString(), font, brush, RectangleF.Inflate(rect, 2, 2), format);
                        }
                        if (style == ValuePointSymbolStyle.CharacterCircle)
                        {
                            g.DrawEllipse(pen, rect);
                        }
                        break;
                    default:
                        g.FillEllipse(brush, rect);
                        break;
                }
            }
            return rect;
        }

        /// <summary>
        /// 绘制一个标题行：左边是标题，右边按天或刻度显示数值
        /// </summary>
        private void DrawTitleLine(Graphics g, TitleLineInfo line, RectangleF rect, float titleWidth, PageLayout layout, Font font, StringFormat format, Pen pen)
        {
            if (line.Font != null && line.Font.Value != null)
            {
                font = line.Font.Value;
            }
            g.DrawRectangle(pen, rect.Left, rect.Top, rect.Width, rect.Height);
            RectangleF titleRect = new RectangleF(rect.Left, rect.Top, titleWidth, rect.Height);
            using (SolidBrush titleBrush = new SolidBrush(line.TitleColor))
            using (SolidBrush textBrush = new SolidBrush(line.TextColor))
            {
                g.DrawString(line.Title ?? string.Empty, font, titleBrush, titleRect, format);
                float left = rect.Left + titleWidth;
                float dayWidth = (rect.Width - titleWidth) / layout.Days;
                int globalStart = (layout.StartDate - GetStartDate()).Days;
                switch (line.ValueType)
                {
                    case TitleLineValueType.Text:
                    case TitleLineValueType.Value:
                        g.DrawString(z0kdk(z0jsk().z0zfk(line.ParameterName, line.Value)) ?? string.Empty, font, textBrush,
                            new RectangleF(left, rect.Top, rect.Width - titleWidth, rect.Height), format);
                        break;
                    case TitleLineValueType.TickText:
                    case TitleLineValueType.HourTick:
                        {
                            TickInfoList ticks = GetTicks();
                            float tw = dayWidth / Math.Max(1, ticks.Count);
                            for (int d = 0; d < layout.Days; d++)
                            {
                                for (int t = 0; t < ticks.Count; t++)
                                {
                                    RectangleF cell = new RectangleF(left + d * dayWidth + t * tw, rect.Top, tw, rect.Height);
                                    using (SolidBrush b = new SolidBrush(ticks[t].Color))
                                    {
                                        g.DrawString(ticks[t].Text ?? ticks[t].Value.ToString(), font, b, cell, format);
                                    }
                                    g.DrawLine(pen, cell.Left, cell.Top, cell.Left, cell.Bottom);
                                }
                            }
                        }
                        break;
                    case TitleLineValueType.Data:
                        DrawTitleLineData(g, line, rect, left, layout, font, format, textBrush);
                        break;
                    default:
                        for (int d = 0; d < layout.Days; d++)
                        {
                            RectangleF cell = new RectangleF(left + d * dayWidth, rect.Top, dayWidth, rect.Height);
                            DateTime day = layout.StartDate.AddDays(d);
                            string text;
                            if (line.ValueType == TitleLineValueType.SerialDate || line.ValueType == TitleLineValueType.NewSerialDate)
                            {
                                text = FormatDate(day, d == 0, globalStart == 0, d > 0 && day.Month != day.AddDays(-1).Month, d > 0 && day.Year != day.AddDays(-1).Year);
                            }
                            else if (line.ValueType == TitleLineValueType.GlobalDayIndex || line.ValueType == TitleLineValueType.DayIndex)
                            {
                                text = (globalStart + d + 1).ToString();
                            }
                            else
                            {
                                text = (d + 1).ToString();
                            }
                            g.DrawString(text, font, textBrush, cell, format);
                            g.DrawLine(pen, cell.Left, cell.Top, cell.Left, cell.Bottom);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 日期文本：首日带年份，跨月或跨年的日期使用相应的格式
        /// </summary>
        private string FormatDate(DateTime day, bool firstIndex, bool firstPage, bool crossMonth, bool crossYear)
        {
            TemperatureDocumentConfig cfg = GetConfig();
            string format = cfg.DateFormatString;
            if (firstIndex)
            {
                format = (firstPage ? cfg.DateFormatStringForFirstIndexFirstPage : cfg.DateFormatStringForFirstIndexOtherPage) ?? "yyyy-MM-dd";
            }
            else if (crossYear && cfg.DateFormatStringForCrossYear != null)
            {
                format = cfg.DateFormatStringForCrossYear;
            }
            else if (crossMonth && cfg.DateFormatStringForCrossMonth != null)
            {
                format = cfg.DateFormatStringForCrossMonth;
            }
            return day.ToString(string.IsNullOrEmpty(format) ? "dd" : format);
        }

        /// <summary>
        /// 数据类型的标题行：名称相同的数据的每个点显示在它所在的刻度格中
        /// </summary>
        private void DrawTitleLineData(Graphics g, TitleLineInfo line, RectangleF rect, float left, PageLayout layout, Font font, StringFormat format, Brush brush)
        {
            ValuePointList points = z0zfk(line.Name);
            if (points == null)
            {
                return;
            }
            float dayWidth = (rect.Right - left) / layout.Days;
            float tickWidth = dayWidth / Math.Max(1, layout.TicksPerDay);
            TickInfoList ticks = GetTicks();
            foreach (ValuePoint p in points)
            {
                if (layout.Contains(p.Date) == false)
                {
                    continue;
                }
                string text = p.Text;
                if (string.IsNullOrEmpty(text))
                {
                    if (p.HasValue == false)
                    {
                        continue;
                    }
                    text = string.IsNullOrEmpty(line.ValueDisplayFormat) ? p.Value.ToString() : p.Value.ToString(line.ValueDisplayFormat);
                }
                int d = (p.Date.Date - layout.StartDate).Days;
                int t = ticks.FindIndex(p.Date);
                RectangleF cell = new RectangleF(left + d * dayWidth + t * tickWidth, rect.Top, tickWidth, rect.Height);
                using (SolidBrush b = new SolidBrush(p.TextColor))
                {
                    g.DrawString(z0kdk(text), font, b, cell, format);
                }
                if (z0nqk != null)
                {
                    z0nqk[p] = cell;
                }
            }
        }

        #endregion

        #region PDF

        /// <summary>
        /// 把所有页面保存为PDF: each page is drawn to a bitmap and placed as a JPEG image on a PDF
        /// page of the same size in points, through the PDF recorder.
        /// </summary>
        /// <param name="stream">流</param>
        public void SaveToPDF(Stream stream)
        {
            UpdateNumOfPage();
            int count = GetPageCount();
            using (zzz.z0ZzZzbvj pdf = new zzz.z0ZzZzbvj(stream, false))
            {
                for (int i = 0; i < count; i++)
                {
                    using (Bitmap bmp = CreatePageBmp(i))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Jpeg);
                        // The page size goes in document units (300 an inch); 96 pixels make an inch.
                        pdf.z0zfk(bmp.Width * 300f / 96f, bmp.Height * 300f / 96f);
                        pdf.z0zfk(GraphicsUnit.Pixel);
                        pdf.z0zfk(bmp, new RectangleF(0, 0, bmp.Width, bmp.Height), ms.ToArray());
                    }
                }
            }
            stream.Flush();
        }

        #endregion
    }
}
