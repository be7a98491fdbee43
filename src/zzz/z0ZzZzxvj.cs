/*
 * Turns the value in z0hdk into text and lays it out inside a box. It can paint the text on a
 * DCGraphics surface, build positioned text items into an output collection, or describe it as a
 * rotated watermark. Every path gets its text from z0zfk() and gives up when that text is empty or
 * the text color is fully transparent. When z0mdk is set, z0rdk is read as a bit set and one item
 * is placed for each set bit from 1 to 32, each bit choosing a pair of StringAlignment values;
 * otherwise a single item is placed. Draw and z0zfk(g, box, printMode, output) share that loop
 * over the bits, but they delegate to DrawItem and CreateItem respectively, which differ in
 * padding, default alignment and whether anything is painted, while MeasureText sizes the text
 * alone.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Watermark内部使用的信息类
    /// <para>水印内容信息</para>
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisible( false )]
    public class z0ZzZzxvj
    {
        /// <summary>
        /// Chooses the layout flags in CreateItem and DrawItem: when false, NoClip is added to
        /// NoWrap and FitBlackBox; when true, only those two are used.
        /// </summary>
        public bool z0wdk;
        /// <summary>
        /// Color the text is painted and stored with; an alpha of 0 makes Draw, CreateItem,
        /// DrawItem and z0zfk(g, box, printMode, output) produce nothing.
        /// </summary>
        public Color z0jdk;
        /// <summary>
        /// Source value of the text; a string is used as it is, any other object goes through
        /// ValueToString each time the text is needed.
        /// </summary>
        public object z0hdk;
        public object Tag;
        /// <summary>
        /// Sets Bold on the font built in CreateItem, DrawItem and MeasureText.
        /// </summary>
        public bool z0fdk;
        public object Data;
        public int z0sdk;
        /// <summary>
        /// Font family name passed with z0idk to every XFontValue built here.
        /// </summary>
        public string z0adk;
        /// <summary>
        /// When true, z0rdk decides how many items are placed and how each is aligned; when false,
        /// exactly one item is placed and z0rdk is not read.
        /// </summary>
        public bool z0mdk;
        /// <summary>
        /// Read only by z0ldk, where it must be true together with z0mdk for a watermark
        /// description to be returned.
        /// </summary>
        public bool z0qdk;
        public bool z0tdk;
        /// <summary>
        /// z0rdk holds the start-type bits 1, 2, 4, 8, 16 and 32 that z0zfk(int) tests. It is
        /// used only when z0mdk is set.
        /// </summary>
        public int z0rdk;
        public bool z0ydk;
        public bool Printable;
        /// <summary>
        /// Converted with ValueToString and appended to the content of items built by CreateItem;
        /// DrawItem paints the text without it, and a null suffix appends nothing because
        /// concatenating a null string adds no characters.
        /// </summary>
        public object Suffix;
        /// <summary>
        /// Font size passed with z0adk to every XFontValue built here.
        /// </summary>
        public float z0idk;
        public int Layer;
        /// <summary>
        /// Background color; DrawItem fills the item rectangle with it when its alpha is nonzero,
        /// and CreateItem copies it to the item.
        /// </summary>
        public Color z0pdk;
        public bool Modified;
        public z0ZzZzjbj z0ndk;
        /// <summary>
        /// The text of the refresh entry (id 99) the editor view puts on the editor control's
        /// message panel for these decorations; none while it is empty.
        /// </summary>
        public string z0ddk;

        /// <summary>
        /// Returns null when z0hdk is null; every drawing, creating and measuring method calls this
        /// first, so the conversion is redone on each call rather than cached.
        /// </summary>
        public string z0zfk()
        {
            return ValueToString( z0hdk );
        }

        /// <summary>
        /// Null stays null and a string is returned unchanged; any other value uses the converter
        /// that z0ZzZzibj.z0ldk gives for its runtime type, falling back to ToString when no
        /// converter is returned.
        /// </summary>
        private static string ValueToString( object p0 )
        {
            if( p0 == null )
            {
                return null;
            }
            if( p0 is string )
            {
                return ( string ) p0;
            }
            string retstr = null;
            TypeConverter converter = z0ZzZzibj.z0ldk( p0.GetType() );
            if( converter != null )
            {
                retstr = converter.ConvertToString( p0 );
            }
            else
            {
                retstr = p0.ToString();
            }
            return retstr;
        }

        /// <summary>
        /// 绘制内容并获得各项目占据的矩形范围
        /// </summary>
        /// <param name="g">绘图表面</param>
        /// <param name="box">位置,绝对坐标</param>
        /// <returns>返回的矩形范围</returns>
        public RectangleF[] Draw( RenraNia.Drawing.DCGraphics g ,
            RectangleF box ,
            bool printMode ,
            RectangleF screenClientBounds )
        {
            // Returns null when there is no visible text, when alignment is off, or when any item
            // yields an empty rectangle; items painted before that empty one stay painted. With
            // alignment on but none of the bits 1 to 32 in z0rdk, an empty array is returned
            // rather than null.
            string text_0 = this.z0zfk();
            // These checks repeat the ones in DrawItem, so an invisible value returns null before
            // any list is built or format is created.
            if( text_0 == null || text_0.Length == 0 )
                return null;
            if( this.z0jdk.A == 0 )
                return null;
            List<RectangleF> rects = new List<RectangleF>();
            // Without position alignment, z0rdk is ignored. One item is drawn with start type
            // 1 and null is returned instead of its rectangle.
            if( this.z0mdk == false )
            {
                DrawItem( g , box , printMode , 1 , screenClientBounds );
                return null;
            }
            // z0rdk are visited in ascending bit order, so the returned rectangles follow the
            // order 1, 2, 4, 8, 16, 32, whatever order the bits were set in.
            if (z0zfk(1))
            {
                RectangleF rect = DrawItem(
                    g, box, printMode, 1,
                    screenClientBounds);
                // An empty rectangle ends the whole call with null and discards the rectangles
                // already gathered; an item culled as off-screen still returns a real rectangle
                // and is kept.
                if (rect.IsEmpty)
                    return null;
                rects.Add(rect);
            }
            if (z0zfk(2))
            {
                RectangleF rect = DrawItem(
                    g, box, printMode, 2,
                    screenClientBounds);
                if (rect.IsEmpty)
                    return null;
                rects.Add(rect);
            }
            if (z0zfk(4))
            {
                RectangleF rect = DrawItem(
                    g, box, printMode, 4,
                    screenClientBounds);
                if (rect.IsEmpty)
                    return null;
                rects.Add(rect);
            }
            if (z0zfk(8))
            {
                RectangleF rect = DrawItem(
                    g, box, printMode, 8,
                    screenClientBounds);
                if (rect.IsEmpty)
                    return null;
                rects.Add(rect);
            }
            if (z0zfk(16))
            {
                RectangleF rect = DrawItem(
                    g, box, printMode, 16,
                    screenClientBounds);
                if (rect.IsEmpty)
                    return null;
                rects.Add(rect);
            }
            if (z0zfk(32))
            {
                RectangleF rect = DrawItem(
                    g, box, printMode, 32,
                    screenClientBounds);
                if (rect.IsEmpty)
                    return null;
                rects.Add(rect);
            }
            return rects.ToArray();
        }


        /// <summary>
        /// 根据一个矩形框来绘制该项目
        /// </summary>
        /// <param name="g">绘制表面</param>
        /// <param name="box">矩形框，绝对坐标</param>
        /// <param name="printMode">是否打印</param>
        /// <param name="output">输出的对象</param>
        public void z0zfk(RenraNia.Drawing.DCGraphics g, 
            RectangleF box, 
            bool printMode,              
            z0ZzZzzvj output)
        {
            // Checked before the content, so a null output throws even when there would be nothing
            // to add.
            if (output == null)
                throw new global::System.ArgumentNullException( "output" );
            string content = this.z0zfk();
            if (content == null || content.Length == 0)
                return;
            if (z0jdk.A == 0)
                return;
            // Without position alignment, z0rdk is ignored and one item is created with start
            // type 1, as Draw draws one.
            if (this.z0mdk == false)
            {
                z0ZzZzlcj item = this.CreateItem(g, box, printMode, 1);
                if (item != null)
                    output.Add(item);
                return;
            }
            // Bits are taken in the same ascending order as in Draw, so output receives items in
            // the order 1, 2, 4, 8, 16, 32; a null item stops the loop, and items already added
            // stay in output.
            if (z0zfk(1))
            {
                z0ZzZzlcj item = this.CreateItem(g, box, printMode, 1);
                if (item == null)
                    return;
                output.Add(item);
            }
            if (z0zfk(2))
            {
                z0ZzZzlcj cen = this.CreateItem(g, box, printMode, 2);
                if (cen == null)
                    return;
                output.Add(cen);
            }
            if (z0zfk(4))
            {
                z0ZzZzlcj item = this.CreateItem(g, box, printMode, 4);
                if (item == null)
                    return;
                output.Add(item);
            }
            if (z0zfk(8))
            {
                z0ZzZzlcj me = this.CreateItem(g, box, printMode, 8);
                if (me == null)
                    return;
                output.Add(me);
            }
            if (z0zfk(16))
            {
                z0ZzZzlcj i = this.CreateItem(g, box, printMode, 16);
                if (i == null)
                    return;
                output.Add(i);
            }
            if (z0zfk(32))
            {
                z0ZzZzlcj i = this.CreateItem(g, box, printMode, 32);
                if (i == null)
                    return;
                output.Add(i);
            }
            return;
        }
        
        /// <summary>
        /// 创建一个文本项目
        /// </summary>
        /// <returns>返回的文本项目</returns>
        public RenraNia.Drawing.WatermarkInfo z0ldk()
        {
            // The text is fetched before the flags are checked, so the conversion runs even when
            // null is returned.
            string text0 
                = this.z0zfk();
            // A watermark description is made only when both z0mdk and
            // z0tdk are set; otherwise the result is null. The text is passed on
            // without checking for null or empty.
            if( this.z0mdk == true && this.z0tdk )
            {
                RenraNia.Drawing.WatermarkInfo item 
                    = new RenraNia.Drawing.WatermarkInfo();
                item.Text = text0;
                // The look is fixed: a -45 degree angle, the default font at size 40 and an Alpha
                // of 40; z0jdk, z0adk, z0idk and z0fdk play no part in it.
                item.Angle = -45f;
                item.Font = new RenraNia.Drawing.XFontValue(
                    RenraNia.Drawing.XFontValue.DefaultFontName ,
                    40f );
                item.Alpha = 40;
                item.z0zfk( 2 );
                return item;
            }
            else
                return null;
        }

        /// <summary>
        /// 创建文本项目
        /// </summary>
        /// <param name="g">绘图表面</param>
        /// <param name="box">位置，绝对坐标</param>
        /// <param name="PrintMode">打印模式</param>
        /// <param name="startType">起点类型</param>
        /// <returns>返回的文本项目</returns>
        private z0ZzZzlcj CreateItem(RenraNia.Drawing.DCGraphics g,
            RectangleF box ,
            bool printMode ,
            int startType )
        {
            // Returns null for empty text or a transparent color, which the callers in z0zfk(g,
            // box, printMode, output) treat as the signal to stop.
            string text = this.z0zfk();
            if (text == null || text.Length == 0)
                return null;
            if( this.z0jdk.A == 0 )
                return null;
            // The format is disposed when the block ends; it serves only for measuring and
            // positioning, and the item keeps only the resulting rectangle and font.
            using( z0ZzZzqvj format = new z0ZzZzqvj() )
            {
                // NoWrap keeps the text on one line. When z0wdk is off, NoClip lets glyphs run past
                // the layout rectangle instead of being cut at its edge.
                if( this.z0wdk == false )
                {
                    format.z0zfk_jiejie20250110151206(
                         StringFormatFlags.NoClip
                        | StringFormatFlags.NoWrap
                        | StringFormatFlags.FitBlackBox );
                }
                else
                {
                    format.z0zfk_jiejie20250110151206(
                          0
                        | StringFormatFlags.NoWrap
                        | StringFormatFlags.FitBlackBox );
                }
                if( this.z0mdk )
                {
                    // Each start type maps to a pair of alignments given to the two setters; for
                    // example, 8 gives Near then Far. Type 2 calls only the first setter, so the
                    // second alignment stays at whatever a new z0ZzZzqvj holds, and unknown types
                    // leave both untouched.
                    switch( startType )
                    {
                        case 1:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Near );
                            format.z0ldk( StringAlignment.Near );
                            break;
                        case 2:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Center );
                            break;
                        case 4:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Far );
                            format.z0ldk( StringAlignment.Near );
                            break;
                        case 8:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Near );
                            format.z0ldk( StringAlignment.Far );
                            break;
                        case 16:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Center );
                            format.z0ldk( StringAlignment.Far );
                            break;
                        case 32:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Far );
                            format.z0ldk( StringAlignment.Far );
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Without alignment, the single item is centered both ways, whereas DrawItem
                    // anchors it Near/Near.
                    format.z0zfk_jiejie20250110151206( StringAlignment.Center );
                    format.z0ldk( StringAlignment.Center );
                }
                RectangleF cellBounds = box;
                // In print mode the box is shrunk on every side by 5 pixels converted to the unit
                // g.z0po() gives. If that conversion yields 5, a 100 by 50 box becomes 90 by 40,
                // moved 5 right and 5 down.
                if (printMode)
                {
                    float p = RenraNia.Drawing.GraphicsUnitConvert.Convert(
                            5,
                            GraphicsUnit.Pixel,
                            g.z0po());
                    cellBounds.Inflate(-p, -p);
                }
                RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue( 
                    this.z0adk,
                    this.z0idk );
                font.Bold = z0fdk;
                // The text is measured against the width of the unshrunk box, truncated to an int,
                // while placement below uses the shrunk cellBounds.
                SizeF size = g.z0fp(text, font, 
                    (int)box.Width, format );
                // The measured size, widened by 4, is positioned inside cellBounds using the two
                // alignments read back from the format; DrawItem positions the size without those
                // extra 4 units.
                RectangleF itemRect = z0ZzZzddf.z0utk(
                    cellBounds,
                    size.Width + 4,
                    size.Height,
                    format.z0zfk_jiejie20250110151206(),
                    format.z0sdk());
                z0ZzZzlcj item = new z0ZzZzlcj();
                // The suffix is added only to the stored content, after measuring, so the
                // rectangle is sized for the text without it.
                item.z0adk = text + 
                    ValueToString( this.Suffix );
                item.z0sdk = this.z0jdk;
                item.z0qdk = this.z0pdk;

                item.z0wdk = itemRect;
                item.z0gdk = font;
                item.z0tdk = false;
                // Only the single item placed without alignment gets Blue in z0edk; aligned items
                // leave it unset.
                if( this.z0mdk == false )
                {
                    item.z0edk = Color.Blue;
                }
                return item;
            }
        }

        /// <summary>
        /// 墨迹是否包括了指定类型的起点位置？
        /// </summary>
        /// <param name="Position">指定的起点位置类型</param>
        /// <returns>是否包括了该起点位置</returns>
        public bool z0zfk( int Position )
        {
            // z0rdk is a bit set. Each start type is one bit, so z0rdk = 5 holds 1 and 4
            // but not 2. A Position of 0 always matches, because (x & 0) == 0.
            return ( z0rdk & Position ) == Position;
        }

        /// <summary>
        /// 绘制文字项目并获得其占据的矩形范围
        /// </summary>
        /// <param name="g">绘图表面</param>
        /// <param name="box">行容器范围，绝对坐标</param>
        /// <param name="printMode">打印模式</param>
        /// <param name="startType">起点类型</param>
        /// <param name="screenClientBounds">边界范围</param>
        /// <returns>文本项目占据的矩形范围</returns>
        private RectangleF DrawItem(RenraNia.Drawing.DCGraphics g,
            RectangleF box ,
            bool printMode ,
            int startType ,
            RectangleF screenClientBounds )
        {
            // Returns Empty only for empty text or a transparent color; in every other case it
            // returns the item rectangle, whether or not the text was painted.
            string text = this.z0zfk();
            if (text == null || text.Length == 0)
                return RectangleF.Empty;
            if (this.z0jdk.A == 0)
                return RectangleF.Empty;
            using( z0ZzZzqvj format = new z0ZzZzqvj() )
            {
                if( this.z0wdk == false )
                {
                    format.z0zfk_jiejie20250110151206(
                          StringFormatFlags.NoClip
                        | StringFormatFlags.NoWrap
                        | StringFormatFlags.FitBlackBox );
                }
                else
                {
                    format.z0zfk_jiejie20250110151206(
                          0
                        | StringFormatFlags.NoWrap
                        | StringFormatFlags.FitBlackBox );
                }
                if( this.z0mdk )
                {
                    // Uses the same mapping as CreateItem, except that type 2 also sets the second
                    // alignment to Near.
                    switch( startType )
                    {
                        case 1:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Near );
                            format.z0ldk( StringAlignment.Near );
                            break;
                        case 4:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Far );
                            format.z0ldk( StringAlignment.Near );
                            break;
                        case 8:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Near );
                            format.z0ldk( StringAlignment.Far );
                            break;
                        case 2:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Center );
                            format.z0ldk( StringAlignment.Near );
                            break;
                        case 16:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Center );
                            format.z0ldk( StringAlignment.Far );
                            break;
                        case 32:
                            format.z0zfk_jiejie20250110151206( StringAlignment.Far );
                            format.z0ldk( StringAlignment.Far );
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Without alignment, the text is anchored Near/Near and printMode is forced to
                    // true, so the 5-pixel inset applies on screen as well as in print.
                    format.z0zfk_jiejie20250110151206( StringAlignment.Near );
                    format.z0ldk( StringAlignment.Near );
                    printMode = true;
                }
                RectangleF cellBounds = box;
                if( printMode )
                {
                    float p = RenraNia.Drawing.GraphicsUnitConvert.Convert( 
                        5, 
                        GraphicsUnit.Pixel, 
                        g.z0po() );
                    cellBounds.Inflate( -p , -p );
                }
                RenraNia.Drawing.XFontValue font = new RenraNia.Drawing.XFontValue( 
                    this.z0adk,
                    this.z0idk );
                font.Bold = z0fdk;
                // As in CreateItem, the measuring width is the whole box width truncated to an
                // int, not the inset cellBounds.
                SizeF size = g.z0fp(
                    text ,
                    font ,
                    (int)box.Width , 
                    format );
                RectangleF itemRect = z0ZzZzddf.z0utk(
                    cellBounds,
                    size.Width ,
                    size.Height,
                    format.z0zfk_jiejie20250110151206(),
                    format.z0sdk());
                // An empty screenClientBounds turns culling off. Otherwise, an item outside it is
                // measured and returned but not painted, and Draw counts it like a painted one.
                if( screenClientBounds.IsEmpty == false 
                    && screenClientBounds.IntersectsWith( itemRect ) == false )
                {
                    //本行没有显示在屏幕中
                    return itemRect;
                }
                // The background is filled only when z0pdk has some opacity, and the fill
                // always comes before the text so the text stays on top.
                bool drawBack = this.z0pdk.A != 0;
                if( drawBack )
                {
                    g.z0ldk_jiejie20250110151206(
                        this.z0pdk,
                         itemRect.Left ,
                         itemRect.Top,
                          itemRect.Width , 
                          itemRect.Height);
                }
                // The text is painted with the shared z0ZzZzqvj.z0idk format rather than the local
                // one, which served only for measuring and placing the rectangle.
                g.z0qo( text, font, this.z0jdk , itemRect,
                    z0ZzZzqvj.z0idk );
                return itemRect;
            }
        }


        /// <summary>
        /// 获得文字墨迹占据的矩形范围
        /// </summary>
        /// <param name="g">绘图表面</param>
        /// <returns>墨迹占据的矩形范围</returns>
        public SizeF MeasureText(RenraNia.Drawing.DCGraphics g)
        {
            // Unlike the other methods, only empty text returns early; a transparent z0jdk still
            // gets measured.
            string text = this.z0zfk();
            if (text == null || text.Length == 0)
                return SizeF.Empty;
            using( z0ZzZzqvj format = new z0ZzZzqvj() )
            {
                // MeasureTrailingSpaces makes trailing blanks count, so "ab  " measures wider than
                // "ab". z0wdk and z0jdk are not consulted here, so invisible text still gets a
                // size.
                format.z0zfk_jiejie20250110151206(StringFormatFlags.NoClip
                    | StringFormatFlags.NoWrap
                    | StringFormatFlags.FitBlackBox
                    | StringFormatFlags.MeasureTrailingSpaces );
                RenraNia.Drawing.XFontValue Font
                    = new RenraNia.Drawing.XFontValue( this.z0adk,
                        this.z0idk );
                Font.Bold = z0fdk;
                // A fixed width of 10000 stands in for a box width, so together with NoWrap the
                // size depends on the text and font alone.
                SizeF retsf = g.z0fp(
                    text, Font,10000, format );
                return retsf;
            }
        }
    }
}
