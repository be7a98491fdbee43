/*
 * Holds page-setup values as raw strings, fills them from a parsed key-indexed object, and writes
 * them onto an XTextDocument. Create parses text with z0ZzZzodk.z0jdk, or takes an already parsed
 * z0ZzZzuwk. It copies each keyed entry's ToString text into a string property and builds a
 * DocumentInfo when a nested object is present. InnerSet then converts each non-empty string to
 * the document's type (an enum, an integer, a Display-unit float or a boolean) and assigns it
 * mostly only when it differs, reporting whether anything changed. The z0zfk_ methods forward to
 * GetDocumentInfo, Create and InnerSet, so the expected order is create first, then apply.
 */
#region Using

using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.ComponentModel;

using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

#endregion

namespace zzz
{
    /**
     * <summary>
     * 保存XML文档文件中,和网页设置有关的数据
     * 到WebSettings元素标签中.当前类型读取从
     * WebSettings元素中读取的XML数据,保存到本
     * 类型的属性当中.
     * </summary>
     * */
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class XMLWebOptions
    {

        /// <summary>
        /// XML数据中Html元素存储的HTML内容
        /// </summary>
        public String DocumentHtml
        {
            get { return _DocumentHtml; }
            set { _DocumentHtml = value; }
        }
        private String _DocumentHtml;
        /// <summary>
        /// 左边距
        /// </summary>
        public String LeftMargin
        {
            get { return _LeftMargin; }
            set { _LeftMargin = value; }
        }
        private String _LeftMargin;
        /// <summary>
        /// 右边距
        /// </summary>
        public String RightMargin
        {
            get { return _RightMargin; }
            set { _RightMargin = value; }
        }
        private String _RightMargin;
        /// <summary>
        /// 上边距
        /// </summary>
        public String TopMargin
        {
            get { return _TopMargin; }
            set { _TopMargin = value; }
        }
        private String _TopMargin;
        /// <summary>
        /// 下边距
        /// </summary>
        public String BottomMargin
        {
            get { return _BottomMargin; }
            set { _BottomMargin = value; }
        }
        private String _BottomMargin;
        /// <summary>
        /// 纸张类型
        /// </summary>
        public String PaperKind
        {
            get { return _PaperKind; }
            set { _PaperKind = value; }
        }
        private String _PaperKind;
        /// <summary>
        /// 横版还是纵版
        /// </summary>
        public String Landscape
        {
            get { return _Landscape; }
            set { _Landscape = value; }
        }
        private String _Landscape;
        /// <summary>
        /// 纸张宽度(单位:毫米)
        /// </summary>
        public String PaperWidth
        {
            get { return _PaperWidth; }
            set { _PaperWidth = value; }
        }
        private String _PaperWidth;
        /// <summary>
        /// 纸张高度(单位:毫米)
        /// </summary>
        public String PaperHeight
        {
            get { return _PaperHeight; }
            set { _PaperHeight = value; }
        }
        private String _PaperHeight;
        /// <summary>
        /// 装订线样式
        /// </summary>
        public String GutterStyle
        {
            get { return _GutterStyle; }
            set { _GutterStyle = value; }
        }
        private String _GutterStyle;
        /// <summary>
        /// 装订线位置
        /// </summary>
        public String GutterPosition
        {
            get { return _GutterPosition; }
            set { _GutterPosition = value; }
        }
        private String _GutterPosition;
        /// <summary>
        /// 页眉边距
        /// </summary>
        public String HeaderDistance
        {
            get { return _HeaderDistance; }
            set { _HeaderDistance = value; }
        }
        private String _HeaderDistance;
        /// <summary>
        /// 页脚边距
        /// </summary>
        public String FooterDistance
        {
            get { return _FooterDistance; }
            set { _FooterDistance = value; }
        }
        private String _FooterDistance;
        /// <summary>
        /// 水印对象
        /// </summary>
        public String Watermark
        {
            get { return _Watermark; }
            set { _Watermark = value; }
        }
        private String _Watermark;
        /// <summary>
        /// 是否显示装订线
        /// </summary>
        public String ShowGutterLine
        {
            get { return _ShowGutterLine; }
            set { _ShowGutterLine = value; }
        }
        private String _ShowGutterLine;
        /// <summary>
        /// 文档属性
        /// </summary>
        public String DocumentAtributes
        {
            get { return _DocumentAtributes; }
            set { _DocumentAtributes = value; }
        }
        private String _DocumentAtributes;
        /// <summary>
        /// 是否交换装订线位置
        /// </summary>
        public String SwapGutter
        {
            get { return _SwapGutter; }
            set { _SwapGutter = value; }
        }
        private String _SwapGutter;
        /// <summary>
        /// DocumentInfo对象
        /// </summary>
        public DocumentInfo DocumentInfos
        {
            get { return _DocumentInfos; }
            set { _DocumentInfos = value; }
        }
        /// <summary>
        /// Stays null unless Create found a nested object under z0ZzZzaek.z0kzk; InnerSet touches
        /// the document's DocumentInfo only when this is set.
        /// </summary>
        private DocumentInfo _DocumentInfos = null;

        /// <summary>
        /// Returns the same reference that DocumentInfos exposes; Create writes
        /// ShowHeaderBottomLine through it, so changes made through the result are seen by
        /// InnerSet.
        /// </summary>
        internal DocumentInfo GetDocumentInfo()
        {
            return _DocumentInfos;
        }

        /// <summary>
        /// The document info read with the page settings (GetDocumentInfo).
        /// </summary>
        internal DocumentInfo z0zfk_caldavel20250110151206()
        {
            return GetDocumentInfo();
        }

        /// <summary>
        /// Creates the settings from their JSON text (Create).
        /// </summary>
        internal static XMLWebOptions z0zfk_jiejie20250110151206(String text)
        {
            // The three overloads share one name, so the argument type alone decides the
            // behaviour: text or a parsed object creates an instance, while a document receives
            // the settings.
            return Create(text);
        }

        /// <summary>
        /// Creates the settings from a parsed JSON object (Create).
        /// </summary>
        internal static XMLWebOptions z0zfk_jiejie20250110151206(z0ZzZzuwk root)
        {
            return Create(root);
        }

        /// <summary>
        /// Applies the settings to a document (InnerSet); true when anything changed.
        /// </summary>
        internal bool z0zfk_jiejie20250110151206(XTextDocument doc)
        {
            return InnerSet(doc);
        }

        private String _WebOptions;
        /// <summary>
        /// 网页选项
        /// </summary>
        public String WebOptions
        {
            get { return _WebOptions; }
            set { _WebOptions = value; }
        }

        /// <summary>
        /// Parses the text and casts the result; a null parse result flows through to Create(root)
        /// and yields null, while a result of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal static XMLWebOptions Create(String strXml)
        {
            z0ZzZzuwk root = ( z0ZzZzuwk ) z0ZzZzodk.z0jdk( strXml );
            return Create( root);
        }
        internal static XMLWebOptions Create(z0ZzZzuwk root )
        {
            // The instance is built before the null check but dropped when root is null, so
            // callers must handle a null return.
            XMLWebOptions webop = new XMLWebOptions();
            if( root == null )
            {
                return null;
            }
            // Each entry follows one pattern: a missing key gives null, and anything else gives
            // its ToString text, with no validation here, so bad values only surface later in
            // InnerSet.
            webop.LeftMargin = ( root[ z0ZzZzaek.z0byk ] == null ? null : root[ z0ZzZzaek.z0byk ].ToString( ) );
            webop.TopMargin = ( root[ z0ZzZzaek.z0mck ] == null ? null : root[ z0ZzZzaek.z0mck ].ToString( ) );
            webop.BottomMargin = ( root[ z0ZzZzaek.z0vyk ] == null ? null : root[ z0ZzZzaek.z0vyk ].ToString( ) );
            webop.RightMargin = ( root[ z0ZzZzaek.z0jpk ] == null ? null : root[ z0ZzZzaek.z0jpk ].ToString( ) );
            webop.PaperKind = ( root[ z0ZzZzaek.z0zrk ] == null ? null : root[ z0ZzZzaek.z0zrk ].ToString( ) );
            webop.Landscape = ( root[ z0ZzZzaek.z0rpk ] == null ? null : root[ z0ZzZzaek.z0rpk ].ToString( ) );
            webop.PaperWidth = ( root[ z0ZzZzaek.z0dnk ] == null ? null : root[ z0ZzZzaek.z0dnk ].ToString( ) );
            webop.PaperHeight = ( root[ z0ZzZzaek.z0nnk ] == null ? null : root[ z0ZzZzaek.z0nnk ].ToString( ) );
            webop.GutterStyle = ( root[ z0ZzZzaek.z0cqk] == null ? null : root[ z0ZzZzaek.z0cqk ].ToString( ) );
            webop.GutterPosition = ( root[ z0ZzZzaek.z0wsk ] == null ? null : root[ z0ZzZzaek.z0wsk ].ToString( ) );
            webop.HeaderDistance = ( root[ z0ZzZzaek.z0yxk ] == null ? null : root[ z0ZzZzaek.z0yxk ].ToString( ) );
            webop.FooterDistance = ( root[ z0ZzZzaek.z0oyk] == null ? null : root[ z0ZzZzaek.z0oyk ].ToString( ) );
            webop.Watermark = ( root[ z0ZzZzaek.z0emk ] == null ? null : root[ z0ZzZzaek.z0emk ].ToString( ) );
            webop.ShowGutterLine = ( root[ z0ZzZzaek.z0iyk] == null ? null : root[ z0ZzZzaek.z0iyk ].ToString( ) );
            webop.DocumentAtributes = ( root[ z0ZzZzaek.z0mak ] == null ? null : root[ z0ZzZzaek.z0mak ].ToString( ) );
            webop.WebOptions = ( root[ z0ZzZzaek.z0hxk ] == null ? null : root[ z0ZzZzaek.z0hxk ].ToString( ) );
            webop.SwapGutter = ( root[ z0ZzZzaek.z0kck ] == null ? null : root[ z0ZzZzaek.z0kck ].ToString( ) );


            webop.DocumentHtml = ( root[ z0ZzZzaek.z0vbk ] == null ? null : root[ z0ZzZzaek.z0vbk ].ToString( ) );

            // The nested entry counts only when it is itself a z0ZzZzuwk; any other value,
            // including plain text, leaves DocumentInfos null.
            if( root[ z0ZzZzaek.z0kzk ] != null && root[ z0ZzZzaek.z0kzk ] is z0ZzZzuwk )
            {
                z0ZzZzuwk docinfonode = root[ z0ZzZzaek.z0kzk ] as z0ZzZzuwk;
                webop.DocumentInfos = new DocumentInfo();
                
                // A missing key falls back to the name of DCBooleanValue.Inherit, so the parse
                // below sets Inherit explicitly rather than relying on the DocumentInfo default.
                String tempv = docinfonode[ z0ZzZzaek.z0ztk ] != null ? docinfonode[ z0ZzZzaek.z0ztk ].ToString( ) : RenraNia.Writer.DCBooleanValue.Inherit.ToString( );

                if( tempv != null && tempv.Length > 0 )
                {
                    try
                    {
                        // This Enum.Parse ignores case and also accepts numeric text; an unknown
                        // name throws and is swallowed, leaving whatever ShowHeaderBottomLine the
                        // new DocumentInfo started with.
                        webop.GetDocumentInfo().ShowHeaderBottomLine = ( RenraNia.Writer.DCBooleanValue ) Enum.Parse( typeof( RenraNia.Writer.DCBooleanValue ) , tempv , true );
                    }
                    catch( System.Exception )
                    {
                    }

                }

            }

            return webop;
        }

        /// <summary>
        /// 进行Web页面设置
        /// </summary>
        /// <param name="doc"></param>
        internal bool InnerSet( XTextDocument doc )
        {
            // Fails before any setting is read, so a null document never receives a partial
            // update.
            if( doc == null )
                throw new ArgumentNullException( "doc" );

            // Set mostly only when a value actually differs from the document, which lets callers
            // skip work when nothing changed; the watermark and attribute blocks below set it
            // without comparing.
            bool boolChanged= false ;

            // Paper kind is applied first because the width and height blocks further down check
            // for PaperKind.Custom; applied later, a switch to Custom plus a custom size in the
            // same call would drop the size.
            if( ( this.PaperKind != null ) && ( this.PaperKind.Length > 0 ) )
            {
                // This two-argument Enum.Parse is case-sensitive and accepts numeric text; an
                // unknown name throws out of InnerSet before any margin is read.
                System.Drawing.Printing.PaperKind pk
                    = ( System.Drawing.Printing.PaperKind ) Enum.Parse( typeof( System.Drawing.Printing.PaperKind ) ,
                        this.PaperKind );
                if( doc.PageSettings.PaperKind != pk )
                {
                    doc.PageSettings.PaperKind = pk;
                    boolChanged = true;
                }
            }
            if( ( this.LeftMargin != null ) && ( this.LeftMargin.Length > 0 ) )
            {
                // Margins go through AttributeValue2Int, which reads millimetres; the current
                // value is returned only for NaN text, and the equality check keeps boolChanged
                // false when the converted number already matches.
                int iv = AttributeValue2Int( this.LeftMargin , doc.PageSettings.LeftMargin );

                if( doc.PageSettings.LeftMargin != iv )
                {
                    doc.PageSettings.LeftMargin = iv;
                    boolChanged = true;
                }
            }

            if( ( this.TopMargin != null ) && ( this.TopMargin.Length > 0 ) )
            {
                int iv2 = AttributeValue2Int( this.TopMargin , doc.PageSettings.TopMargin );

                if( doc.PageSettings.TopMargin != iv2 )
                {
                    doc.PageSettings.TopMargin = iv2;
                    boolChanged = true;
                }
            }
            if( ( this.BottomMargin != null ) && ( this.BottomMargin.Length > 0 ) )
            {
                int iv = AttributeValue2Int( this.BottomMargin , doc.PageSettings.BottomMargin );

                if( doc.PageSettings.BottomMargin != iv )
                {
                    doc.PageSettings.BottomMargin = iv;
                    boolChanged = true;
                }
            }
            if( ( this.RightMargin != null ) && ( this.RightMargin.Length > 0 ) )
            {
                int iv = AttributeValue2Int( this.RightMargin , doc.PageSettings.RightMargin );

                if( doc.PageSettings.RightMargin != iv )
                {
                    doc.PageSettings.RightMargin = iv;
                    boolChanged = true;
                }
            }
            if( ( this.HeaderDistance != null ) && ( this.HeaderDistance.Length > 0 ) )
            {
                int iv = AttributeValue2Int( this.HeaderDistance , doc.PageSettings.HeaderDistance );

                if( doc.PageSettings.HeaderDistance != iv )
                {
                    doc.PageSettings.HeaderDistance = iv;
                    boolChanged = true;
                }
            }
            if( ( this.FooterDistance != null ) && ( this.FooterDistance.Length > 0 ) )
            {
                int iv = AttributeValue2Int( this.FooterDistance , doc.PageSettings.FooterDistance );

                if( doc.PageSettings.FooterDistance != iv )
                {
                    doc.PageSettings.FooterDistance = iv;
                    boolChanged = true;
                }
            }
            if( ( this.Landscape != null ) && ( this.Landscape.Length > 0 ) )
            {
                // Only "true" or "false" in any letter case changes the orientation; text such as
                // "1" or "yes" keeps the current Landscape and so never sets boolChanged.
                bool bv = AttributeValue2Boolean( this.Landscape , doc.PageSettings.Landscape );

                if( doc.PageSettings.Landscape != bv )
                {
                    doc.PageSettings.Landscape = bv;
                    boolChanged = true;
                }
            }
            if( ( this.GutterStyle != null ) && ( this.GutterStyle.Length > 0 ) )
            {
                // Like PaperKind, this is parsed case-sensitively with no fallback, so an unknown
                // style name throws after the settings above are already applied to doc.
                RenraNia.Printing.DCGutterStyle v2 =
                    ( RenraNia.Printing.DCGutterStyle ) Enum.Parse( typeof( RenraNia.Printing.DCGutterStyle ) ,
                    this.GutterStyle );

                if( doc.PageSettings.GutterStyle != v2 )
                {
                    doc.PageSettings.GutterStyle = v2;
                    boolChanged = true;
                }
            }
            if( ( this.GutterPosition != null ) && ( this.GutterPosition.Length > 0 ) )
            {
                // Unlike the margins, the gutter position is kept as a float in Display units
                // rather than rounded to an int.
                float iv = AttributeValue2Float( this.GutterPosition , doc.PageSettings.GutterPosition );

                if( doc.PageSettings.GutterPosition != iv )
                {
                    doc.PageSettings.GutterPosition = iv;
                    boolChanged = true;
                }
            }

            // ShowGutterLine here and SwapGutter further down follow the same true/false rule as
            // Landscape.
            if( ( this.ShowGutterLine != null ) && ( this.ShowGutterLine.Length > 0 ) )
            {
                bool bv = AttributeValue2Boolean( this.ShowGutterLine , doc.PageSettings.ShowGutterLine );

                if( doc.PageSettings.ShowGutterLine != bv )
                {
                    doc.PageSettings.ShowGutterLine = bv;
                    boolChanged = true;
                }
            }

            // Width and height apply only when the document's paper kind is Custom at this point,
            // which includes a Custom kind set above in this call; for a named paper size they are
            // silently ignored.
            if( ( this.PaperWidth != null ) && ( this.PaperWidth.Length > 0 ) && ( doc.PageSettings.PaperKind == System.Drawing.Printing.PaperKind.Custom ) )
            {
                int iv = AttributeValue2Int( this.PaperWidth , doc.PageSettings.PaperWidth );

                if( doc.PageSettings.PaperWidth != iv )
                {
                    doc.PageSettings.PaperWidth = iv;
                    boolChanged = true;
                }
            }

            if( ( this.PaperHeight != null ) && ( this.PaperHeight.Length > 0 ) && ( doc.PageSettings.PaperKind == System.Drawing.Printing.PaperKind.Custom ) )
            {
                int iv = AttributeValue2Int( this.PaperHeight , doc.PageSettings.PaperHeight );

                if( doc.PageSettings.PaperHeight != iv )
                {
                    doc.PageSettings.PaperHeight = iv;
                    boolChanged = true;
                }
            }

            if( ( this.Watermark != null ) && ( this.Watermark.Length > 0 ) )
            {
                // The watermark text is parsed again with the same parser as Create(String); a
                // null result skips the watermark entirely, while a result of another type makes
                // the cast throw.
                z0ZzZzuwk head = ( z0ZzZzuwk ) z0ZzZzodk.z0jdk( this.Watermark );
                if( head != null )
                {
                    // These starting values have little effect: the TryParse calls below overwrite
                    // both (with 0 on failure), and info only receives them when parsing succeeds.
                    int alpha = int.MinValue;
                    float densityForRepeat = float.NaN;

                    String typename = head[ "Type" ] == null ? null : head[ "Type" ].ToString( );
                    RenraNia.Drawing.WatermarkInfo info = new RenraNia.Drawing.WatermarkInfo( );
                    // Only these three type names are parsed; any other or missing Type leaves the
                    // enum's default value, so an unrecognised type never throws here.
                    bool hToFont = ( typename == "WaterText" ) || ( typename == "WaterImageMarquee" ) || ( typename == "Text" );

                    if( hToFont )
                    {
                        info.Type = ( RenraNia.Drawing.WatermarkType ) Enum.Parse(
                                            typeof( RenraNia.Drawing.WatermarkType ) ,
                                            typename );
                    }
                    else
                    {
                        info.Type = default( RenraNia.Drawing.WatermarkType );
                    }
                    // Text and colours are passed on as raw strings; a missing key gives null.
                    info.Text = head[ "Text" ] == null ? null : head[ "Text" ].ToString( );
                    String colorstr = head[ "Color" ] == null ? null : head[ "Color" ].ToString( );
                    info.ColorValue = colorstr;
                    String backcolorstr = head[ "BackColor" ] == null ? null : head[ "BackColor" ].ToString( );
                    info.BackColorValue = backcolorstr;
                    String fontstr = head[ "Font" ] == null ? null : head[ "Font" ].ToString( );
                    // FontConverter reads the text with the invariant culture, independent of the
                    // machine's regional settings; a missing key keeps info's existing font.
                    if( fontstr != null ) info.Font.Value = ( System.Drawing.Font ) new System.Drawing.FontConverter( ).ConvertFromInvariantString( fontstr );
                    String repeatstr = head[ "Repeat" ] == null ? null : head[ "Repeat" ].ToString( );
                    // Repeat defaults to true when the key is missing, empty or holds neither true
                    // nor false.
                    info.Repeat = this.AttributeValue2Boolean( repeatstr , true );
                    String alphast = head[ "Alpha" ] == null ? null : head[ "Alpha" ].ToString( );
                    // int.TryParse returns false for null or non-numeric text, so Alpha then keeps
                    // the WatermarkInfo default; Angle and Density below follow the same rule but
                    // parse with the current culture's decimal separator.
                    if( int.TryParse( alphast , out alpha ) )
                    {
                        info.Alpha = alpha;
                    }
                    String anglestr = head[ "Angle" ] == null ? null : head[ "Angle" ].ToString( );
                    float angle;
                    if( float.TryParse( anglestr , out angle ) )
                    {
                        info.Angle = angle;
                    }
                    String densitystr = head[ "Density" ] == null ? null : head[ "Density" ].ToString( );
                    if( float.TryParse( densitystr , out densityForRepeat ) )
                    {
                        info.DensityForRepeat = densityForRepeat;
                    }

                    String imagedatastr = head[ "ImageData" ] == null ? null : head[ "ImageData" ].ToString( );
                    // Image data is stored only as its Base64 text; nothing is decoded here, so a
                    // bad string is not detected at this point.
                    if( string.IsNullOrEmpty( imagedatastr ) == false )
                    {
                        info.Image = new RenraNia.Drawing.XImageValue( );
                        info.Image.ImageDataBase64String = imagedatastr;
                    }


                    // The whole watermark is replaced and boolChanged is set without comparing to
                    // the previous one, so any watermark that parses reports a change.
                    doc.PageSettings.Watermark = info;
                    boolChanged = true;
                }
            }

            if( ( this.DocumentAtributes != null ) && ( this.DocumentAtributes.Length > 0 ) )
            {
                String str = this.DocumentAtributes;
                XAttributeList atts = new XAttributeList( );
                // Expects name:value pairs separated by ';'. For "a:1;b:x%20y" the list gets a=1
                // and b="x y". Empty pieces, pieces without a colon and pieces with a second ':'
                // do not split into exactly two parts and are dropped, so a colon inside a value
                // must be URL-encoded.
                String[] attsarr = str.Split( new char[] { ';' } );
                foreach( String line in attsarr )
                {
                    String[] vs = line.Split( new char[] { ':' } );
                    if( vs.Length == 2 )
                    {
                        XAttribute att = new XAttribute( );
                        att.Name = vs[ 0 ];
                        // Only the value is URL-decoded; the name is kept as written, including
                        // any spaces around it.
                        att.Value = System.Web.HttpUtility.UrlDecode( vs[ 1 ] );
                        atts.Add( att );
                    }
                }


                // The document's attribute list is replaced as a whole rather than merged, and
                // only when at least one pair survived; input with no valid pair leaves
                // doc.Attributes as it was.
                if( atts != null && atts.Count > 0 )
                {
                    doc.Attributes = atts;
                    boolChanged = true;
                }
            }

            if( ( this.SwapGutter != null ) && ( this.SwapGutter.Length > 0 ) )
            {
                bool bv = AttributeValue2Boolean( this.SwapGutter , doc.PageSettings.SwapGutter );

                if( doc.PageSettings.SwapGutter != bv )
                {
                    doc.PageSettings.SwapGutter = bv;
                    boolChanged = true;
                }
            }

            // A document without a DocumentInfo gets a new one first, and that creation alone
            // already counts as a change.
            if( this.GetDocumentInfo() != null )
            {
                if( doc.DocumentInfo == null )
                {
                    doc.DocumentInfo = new RenraNia.Writer.Dom.DocumentInfo();
                    boolChanged = true ;
                }

                // Only ShowHeaderBottomLine is copied across; the document's other DocumentInfo
                // members are kept.
                if( doc.DocumentInfo.ShowHeaderBottomLine != this.GetDocumentInfo().ShowHeaderBottomLine )
                {
                    doc.DocumentInfo.ShowHeaderBottomLine = this.GetDocumentInfo().ShowHeaderBottomLine;
                    boolChanged = true;
                }
            }
            return boolChanged;
        }

        /// <summary>
        /// Converts millimetre text to an int. GraphicsUnit.Document is 1/300 inch, so dividing by
        /// 3 gives hundredths of an inch: 25.4 mm becomes 300 and then 100, while 10 mm becomes
        /// about 118.11, then 39.37, rounded to 39.
        /// </summary>
        private int AttributeValue2Int( String v , int currentValue )
        {
            // float.Parse uses the current culture and throws on text it cannot read; only text
            // that parses to NaN reaches the currentValue branch.
            float fv = float.Parse( v );
            if( float.IsNaN( fv ) == false )
            {
                fv = RenraNia.Drawing.GraphicsUnitConvert.Convert( fv , System.Drawing.GraphicsUnit.Millimeter ,
                    System.Drawing.GraphicsUnit.Document );
                // Math.Round with no mode rounds halves to even, so 0.5 gives 0 and 1.5 gives 2.
                return ( int ) Math.Round( ( double ) ( fv / 3 ) , 0 );
            }
            else
            {
                return currentValue;
            }
        }

        /// <summary>
        /// Uses the same millimetre parsing as AttributeValue2Int, but converts to
        /// GraphicsUnit.Display and keeps the fraction; currentValue is again returned only for
        /// NaN.
        /// </summary>
        private float AttributeValue2Float( String v , float currentValue )
        {
            float fv = float.Parse( v );
            if( float.IsNaN( fv ) == false )
            {
                fv = RenraNia.Drawing.GraphicsUnitConvert.Convert( fv , System.Drawing.GraphicsUnit.Millimeter ,
                    System.Drawing.GraphicsUnit.Display );
                return fv;
            }
            else
            {
                return currentValue;
            }
        }

        /// <summary>
        /// Accepts only "true" or "false" in any letter case; null, empty or any other text returns
        /// currentValue, so callers pass the existing setting, or a default as Repeat does with
        /// true, to mean leave unchanged.
        /// </summary>
        private bool AttributeValue2Boolean( String v , bool currentValue )
        {
            if( ( v == null ) || ( v.Length == 0 ) )
            {
                return currentValue;
            }
            bool blnTrue = string.Compare( v , "True" , true ) == 0;
            if( blnTrue )
            {
                return true;
            }
            else if( string.Compare( v , "false" , true ) == 0 )
                return false;
            else
                return currentValue;
        }
    }
}
