/*
 * Paints the decorations of a text element: borders, background color, comment or highlight color,
 * underlines and revision-tracking marks for deleted or inserted content. Background painting
 * tries the style color first, then comment colors, and only falls back to a highlight when
 * nothing was filled. Several string format objects are built the same way and kept in a static
 * field, two thread-static fields and a lazily built static field. The setup method taking a
 * DCGraphics reads the document and view options, clears a cached reference on every content
 * style, and pushes the unit, measure mode and whitespace setting into the measure state that
 * z0sdk creates on first use.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Web;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using zzz;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
namespace zzz
{
	/// <summary>
	///  对XText对象进行绘制 2013年4月20日
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)] [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public  class z0ZzZzjwj : IDisposable
	{
		
		/// <summary>
		///  缓存的文字格式
		/// </summary>
		private static readonly z0ZzZzqvj defaultFormat = CreateDefaultFormat();

		#region Public Methods

		/// <summary>
		///  静态方法：创建默认的字符串格式对象 2008年12月24日
		/// </summary>
		/// <returns>创建结果</returns>
		private static z0ZzZzqvj CreateDefaultFormat()
		{
			// Starts from the z0ZzZzqvj.z0idk base and applies the flags value from
			// z0ZzZzmvg.z0beh. z0adk, z0gdk_jiejie20250110151206 and z0wdk build their formats the
			// same way, so all of them start with the same settings but are separate objects.
			z0ZzZzqvj format = new z0ZzZzqvj(z0ZzZzqvj.z0idk);
			format.z0zfk_jiejie20250110151206((StringFormatFlags)z0ZzZzmvg.z0beh);
			return format;
		}

		/// <summary>
		///  绘制元素的边框 2009年3月23日
		/// </summary>
		/// <param name="element">待绘制的元素</param>
		/// <param name="context">上下文环境</param>
		/// <param name="bounds">绘制区域</param>
		public virtual void z0zfk( XTextElement element , z0ZzZzbaj context , RectangleF bounds )
		{
			RuntimeDocumentContentStyle style = element.RuntimeStyle;
			// Painting is skipped unless the runtime style reports a visible border; the style
			// then paints itself onto context.z0yqk within bounds.
			if ( style.HasVisibleBorder )
			{
				style.z0zfk( context.z0yqk , bounds );
			}
		}
		/// <summary>
		/// 生成打印结果的时候是否修改修改痕迹的颜色 2013年4月25日
		/// </summary>
		public bool ModifyTrackColorForPrint
		{
			get
			{
				return modifyTrackColorForPrint ;
			}
			set
			{
				modifyTrackColorForPrint = value ;
			}
		}
		#endregion

		#region Painting Options About WYSIWYG and IdealView

		/// <summary>
		/// Taken from doc.Options the first time the setup method runs and kept from then on;
		/// viewOptions works the same way.
		/// </summary>
		private DocumentOptions options;

		private z0ZzZzyqj measureState;

		/// <summary>
		/// Overwritten at the end of each setup call from options.z0gdk().z0ydk().
		/// </summary>
		internal bool z0udk;

		private bool wysiwyg;

		private bool oldWhitespaceWidth;

		private readonly XTextDocument document;

		/// <summary>
		/// Keyed first by an int and then by character. It only exists while WYSIWYG is on and
		/// z0jdk has been called; Dispose, and z0jdk in ideal mode, set it to null.
		/// </summary>
		private Dictionary<int, Dictionary<char, SizeF>> charSizeCache ;

		/// <summary>
		/// 以最适合分辨率绘制文字 2010年6月30日
		/// </summary>
		public bool WYSIWYG
		{
			get
			{
				return wysiwyg;
			}
			set
			{
				wysiwyg = value;
			}
		}

		/// <summary>
		/// 重置字体字符宽度缓存表
		/// </summary>
		public void z0jdk()
		{
			// In WYSIWYG mode an existing cache is emptied in place rather than replaced. Turning
			// WYSIWYG off and calling this again drops the cache altogether.
			if (wysiwyg)
			{
				// 所见即所得方式
				if ( charSizeCache == null)
				{
					charSizeCache = new Dictionary<int, Dictionary<char, SizeF>>();
				}
				else
				{
					charSizeCache.Clear();// 清除所有相关字符宽度缓存表
				}
			}
			else
			{
				// 理想方式
				charSizeCache = null;// 释放资源
			}
		}

		public static void z0kdk()
		{
		}

		/// <summary>
		/// Stays IdealMode until the setup method copies the document's mode, or
		/// RichTextBoxCompatibility, into it.
		/// </summary>
		private MeasureMode measureMode = MeasureMode.IdealMode;

		private DocumentViewOptions viewOptions = null;

		private GraphicsUnit graphicsUnit = GraphicsUnit.Pixel;

		/// <summary>
		/// 创建XText画布对象
		/// </summary>
		/// <param name="doc">文档对象</param>
		public z0ZzZzjwj( XTextDocument doc)
		{
			document = doc;
		}

		/// <summary>
		/// 文档对象
		/// </summary>
		public XTextDocument z0fdk
		{
			get
			{
				return document;
			}
		}

		/// <summary>
		/// 测量状态对象
		/// </summary>
		public z0ZzZzyqj z0sdk()
		{
			// Built on first request; the same instance is returned until Dispose clears the
			// field.
			if (measureState == null)
			{
				z0ZzZzyqj state = new z0ZzZzyqj();
				measureState = state;
			}
			return measureState;
		}

		/// <summary>
		/// Immediately releases the unmanaged resources used by this object.
		/// </summary>
		public void Dispose()
		{
			// Only drops the references; the next z0sdk() call builds a new measure state.
			measureState = null;
			charSizeCache = null;
		}

		#endregion

		#region Measure

		/// <summary>
		/// 临时创建一个标准格式化字符串对象 2010年5月23日
		/// </summary>
		public z0ZzZzqvj z0adk()
		{
			// The field is thread-static, so each thread builds and keeps its own instance on its
			// first call.
			if (tempFormat == null)
			{
				tempFormat = new z0ZzZzqvj(z0ZzZzqvj.z0idk);
				tempFormat.z0zfk_jiejie20250110151206( (StringFormatFlags)z0ZzZzmvg.z0beh );
			}
			return tempFormat;
		}

		/// <summary>
		/// 缓存的默认格式化字符串对象
		/// </summary>
		public z0ZzZzqvj z0qdk
		{
			get
			{
				return defaultFormat;
			}
		}

		/// <summary>
		/// ThreadStatic gives every thread its own copy of this field and of sharedFormat, so these
		/// formats are never shared between threads.
		/// </summary>
		[System.ThreadStatic]
		private static z0ZzZzqvj tempFormat = null;

		[System.ThreadStatic]
		private static z0ZzZzqvj sharedFormat = null;

		/// <summary>
		/// 获得线程内共享的格式化字符串对象
		/// </summary>
		public z0ZzZzqvj z0gdk_jiejie20250110151206()
		{
			// Follows the same per-thread pattern as z0adk but uses a separate field, so the two
			// methods return different objects on the same thread.
			if ( sharedFormat == null )
			{
				sharedFormat = new z0ZzZzqvj(z0ZzZzqvj.z0idk);
				sharedFormat.z0zfk_jiejie20250110151206( (StringFormatFlags)z0ZzZzmvg.z0beh );
			}

			return sharedFormat;
		}

		/// <summary>
		/// 获得适合XText对象显示的字符串格式对象
		/// </summary>
		public z0ZzZzqvj z0hdk()
		{
			// This method and z0gdk_caldavel20250110151206 both return the one static format from
			// z0wdk, which all instances and threads share.
			return z0wdk();
		}

		/// <summary>
		/// 绘制时使用的字符串格式对象，即适合XText对象显示的格式
		/// </summary>
		public z0ZzZzqvj z0gdk_caldavel20250110151206()
		{
			return z0wdk();
		}
		
		/// <summary>
		/// 绘制元素的背景 2008年10月20日
		/// </summary>
		/// <param name="element">待绘制的元素</param>
		/// <param name="context">上下文对象</param>
		/// <param name="bounds">绘制区域</param>
		/// <returns>是否进行了绘制</returns>
		public virtual bool z0ldk( XTextElement element , z0ZzZzbaj context , System.Drawing.RectangleF bounds )
		{
			RuntimeDocumentContentStyle style = null;
			// The parent container is asked for a style (z0ddk) only when the context style shows
			// no background and the parent is not an XTextContentElement. A missing parent or a
			// null answer falls back to the context style z0vdk.
			if( context.z0vdk().HasVisibleBackground == false && ! (element.Parent is XTextContentElement) )
			{
				XTextContainerElement contentElement = element.Parent;
				if( contentElement == null )
					style = context.z0vdk();
				else
					style = contentElement.z0ddk(element);
				if( style == null )
					style = context.z0vdk();
			}
			else
				style = context.z0vdk();

			Color backColor = style.BackgroundColor;
			// PrintBackColor replaces BackgroundColor only when both context.z0qsk and style.z0qdk
			// are true.
			if( context.z0qsk && style.z0qdk )
			{
				// 存在打印色则使用打印色
				backColor = style.PrintBackColor;
			}
			// Comment colors are only looked up when context.z0oqk is set and the color so far is
			// fully transparent, so an opaque style background always wins.
			bool checkComment = context.z0oqk && backColor.A == 0 ;
			if( checkComment )
			{
				// The comment at the style's CommentIndex supplies a color when its z0idk() holds.
				// The color comes from context.z0csk.z0mm when that object exists, otherwise from
				// the comment's own z0ydk().
				if( style.CommentIndex >= 0 )
				{
					DocumentComment indexComment = context.z0xsk.Comments.z0zfk( style.CommentIndex );
					if( indexComment != null && indexComment.z0idk() )
					{
						if( context.z0csk != null )
						{
							backColor = context.z0csk.z0mm( indexComment );
						}
						else
						{
							backColor = indexComment.z0ydk();
						}
					}
				}
				// When z0xsk.z0xek() holds, the first active comment tied to this element,
				// directly or through z0pdk(), sets the color. This can overwrite the color taken
				// from the indexed comment above.
				if ( context.z0xsk.z0xek())
				{
					// 寻找第一个有关的批注来绘制背景色
					foreach ( DocumentComment comment in document.z0isk())
					{
						if ( comment.z0idk() )
						{
							bool flag0 = false;
							if ( comment.z0zfk() == element)
							{
								flag0 = true;
							}
							else
							{
								flag0 = comment.z0zfk(element.z0pdk());
							}
							if (flag0)
							{
								if (context.z0csk != null)
								{
									backColor = context.z0csk.z0mm(comment);
								}
								else
								{
									backColor = comment.z0ydk();
								}
								break;
							}
						}
					}
				}
			}

			if( backColor.A != 0 )
			{
				// The fill is clipped to context.z0gdk_jiejie20250110151206(). An empty result
				// falls through to the highlight path instead of returning.
				bounds = System.Drawing.RectangleF.Intersect( bounds , context.z0gdk_jiejie20250110151206() );
				if( bounds.IsEmpty == false )
				{
					// A strip under 8 units tall whose top lies less than 0.5 below
					// context.z0sdk().z0xdk() is not painted. For example, height 6, top 100.3 and
					// z0xdk 100 gives 0.3 < 0.5, so the method returns false.
					if( bounds.Height < 8
						&& context.z0sdk() != null
						&& bounds.Top - context.z0sdk().z0xdk() < 0.5 )
					{
						return false;
					}
					context.z0yqk.FillRectangle( backColor , bounds );
					return true;
				}
			}
			// The highlight path runs only when context.z0iak is true and no background fill has
			// happened.
			if( context.z0iak == false )
			{
				return false;
			}
			HighlightInfo highlight = null;
			DocumentStates states = document.z0qwk();
			// No highlight is looked up while the document is generating a bitmap or long bitmap,
			// nor without a highlight manager.
			if( states.GenerateBmp == false && states.GenerateLongBmp == false && context.z0tqk != null )
			{
				highlight = context.z0tqk.z0ldk( element );
			}
			if( highlight == null )
			{
				return false;
			}
			// The highlight is stored in context.z0qqk before the active-style check, so it is
			// recorded even when it is then not painted.
			context.z0qqk = highlight;
			// When context.z0qsk is set, only highlights whose ActiveStyle is AllTime are painted.
			if( context.z0qsk && highlight.ActiveStyle != HighlightActiveStyle.AllTime )
			{
				return false;
			}
			XTextLine line = element.z0sak;
			if( line != null )
			{
				// An element on a line takes the line's content band for its vertical extent, so
				// highlights along one line share the same top and height.
				bounds.Y = line.AbsTop + line.z0hdk();
				bounds.Height = line.ContentHeight;
			}
			bounds = System.Drawing.RectangleF.Intersect( bounds , context.z0gdk_jiejie20250110151206() );
			if( bounds.IsEmpty == false && highlight.BackColor.A != 0 )
			{
				// 绘制高亮背景色
				context.z0yqk.z0ldk_jiejie20250110151206( highlight.BackColor , bounds.Left , bounds.Top , bounds.Width , bounds.Height );
				return true;
			}
			return false;
		}

		/// <summary>
		/// 绘制用户修改痕迹的效果
		/// </summary>
		/// <param name="element">元素对象</param>
		/// <param name="context">上下文对象</param>
		/// <param name="fillBackground">是否绘制背景色</param>
		/// <param name="includeCreator">是否包括编号为0的创建者</param>
		/// <returns>是否进行了绘制</returns>
		public virtual bool z0zfk( XTextElement element , z0ZzZzbaj context , bool fillBackground , bool includeCreator )
		{
			XTextDocument doc = element.OwnerDocument;
			RuntimeDocumentContentStyle style = element.RuntimeStyle;

			// userIndex stays -1 unless a history entry is found. A DeleterIndex of 0 or more
			// stops the creator from being checked, even when the deleter lookup returns null.
			int userIndex = -1;
			bool isDeleteFlag = false;
			if( style.DeleterIndex >= 0 )
			{
				UserHistoryInfo info0 = doc.z0nek().GetInfo( style.DeleterIndex );
				if( info0 != null )
				{
					userIndex = info0.z0qdk() ;
					isDeleteFlag = true;
				}
			}
			else if (style.CreatorIndex >= 0)
			{
				// Creator index 0 paints nothing unless includeCreator is true.
				if ( includeCreator == false && style.CreatorIndex == 0)
				{
					return false;
				}
				UserHistoryInfo userInfo = doc.z0nek().GetInfo(style.CreatorIndex);
				if (userInfo != null)
				{
					userIndex = userInfo.z0qdk();
					isDeleteFlag = false;
				}
			}
			if (userIndex < 0)
			{
				return false;
			}
			DocumentSecurityOptions securityOptions = doc.SecurityOptions;
			TrackVisibleConfig config = securityOptions.GetTrackVisibleConfig( userIndex );
			// A missing or disabled per-user config from the security options paints nothing and
			// returns false.
			if (config == null || config.Enabled == false)
			{
				return false;
			}
			bool result = false;
			// The rectangle keeps the position and height of context.z0swk. Its width becomes the
			// element width plus character spacing, or ViewWidth for a paragraph flag.
			RectangleF rect = context.z0swk;
			rect.Width = element.Width + element.GetCharSpacing();
			if (element is XTextParagraphFlagElement)
			{
				rect.Width = element.ViewWidth;
			}
			// The three branches exclude each other: a fill request only paints the background,
			// while otherwise a deleted element gets strike lines and a created one gets
			// underlines.
			if (fillBackground)
			{
				if( config.BackgroundColor.A != 0)
				{
					context.z0yqk.FillRectangle( config.BackgroundColor , rect );
					result = true;
				}
			}
			else if (isDeleteFlag)
			{
				if (config.z0hdk() > 0 && config.DeleteLineColor.A != 0)
				{
					// 绘制横线 2010年7月27日
					using (Pen pen5 = new Pen(config.DeleteLineColor))
					{
						for (int i = 0; i < config.z0hdk(); i++)
						{
							// The lines are spread evenly, away from the top and bottom edges. For
							// example, z0hdk() = 2 and height 30 give a divisor of 5, so lines
							// fall at Top+12 and Top+18.
							float lineY = rect.Top + (i + 2) * rect.Height / (config.z0hdk() + 3);
							context.z0yqk.z0bo(pen5, rect.Left, lineY, rect.Right, lineY);
						}
					}
					result = true;
				}
			}
			else
			{
				if (config.z0zfk() > 0 && config.UnderLineColor.A != 0)
				{
					// Two pixels are converted into the document's unit from z0fdk.z0lwk(), and
					// each further underline moves up by that amount. For example, three lines sit
					// at Bottom, Bottom-2px and Bottom-4px.
					float tempWidth = GraphicsUnitConvert.Convert(2f, GraphicsUnit.Pixel, this.z0fdk.z0lwk());
					using (Pen p = new Pen(config.UnderLineColor))
					{
						for ( int i = 0 ; i < config.z0zfk(); i++)
						{
							float lineY = rect.Bottom - tempWidth * i ;
							context.z0yqk.z0bo( p , rect.Left , lineY , rect.Right , lineY );
						}
					}
					result = true;
				}
			}
			return result;
		}

		#endregion

		#region  优化的格式化字符串对象 2010年5月23日

		/// <summary>
		/// 静态方法：获得适合XText对象显示的字符串格式对象 2010年5月23日
		/// </summary>
		/// <returns>格式对象</returns>
		public static z0ZzZzqvj z0wdk()
		{
			// Unlike the thread-static formats, this one static instance is shared by all threads
			// once it is created.
			if ( xtextFormat == null )
			{
				xtextFormat = new z0ZzZzqvj(z0ZzZzqvj.z0idk);
				xtextFormat.z0zfk_jiejie20250110151206( (StringFormatFlags)z0ZzZzmvg.z0beh );
			}
			return xtextFormat;
		}
		private static z0ZzZzqvj xtextFormat = null;
		#endregion

		#region  绘制边框和背景色
		/// <summary>
		/// 绘制背景色的过程 2009年12月10日
		/// </summary>
		/// <param name="element">元素对象</param>
		/// <param name="context">上下文环境</param>
		public virtual void z0zfk( XTextElement element , z0ZzZzbaj context )
		{
			// Nothing is painted for a null element or one whose z0jdk() is null. Section elements
			// use context.z0swk instead of their own box, and the result of z0ldk is discarded.
			if ( element == null || element.z0jdk() == null )
			{
				return;
			}
			PointF pf = element.__GetAbsPosition();
			RectangleF bounds = new RectangleF(
				pf.X,
				pf.Y ,
				element.Width + element.GetCharSpacing() ,
				element.Height );
			if ( element is XTextSectionElement )
			{
				bounds = context.z0swk;
			}
			z0ldk( element , context , bounds );
		}

		#endregion
		#region  绘制下划线 2010年4月23日

		/// <summary>
		/// 绘制下划线
		/// </summary>
		/// <param name="element">XText元素</param>
		/// <param name="context">上下文对象</param>
		/// <param name="color">绘制的基准颜色</param>
		/// <param name="bounds">绘制的区域，已经排版完毕的区域</param>
		public void z0zfk( XTextElement element , z0ZzZzbaj context , System.Drawing.Color color , RectangleF bounds )
		{
			RuntimeDocumentContentStyle s = element.RuntimeStyle ;
			// The line sits 3 units above the bottom, or 0.2 below it in RemoveWhiteSpace mode.
			// For example, Bottom 50 gives y 47, or 50.2.
			float y = bounds.Bottom - 3;
			if( context.z0tsk == z0ZzZznaj.RemoveWhiteSpace)
				y = y + 3.2f;
			Color clrLine = color;
			// A style underline color that is not fully transparent replaces the color passed in.
			if( s.UnderlineColor.A != 0)
			{
				clrLine = s.UnderlineColor;
			}
			bool flag = s.UnderLineStyle == TextUnderlineStyle.Single;
			// Single lines are drawn directly with a pen. Other styles go to z0ZzZzmvj with a last
			// argument of minus 3 pixels converted into the page unit of z0yqk.
			if( flag )
			{
				using( Pen p = new Pen( clrLine ) )
				{
					context.z0yqk.z0bo( p,(float)(bounds.Left), y, (float)( bounds.Left + element.Width + element.GetCharSpacing()), y );
				}
			}
			else
			{
				z0ZzZzmvj.z0zfk_caldavel20250110151206( context.z0yqk , s.UnderLineStyle , clrLine , (float)( bounds.Left ) , y , (float)( bounds.Left + element.Width + element.GetCharSpacing()) , y , -GraphicsUnitConvert.Convert(3, GraphicsUnit.Pixel, context.z0yqk.GetPageUnit()));
			}
		}
		
		
		/// <summary>
		/// 绘制下划线
		/// </summary>
		/// <param name="element">待绘制的元素</param>
		/// <param name="context">上下文对象</param>
		/// <param name="font">文本字体</param>
		/// <param name="color">默认颜色</param>
		/// <param name="bounds">绘制区域</param>
		public void z0zfk( XTextElement element , z0ZzZzbaj context , RenraNia.Drawing.XFontValue font , Color color , RectangleF bounds )
		{
			// Unlike the overload above, this one draws nothing in RemoveWhiteSpace mode. Its y is
			// measured from bounds.Top using context.z0zfk(font) minus 3.
			if( context.z0tsk != z0ZzZznaj.RemoveWhiteSpace )
			{
				RuntimeDocumentContentStyle s = element.RuntimeStyle ;
				float y = context.z0zfk( font ) - 3;
				Color clrLine = color;
				if( s.UnderlineColor.A != 0)
				{
					clrLine = s.UnderlineColor;
				}
				if( s.UnderLineStyle == TextUnderlineStyle.Single )
				{
					context.z0yqk.DrawLine(
						clrLine ,
						bounds.Left ,
						(float)( bounds.Top + y ) ,
						(float)( bounds.Left + element.Width + element.GetCharSpacing()) ,
						(float)( bounds.Top + y ) );
				}
				else
				{
					z0ZzZzmvj.z0zfk_caldavel20250110151206( context.z0yqk , s.UnderLineStyle , clrLine , (float)( bounds.Left ) , (float)( bounds.Top + y ) , (float)( bounds.Left + element.Width + element.GetCharSpacing()) , (float)( bounds.Top + y ) , -GraphicsUnitConvert.Convert(3, GraphicsUnit.Pixel, context.z0yqk.GetPageUnit()));
				}
			}
		}


		#endregion

		#region Paint All Document
		/// <summary>
		/// 设置绘制方式
		/// </summary>
		internal void z0zfk( RenraNia.Drawing.DCGraphics graphics)
		{
			var doc = z0fdk;
			if ( options == null )
			{
				options = doc.Options;
			}
			if( viewOptions == null )
			{
				viewOptions = options.z0fdk();
			}
			// The measure mode, the whitespace flag and the graphics unit are read again on every
			// call, unlike the cached options.
			measureMode = doc.MeasureMode ;
			// RichTextBoxCompatibility in the view options overrides the document's own measure
			// mode.
			if(viewOptions.RichTextBoxCompatibility)
			{//兼容于RichTextBox
				measureMode = MeasureMode.RichTextBoxCompatibility;
			}
			oldWhitespaceWidth
				= viewOptions.OldWhitespaceWidth;
			// OldWhitespaceWidth is only kept when doc.z0twk() is true.
			if( doc.z0twk() == false )
			{
				oldWhitespaceWidth = false;
			}
			graphicsUnit = graphics.z0po();

			// Every style entry is cast to DocumentContentStyle, and its z0dak object, when
			// present, has z0bdk reset to null.
			foreach( ContentStyle style1 in z0fdk.ContentStyles.Styles.z0xsk())
			{
				DocumentContentStyle style2 = (DocumentContentStyle)style1;
				if( style2.z0dak != null )
					style2.z0dak.z0bdk = null;
			}

			// 设置数据有效状态
			z0ZzZzyqj group1 = z0sdk();
			// The three z0ldk overloads feed the unit, the mode and the whitespace flag into the
			// shared measure state from z0sdk.
			group1.z0ldk( graphicsUnit );
			group1.z0ldk( measureMode );
			group1.z0ldk( oldWhitespaceWidth );
			z0udk = options.z0gdk().z0ydk();
		}
		#endregion

		#region Painting Option About Remark 2012年2月20日

		/// <summary>
		/// 生成打印结果的时候是否修改修改痕迹的颜色 2013年4月25日
		/// </summary>
		bool modifyTrackColorForPrint = false;
		#endregion
	}
}
