/*
 * Writes image-element attributes and element border descriptions into the HTML output, and
 * collects image bytes that several pages share. The static image method writes one attribute per
 * property, and most are written only when the value differs from a fixed default. The border
 * method builds a description once, caches it on the element's runtime style and writes it. The
 * byte collector walks pageEntries once, moves large shared images into a returned list and marks
 * each referencing element with that image's list index. Smaller helpers match pixel formats,
 * prefix base64 data, convert colours and rewrite double quotes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// ASP.NET专用编辑器控件类
	/// </summary>
    internal partial class HtmlOutputProvider 
			: z0ZzZzxnk
        , z0ZzZznsj
    {
		/// <summary>
		/// Walks backward from the flag element to the previous paragraph element or the start of
		/// the chain. It returns true only if every char element on the way passes
		/// z0ZzZzkbj.z0sdk_caldavel20250110151206, and false on the first failing char or any other
		/// element type. A flag directly after a paragraph element, or with no previous element,
		/// gives true.
		/// </summary>
		private bool z0kdk( RenraNia.Writer.Dom.XTextParagraphFlagElement e )
		{
			RenraNia.Writer.Dom.XTextElement node 
				= e.PreviousElement;
			while( node != null )
			{
				if( node is RenraNia.Writer.Dom.XTextCharElement )
				{
					char ch 
						= ( (RenraNia.Writer.Dom.XTextCharElement) node ).z0jsk;
					if( z0ZzZzkbj.z0sdk_caldavel20250110151206( ch ) == false )
					{
						return false;
                    }
					// Only char elements move the walk on; every other case leaves the loop.
					node = node.PreviousElement;
				}
				else if( node is RenraNia.Writer.Dom.XTextParagraphElement )
				{
					break;
				}
				else
				{
					return false;
				}
			}
            return true;
		}

		/// <summary>
		/// 输出节点样式
		/// </summary>
		/// <param name="codeBuilder"></param>
		/// <param name="ele"></param>
        public static void z0kdk( HtmlOutputProvider codeBuilder , RenraNia.Writer.Dom.XTextImageElement ele )
		{
			((z0ZzZzxnk)codeBuilder).z0jdk( z0ZzZzbzg.z0ydk , ele.ToolTip );
            // Color.Transparent counts as not set, so the colour is written only when it differs,
            // after conversion through z0jdk.
            if( ele.TransparentColor != System.Drawing.Color.Transparent )
			{
                codeBuilder.z0hdk( z0ZzZzhzg.z0jak , codeBuilder.z0jdk( ele.TransparentColor ));
			}
            if (((RenraNia.Writer.Dom.XTextObjectElement)ele).z0rdk() != 0)
            {
                codeBuilder.z0jdk(z0ZzZzmzg.z0jdk , ((RenraNia.Writer.Dom.XTextObjectElement)ele).z0rdk());
            }
            codeBuilder.z0kdk< RenraNia.Drawing.VerticalAlignStyle>(
                z0ZzZzbjf.z0xdk,
                 ele.VAlign,
                RenraNia.Drawing.VerticalAlignStyle.Bottom);
            codeBuilder.z0hdk(z0ZzZzjlf.z0rak, ele.z0ydk()  );
            // The repeated-image value index is written only when ele.z0qdk() is true, so the flag
            // and the index always appear together.
            if( ele.z0qdk() )
			{
                codeBuilder.z0hdk(z0ZzZznzg. z0tsk , ele.z0qdk() );
                codeBuilder.z0jdk( z0ZzZzehf.z0usk, ele.ValueIndexOfRepeatedImage  );
			}
            codeBuilder.z0kdk< RenraNia.Writer.ElementVisibility>(
                z0ZzZzjzg.z0cdk,
                ele.PrintVisibility,
                 RenraNia.Writer.ElementVisibility.Visible);
            // Boolean properties are written only in their non-default direction.
            // AdditionShapeFixSize, InnerHasNoImage and WebClientSelected are written only when
            // true. z0gdk, z0ydk, EnableEditImageAdditionShape, SaveContentInFile and z0jdk are
            // written only when false.
            if (ele.AdditionShapeFixSize)
            {
                codeBuilder.z0hdk( z0ZzZzezg.z0ysk, ele.AdditionShapeFixSize);
            }
            ((z0ZzZzxnk)codeBuilder).z0jdk( z0ZzZzlhf.z0bdk,  ele.Alt );
            codeBuilder.z0kdk(ele.Attributes);
            codeBuilder.z0kdk<RenraNia.Writer.ContentReadonlyState>(
				z0ZzZzjlf.z0ysk,
				ele.ContentReadonly,
				RenraNia.Writer.ContentReadonlyState.Inherit);
            ((z0ZzZzxnk)codeBuilder).z0jdk(
                z0ZzZzrhf.z0bak_jiejie20250110151206,
                ele.CustomAdditionShapeContent);
			if(ele.z0gdk() == false )
			{
                codeBuilder.z0hdk( z0ZzZznjf.z0iak , ele.z0gdk() );
			}
            ((z0ZzZzxnk)codeBuilder).z0jdk(z0ZzZzqxg.z0yak, 
				((RenraNia.Writer.Dom.XTextObjectElement)ele).z0kdk());
            if (ele.z0wdk() != null)
            {
                codeBuilder.z0hdk( z0ZzZzqlf.z0gqk, 
                    WebHtmlDocumentReader.z0gdk(ele.z0wdk()));
            }
			if( ((RenraNia.Writer.Dom.XTextObjectElement)ele).z0ydk() == false )
			{
				codeBuilder.z0hdk( z0ZzZzlzg.z0bdk , ((RenraNia.Writer.Dom.XTextObjectElement)ele).z0ydk() );
			}
            if (ele.EnableEditImageAdditionShape == false)
            {
                codeBuilder.z0hdk( z0ZzZzpgf.z0bdk, ele.EnableEditImageAdditionShape);
            }
            string strAS = ele.InnerAdditionShape;
            // A null or empty InnerAdditionShape writes nothing.
            if (strAS != null && strAS.Length > 0)
            {
                codeBuilder.z0hdk(z0ZzZzukf.z0sdk_jiejie20250110151206, strAS);
            }
			if( ele.InnerHasNoImage )
			{
                codeBuilder.z0hdk( z0ZzZzahf.z0iak , ele.InnerHasNoImage );
			}
            ((z0ZzZzxnk)codeBuilder).z0jdk(z0ZzZzrhf.z0msk_jiejie20250110151206, ele.InnerNativeImageSource );
            ((z0ZzZzxnk)codeBuilder).z0jdk( z0ZzZzghf.z0fdk,  ((RenraNia.Writer.Dom.XTextObjectElement)ele).z0sdk() );
            ((z0ZzZzxnk)codeBuilder).z0jdk( z0ZzZzkzg.z0kdk, ele.z0fdk() );
			// A null LinkInfo is skipped; otherwise it is converted by z0ZzZzibj.z0zfk with true
			// as the second argument.
			if(ele.LinkInfo != null )
			{
				codeBuilder.z0hdk(
					z0ZzZzhdf.z0zdk_jiejie20250110151206,
					z0ZzZzibj.z0zfk(
					ele.LinkInfo , 
					true ) );
			}
            ((z0ZzZzxnk)codeBuilder).z0jdk( z0ZzZzgjf.z0hsk , ele.Name );
            // z0edk() is called twice. The collection is written only when it has at least one
            // item, and the cast needs it to implement IVirtualObjectSerialize or an
            // InvalidCastException is thrown.
            if ( ((RenraNia.Writer.Dom.XTextObjectElement)ele).z0edk() != null 
				&& ((RenraNia.Writer.Dom.XTextObjectElement)ele).z0edk().Count > 0 )
            {
                codeBuilder.z0hdk( z0ZzZzulf.z0psk , 
                    ((RenraNia.Common.IVirtualObjectSerialize)((RenraNia.Writer.Dom.XTextObjectElement)ele).z0edk()).DCWriteString() );
            }
			if( ele.SaveContentInFile == false )
			{
                codeBuilder.z0hdk( z0ZzZzmlf.z0jdk , ele.SaveContentInFile );
			}
            if (ele.z0jdk() == false)
            {
                codeBuilder.z0hdk( z0ZzZzexg.z0csk , ele.z0jdk());
            }
            ((z0ZzZzxnk)codeBuilder).z0jdk( z0ZzZzylf.z0idk, ((RenraNia.Writer.Dom.XTextObjectElement)ele).z0qdk() );
            ((z0ZzZzxnk)codeBuilder).z0jdk( z0ZzZzgdf.z0nsk, ele.z0udk() );
			if( ele.WebClientSelected )
			{
                codeBuilder.z0hdk(z0ZzZzrhf. z0wqk_jiejie20250110151206, ele.WebClientSelected );
			}
		}

        /// <summary>
        /// 输出选项
        /// </summary>
		public void z0pdk()
		{
            // The option pair is written only when z0edk() is false and either Options.z0qsk() is
            // true or Options.z0psk() is false.
            if (z0edk() == false)
            {
                if (Options.z0qsk() 
					|| Options.z0psk() == false )
                {
                    this.z0hdk(z0ZzZzyjf.z0wsk, z0ZzZzvff.z0hsk);
                }
            }
		}

        [System.Runtime.CompilerServices.SpecialName]
        private void z0hdk_jiejie20250110151206( bool value )
        {
            // Sets the field with no other side effect.
            this.isFirstPage = value;
        }

        /// <summary>
        /// Linear search of supportedPixelFormats using Equals; a format that is not listed gives
        /// false.
        /// </summary>
        private static bool z0kdk( System.Drawing.Imaging.PixelFormat pixel )
        {
            System.Drawing.Imaging.PixelFormat[] list
                = supportedPixelFormats ;
            for (int iCount = 0; iCount < list.Length; iCount++)
            {
                System.Drawing.Imaging.PixelFormat p = list[iCount];
                if (p.Equals(pixel))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获得所有图象字节数组
        /// </summary>
        /// <returns>图象字节数组列表</returns>
        private System.Collections.Generic.List<byte[]> z0mdk()
        {
            List<byte[]> list 
                = null;
            // With no entries, pageEntries is set to null and the method returns null rather than
            // an empty list, so callers must check for null.
            if (this.pageEntries == null || this.pageEntries.Count == 0)
            {
                this.pageEntries = null;
                return null;
            }
            list = new List<byte[]>();
            int index = 0;
            foreach (z0ayk item in this.pageEntries)
            {
                // 如果有若干个网页使用到同一个文件，那么只在第一个网页文件中输出文件，后续的网页文件中只输出引用标记
                if (item.z0ldk.Count > 1 
                    && item.z0zfk.Length > 1024
                    && item.z0zfk.Length * item.z0ldk.Count > 10240
                    )
                {
                    // Reached only when an image has more than one reference, more than 1024
                    // bytes, and bytes times references above 10240. For example, 4000 bytes used
                    // 3 times gives 12000 and is shared, while 4000 bytes used twice gives 8000
                    // and is not.
                    list.Add(item.z0zfk ) ;
                    foreach( z0ZzZzzek ele in item.z0ldk )
                    {
                        // Every referencing element is marked, then given list.Count - 1 as text,
                        // which is the index of the bytes just added. The first shared image is
                        // "0".
                        ele.z0hdk( z0ZzZzszg.z0ssk );
                        ele.z0zfk( 
                            z0ZzZzqff.z0oak_jiejie20250110151206,
                             System.Convert.ToString(list.Count - 1 ) );
                    }
                    index ++;
                }
                // Every entry, shared or not, drops its bytes and references. pageEntries is then
                // nulled, so a second call returns null.
                item.z0zfk = null;
                item.z0ldk.Clear();
                item.z0ldk = null;
            }
            this.pageEntries = null;
            return list;
        }

        /// <summary>
        /// 获得base64编码的字符串
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns></returns>
        public string z0kdk( byte[] data )
        {
            // An empty array is rejected just like null, both with ArgumentNullException.
            if( data == null || data.Length == 0 )
            {
                throw new ArgumentNullException( z0ZzZzahf.z0zsk );
            }
            // The prefix comes first, then the standard base64 text; bytes 1, 2, 3 give "AQID"
            // after it.
            return z0ZzZzrlf.z0iqk + System.Convert.ToBase64String(data);
        }

        /// <summary>
        /// 内容转为js字符串形式
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        internal string z0fdk(string text )
        {
            // Null, empty or quote-free text is returned unchanged.
            if (text == null || text.Length == 0)
            {
                return text;
            }
            if( text.IndexOf( '"') < 0 )
            {
                return text;
            }
            // Splitting on the quote puts text between quotes in odd slots. Odd segments are
            // preceded by z0ZzZzzhf.z0kqk and even ones by z0ZzZzbkf.z0fak, so successive quotes
            // alternate between the two. For example, a"b"c becomes a, z0kqk, b, z0fak, c.
            string[]arr = text.Split('"');
            StringBuilder jsb = new StringBuilder();
            for (int icount = 0; icount < arr.Length; icount++)
            {
                string str = arr[icount];
                if (icount == 0)
                {
                    jsb.Append(str);
                }
                else
                {
                    bool isEscapeChar = (icount % 2) != 0;
                    if (isEscapeChar)
                    {
                        jsb.Append(z0ZzZzzhf.z0kqk );
                        jsb.Append(str);
                    }
                    else
                    {
                        jsb.Append(z0ZzZzbkf.z0fak );
                        jsb.Append(str);
                    }
                }
            }
            return jsb.ToString();
        }

        /// <summary>
        /// 将颜色转为JS中的字符串形式
        /// </summary>
        /// <param name="color">颜色对象</param>
        /// <returns>编译器可用的字符串形式</returns>
        internal string z0kdk( System.Drawing.Color color )
        {
            // The colour text from base.z0jdk is preceded by z0ZzZzwxg.z0ssk.
            return z0ZzZzwxg.z0ssk
                + base.z0jdk( color);
        }

        public void z0adk( RenraNia.Writer.Dom.XTextElement ele )
        {
            // Nothing is written while isWritingPage is set or when the element is null.
            if( this.isWritingPage)
            {
                return;
            }
            if( ele == null )
            {
                return;
            }
            RuntimeDocumentContentStyle rds = ele.RuntimeStyle;
            // A cached description is reused as is. String elements skip writing when it equals
            // either of the two excluded values.
            if( rds.z0edk != null && rds.z0edk.Length > 0)
            {
                if( ele is RenraNia.Writer.Dom.XTextStringElement )
                {
                    if( rds.z0edk ==  z0ZzZzvlf.z0uak
                        || rds.z0edk ==z0ZzZzfhf.z0udk )
                    {
                        return ;
                    }
                }
                this.z0hdk(z0ZzZzzjf.z0xsk, rds.z0edk);
                return;
            }
            // When all five conditions hold, the fixed string z0ZzZzxhf.z0esk replaces the built
            // description.
            if (rds.z0odk
                && rds.ARGB_BorderLeftColor == idCounter
                && rds.BorderLeft == false
                && rds.BorderStyle == System.Drawing.Drawing2D.DashStyle.Solid
                && rds.BorderWidth == 0)
            {
                rds.z0edk = z0ZzZzxhf.z0esk;
            }
            else
            {
                // The built form is the left colour, then the top, right and bottom colours when
                // z0odk is false, all comma separated. It is followed by the trimChars buffer, the
                // width in pixels, '|', and the style name when the style is not Solid.
                StringBuilder jsb = new StringBuilder();
                jsb.Append(z0ZzZzxbj.z0zfk(rds.BorderLeftColor));
                if (rds.z0odk == false)
                {
                    jsb.Append(',');
                    jsb.Append(z0ZzZzxbj.z0zfk(rds.BorderTopColor));
                    jsb.Append(',');
                    jsb.Append(z0ZzZzxbj.z0zfk(rds.BorderRightColor));
                    jsb.Append(',');
                    jsb.Append(z0ZzZzxbj.z0zfk(rds.BorderBottomColor));
                }
                // trimChars is this writer's buffer. Only slots 1 to 4 are overwritten here, so every other
                // slot keeps its existing content.
                this.trimChars[1] = rds.BorderLeft ? '1' : '0';
                this.trimChars[2] = rds.BorderTop ? '1' : '0';
                this.trimChars[3] = rds.BorderRight ? '1' : '0';
                this.trimChars[4] = rds.BorderBottom ? '1' : '0';
                jsb.Append( this.trimChars );
                // The width is converted from the document unit to pixels before writing.
                float fWidth = RenraNia.Drawing.GraphicsUnitConvert.Convert(rds.BorderWidth, this.documentGraphicsUnit, System.Drawing.GraphicsUnit.Pixel);
                // float.ToString uses the current culture's number format.
                jsb.Append(fWidth.ToString());
                jsb.Append('|');
                bool isBorderStyleSet = rds.BorderStyle != System.Drawing.Drawing2D.DashStyle.Solid;
                if (isBorderStyleSet)
                {
                    // The DashStyle enum name, such as Dash, is appended. For Solid the string
                    // simply ends at '|'.
                    jsb.Append(rds.BorderStyle.ToString());
                }
                rds.z0edk = jsb.ToString();
            }
            // Both paths pass the string through z0kdk and store the result on the runtime style,
            // so later calls take the cached branch above.
            rds.z0edk = z0kdk( rds.z0edk );
            // The same string-element exclusion as the cached path applies before writing.
            if( ele is RenraNia.Writer.Dom.XTextStringElement )
            {
                if( rds.z0edk ==  z0ZzZzvlf.z0uak
                    || rds.z0edk ==z0ZzZzfhf.z0udk )
                {
                    return ;
                }
            }
            this.z0hdk(z0ZzZzzjf.z0xsk, rds.z0edk );
        }
    }
}
