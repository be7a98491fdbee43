/*
 * Holds the settings for drawing a page's frame as plain state: the page and outer rectangles,
 * four integer margins, the border colour and width, and the background colour, image and image
 * scale. It also holds the watermark, the comment settings, the margin marks, the highlight and
 * background flags, and two float endpoints for a dashed line. Each property and accessor only
 * reads or writes its backing field, with no checks, events or cross-field updates, so callers may
 * set values in any order. Margins is the one member that combines fields, packing and unpacking
 * the four separate margin integers.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace zzz
{
    /// <summary>
    /// These attributes hide the class from COM and from editor member lists; they change neither
    /// its behaviour nor what other assemblies can call.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)] public class PageFrameDrawer
    {
        /// <summary>
        /// Until a setter assigns them, the fields hold their type defaults: zero for the integers
        /// and floats, false for the flags, Color.Empty for the colours, and the default of each
        /// type for the settings values.
        /// </summary>
        private int _marginMarkLength;
        private RenraNia.Drawing.DocumentCommentSettings _commentSettings;
        private Color _pageBackColor;
        private int _leftMargin;
        private RenraNia.Drawing.WatermarkInfo _watermark;
        private int _bottomMargin;
        private RenraNia.Drawing.PageBorderBackgroundStyle _pageBorderBackground;
        private bool _showMarginMarks;
        private Rectangle _outerBounds;
        private int _topMargin;
        private bool _highlightPage;
        private float _dashLineY2;
        private float _dashLineX2;
        private int _borderWidth;
        private int _rightMargin;
        private Color _marginMarkColor;
        /// <summary>
        /// This is a public field rather than a property, so it is read and written directly; it is
        /// not part of Margins or of either stored rectangle.
        /// </summary>
        public int CommentAreaWidth;
        private float _dashLineX1;
        /// <summary>
        /// The page and outer bounds are independent rectangles; nothing here keeps the page inside
        /// the outer bounds or relates either one to the margins.
        /// </summary>
        private Rectangle _pageBounds;
        private bool _drawPageBackground;
        private float _dashLineY1;
        private Color _borderColor;
        private RenraNia.Drawing.XImageValue _backgroundImage;
        /// <summary>
        /// The scale is stored as given; zero, negative or very large values are not rejected here.
        /// </summary>
        private float _backgroundImageScale;

        public Rectangle PageBounds
        {
            get
            {
                return _pageBounds;
            }
            set
            {
                _pageBounds = value;
            }
        }
        public float BackgroundImageScale
        {
            get
            {
                return this._backgroundImageScale;
            }
            set
            {
                this._backgroundImageScale = value;
            }
        }
        /// <summary>
        /// Each get builds a new Margins from the four fields, so changing the returned object
        /// leaves this drawer unchanged until it is assigned back. For example, Left=10, Right=20,
        /// Top=5 and Bottom=8 give new Margins(10, 20, 5, 8), which follows the constructor's left,
        /// right, top, bottom order.
        /// </summary>
        public Margins Margins
        {
            get
            {
                return new Margins(this._leftMargin, this._rightMargin, this._topMargin, this._bottomMargin);
            }
            // The setter copies the four values into separate fields and keeps no reference to the
            // passed object; a null value throws a NullReferenceException on value.Left before any
            // field changes.
            set
            {
                this._leftMargin = value.Left;
                this._topMargin = value.Top;
                this._rightMargin = value.Right;
                this._bottomMargin = value.Bottom;
            }
        }
        public Rectangle OuterBounds
        {
            get
            {
                return this._outerBounds;
            }
            set
            {
                this._outerBounds = value;
            }
        }
        /// <summary>
        /// TopMargin, LeftMargin, RightMargin and BottomMargin write the same fields as Margins, so
        /// the last write through either form wins.
        /// </summary>
        public int TopMargin
        {
            get
            {
                return this._topMargin;
            }
            set
            {
                this._topMargin = value;
            }
        }
        /// <summary>
        /// DashLineX1/DashLineY1 and DashLineX2/DashLineY2 hold two endpoints as floats; no order,
        /// such as X1 being less than X2, is enforced.
        /// </summary>
        public float DashLineX1
        {
            get
            {
                return this._dashLineX1;
            }
            set
            {
                this._dashLineX1 = value;
            }
        }
        public bool ShowMarginMarks
        {
            get
            {
                return this._showMarginMarks;
            }
            set
            {
                _showMarginMarks = value;
            }
        }
        public Color MarginMarkColor
        {
            get
            {
                return this._marginMarkColor;
            }
            set
            {
                this._marginMarkColor = value;
            }
        }
        public int LeftMargin
        {
            get
            {
                return this._leftMargin;
            }
            set
            {
                this._leftMargin = value;
            }
        }
        /// <summary>
        /// Returns the same field as MarginMarkLength, giving internal callers a method form of
        /// that value.
        /// </summary>
        internal int GetMarginMarkLength()
        {
            return _marginMarkLength;
        }
        public int RightMargin
        {
            get
            {
                return this._rightMargin;
            }
            set
            {
                _rightMargin = value;
            }
        }
        public Color BorderColor
        {
            get
            {
                return this._borderColor;
            }
            set
            {
                this._borderColor = value;
            }
        }
        /// <summary>
        /// Any integer is accepted, including zero or a negative width.
        /// </summary>
        public int BorderWidth
        {
            get
            {
                return this._borderWidth;
            }
            set
            {
                _borderWidth = value;
            }
        }
        /// <summary>
        /// Reads the same field as the PageBorderBackground property, so both always agree.
        /// </summary>
        internal RenraNia.Drawing.PageBorderBackgroundStyle GetPageBorderBackground()
        {
            return this._pageBorderBackground;
        }
        public RenraNia.Drawing.WatermarkInfo Watermark
        {
            get
            {
                return this._watermark;
            }
            set
            {
                this._watermark = value;
            }
        }
        public bool HighlightPage
        {
            get
            {
                return this._highlightPage;
            }
            set
            {
                this._highlightPage = value;
            }
        }
        public bool DrawPageBackground
        {
            get
            {
                return this._drawPageBackground;
            }
            set
            {
                this._drawPageBackground = value;
            }
        }
        public float DashLineX2
        {
            get
            {
                return this._dashLineX2;
            }
            set
            {
                this._dashLineX2 = value;
            }
        }
        public RenraNia.Drawing.DocumentCommentSettings CommentSettings
        {
            get
            {
                return this._commentSettings;
            }
            set
            {
                this._commentSettings = value;
            }
        }
        public RenraNia.Drawing.XImageValue BackgroundImage
        {
            get
            {
                return this._backgroundImage;
            }
            set
            {
                this._backgroundImage = value;
            }
        }
        /// <summary>
        /// Returns the same field as TopMargin, including values written through Margins.
        /// </summary>
        internal int GetTopMargin()
        {
            return _topMargin;
        }
        public float DashLineY1
        {
            get
            {
                return this._dashLineY1;
            }
            set
            {
                this._dashLineY1 = value;
            }
        }
        public int BottomMargin
        {
            get
            {
                return _bottomMargin;
            }
            set
            {
                _bottomMargin = value;
            }
        }
        /// <summary>
        /// The length is stored as given, including negative values, and it shares its field with
        /// GetMarginMarkLength.
        /// </summary>
        public int MarginMarkLength
        {
            get
            {
                return _marginMarkLength;
            }
            set
            {
                _marginMarkLength = value;
            }
        }
        public RenraNia.Drawing.PageBorderBackgroundStyle PageBorderBackground
        {
            get
            {
                return this._pageBorderBackground;
            }
            set
            {
                this._pageBorderBackground = value;
            }
        }
        public Color PageBackColor
        {
            get
            {
                return this._pageBackColor;
            }
            set
            {
                this._pageBackColor = value;
            }
        }
        /// <summary>
        /// Returns the same field as LeftMargin, including values written through Margins.
        /// </summary>
        internal int GetLeftMargin()
        {
            return _leftMargin;
        }
        /// <summary>
        /// Together with DashLineX2, this forms the second endpoint of the dashed line.
        /// </summary>
        public float DashLineY2
        {
            get
            {
                return this._dashLineY2;
            }
            set
            {
                this._dashLineY2 = value;
            }
        }
    }
}
