/*
 * Writes document content as HTML through this provider. A page-level method sets options, writes
 * an optional opening block, then the header, the body of one or more documents and the footer,
 * and closes everything. Helpers derive an element's hint text, convert document units to pixels,
 * map a few string values, and pick the current document. A static method writes a checkbox
 * element's properties as name/value attributes, mostly only when a value is set or differs from
 * its usual state.
 */
using System;
using System.Text;
using System.Web;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.Printing;
using RenraNia.Common; 
 
namespace zzz
{
internal partial class HtmlOutputProvider : z0ZzZzxnk , z0ZzZznsj
	{
		#region 方法
		
			#region DrawElement
			/// <summary>
			/// Writes attributes only when the element has a creator, comment or deleter index of
			/// zero or more. The three indices are joined with a separator, so creator 2, comment
			/// -1 and deleter -1 give "2", separator, "-1", separator, "-1". A null element writes
			/// nothing.
			/// </summary>
			public void z0jdk( XTextElement p0 )
			{
				if( p0 == null )
				{
					return ;
				}
				RuntimeDocumentContentStyle temp16 = p0.RuntimeStyle ;
				// 如果有批注号
				if( temp16.CreatorIndex >= 0 || temp16.CommentIndex >= 0 || temp16.DeleterIndex >= 0 )
				{
					this.z0hdk( z0ZzZzhgf.z0ksk , temp16.CreatorIndex.ToString() + z0ZzZzyff.z0ldk + temp16.CommentIndex.ToString() + z0ZzZzyff.z0ldk + temp16.DeleterIndex.ToString() ) ;
					this.z0hdk( z0ZzZzjzg.z0hak , p0.z0kdk().ToString() ) ;
					// 如果被删除
					if( temp16.DeleterIndex >= 0 )
					{
						// The extra attribute is written only for deleted content, on top of the
						// two attributes above.
						this.z0hdk( z0ZzZzozg.z0jsk , z0ZzZzlgf.z0xdk ) ;
					}
				}
			} 
			#endregion
			
			/// <summary>
			/// The options must be set before z0ub runs, since everything written afterwards
			/// depends on them. Each block opened here is closed with base.z0cdk before the next
			/// one starts, and the two final calls close the outer element.
			/// </summary>
			private void z0hdk_jiejie20250110151206()
			{
				Options.z0gdk( false );
				Options.z0sdk( false );
				Options.z0zfk( true );
				Options.KeepLineBreak = false;
				z0ub();

				z0rdk( z0ZzZzigf.z0jqk );

				z0ZzZzxvj info = (z0ZzZzxvj)z0ZzZzzaj.z0zfk( false , 0 , ( string ) null );
				if( info != null )
				{
					// The name/value entries written between base.z0qdk and z0pb come from info.
					// Size gets a fixed suffix, and the third entry appears only when info.z0fdk
					// is true.
					if( info.z0qdk == false )
					{
						z0rdk( z0ZzZzigf.z0jqk );
						base.z0qdk();
						z0gdk_jiejie20250110151206( z0ZzZzmff.z0aqk , info.z0adk );
						z0gdk_jiejie20250110151206( z0ZzZzzjf.z0esk , info.z0idk.ToString() + z0ZzZzyff.z0gsk );
						if( info.z0fdk )
						{
							z0gdk_jiejie20250110151206( z0ZzZzbjf.z0rak , z0ZzZzrzg.z0lak );
						}
						z0gdk_jiejie20250110151206( z0ZzZzklf.z0pdk , ColorTranslator.ToHtml( info.z0jdk ) );
						z0pb();
					}
					// Runs whenever info exists, even when the entries above were skipped, so the
					// block opened just before is always closed.
					this.z0odk( info.z0zfk() );
					base.z0cdk();
				}
				this.z0kdk( System.Drawing.Rectangle.Empty );
				XTextDocument document = this.z0fdk();
				if( this.z0adk() != null && this.z0adk().Count > 0 )
				{
					// The header is written only when header/footer output is on, the header has
					// content, and the page settings allow it.
					if( Options.OutputHeaderFooter 
						&& document.Header.HasContentElement 
						&& document.PageSettings.z0rdk() )
					{
						z0gdk( ( XTextElement ) document.Header );
						bool m = document.ViewOptions.z0ndk();
						// Document info overrides the view option unless its value is 2. For
						// example, 0 makes m true and 1 makes it false.
						if( document.Info != null && (int)document.Info.z0sdk() != 2 )
						{
							m = (int)document.Info.z0sdk() == 0;
						}
						// The extra block needs m and at least two header elements. Its attribute
						// is written only when the ratio is above 1.
						if( m && document.Header.ElementsCount >= 2 )
						{
							z0rdk( z0ZzZzoxg.z0dak );
							float r = document.ViewOptions.z0odk();
							if( r > 1f )
							{
								this.z0hdk( z0ZzZzckf.z0ksk , r.ToString() );
							}
							base.z0cdk();
						}
					}
					// In this mode only the first document's current content element is written.
					// Otherwise every document in the list is written in order.
					if( this.z0udk() )
					{
						XTextDocument first = this.z0adk()[ 0 ];
						z0gdk( ( XTextElement ) first.CurrentContentElement );
					}
					else
					{
						foreach( XTextDocument item in this.z0adk() )
						{
							z0gdk( ( XTextElement ) item.z0vqk() );
						}
					}
					if( Options.OutputHeaderFooter 
						&& document.Footer.HasContentElement 
						&& document.PageSettings.z0rdk() )
					{
						z0gdk( ( XTextElement ) document.Footer );
					}
				}
				base.z0cdk();
				base.z0zdk();
			}
			
			/// <summary>
			/// Gets hint text for an element. Input fields use ToolTip, then BackgroundText, and
			/// otherwise return empty without falling back. Checkboxes use Name, then DataName.
			/// Images use Name. Media and every other case fall back to z0tdk, as do checkboxes and
			/// images with no name.
			/// </summary>
			private string z0kdk( XTextElement p0 )
			{
				if( p0 is XTextInputFieldElement )
				{
					XTextInputFieldElement input = ( XTextInputFieldElement ) p0 ;
					if( input.ToolTip != null 
						&& input.ToolTip.Length > 0 )
					{
						return input.ToolTip ;
					}
					XTextInputFieldElementBase inputBase = input ;
					if( inputBase.BackgroundText != null && inputBase.BackgroundText.Length > 0 )
					{
						return inputBase.BackgroundText ;
					}
					return string.Empty ;
				}
				else if( p0 is XTextCheckBoxElementBase )
				{
					XTextCheckBoxElementBase chk = ( XTextCheckBoxElementBase ) p0 ;
					XTextObjectElement objele = chk ;
					if( string.IsNullOrEmpty( objele.Name ) == false )
					{
						return objele.Name ;
					}
					if( string.IsNullOrEmpty( chk.DataName ) == false )
					{
						return chk.DataName ;
					}
				}
				else if( p0 is XTextMediaElement )
				{
					// 媒体元素
					return p0.z0tdk() ;
				}
				else if( p0 is XTextImageElement )
				{
					// 图像元素
					XTextObjectElement temp11 = ( XTextImageElement ) p0 ;
					if( temp11.Name != null 
						&& temp11.Name.Length > 0 )
					{
						return temp11.Name ;
					}
				}
				return p0.z0tdk() ;
			}
			
			/// <summary>
			/// Writes one block whose entries are two sizes converted by this.z0hdk, a color, and a
			/// dash style. The block is closed with base.z0mdk.
			/// </summary>
			private void z0kdk( float p0 , System.Drawing.Color p1 , System.Drawing.Drawing2D.DashStyle p2 , float p3 )
			{
				z0rdk( z0ZzZzigf.z0jqk );
				base.z0qdk();
				z0gdk_jiejie20250110151206( z0ZzZznlf.z0lak , this.z0hdk( p0 ) );
				z0gdk_jiejie20250110151206( z0ZzZzwhf.z0ysk , base.z0jdk( p1 ) );
				z0gdk_jiejie20250110151206( z0ZzZzvhf.z0cdk , z0ZzZzxnk.z0jdk( p2 ) );
				z0gdk_jiejie20250110151206( z0ZzZzfkf.z0xdk , this.z0hdk( p3 ) );
				z0pb();
				base.z0mdk();
			}
			
			/// <summary>
			/// Zero returns a fixed string without any conversion. Any other value is converted
			/// from the document's graphics unit to pixels and truncated, so 2.7 pixels becomes 2.
			/// </summary>
			public string z0jdk( int p0 )
			{

				if( p0 == 0 )
				{
					return z0ZzZzpkf.z0csk ;
				}
				float c = GraphicsUnitConvert.Convert( p0 , this.documentGraphicsUnit , GraphicsUnit.Pixel ) ;
				return this.z0hdk( (int) c ) ;
			}
			
			/// <summary>
			/// Two inputs are each mapped to their own replacement. Two further inputs both map to
			/// z0ZzZzfhf.z0udk. Any other value, null included, is returned unchanged.
			/// </summary>
			internal static string z0kdk( string p0 )
			{
				if( p0 == z0ZzZzwxg.z0bdk )
				{
					return z0ZzZzxlf.z0rsk ;
				}
				else if( p0 == z0ZzZzxhf.z0esk )
				{
					return z0ZzZzvlf.z0uak ;
				}
				else if( p0 == z0ZzZzpzg.z0osk || p0 == z0ZzZzfhf.z0udk )
				{
					return z0ZzZzfhf.z0udk ;
				}
				else
				{
					return p0 ;
				}
			}
			
			/// <summary>
			/// Prefers the current document, then the collection's first document. It returns null
			/// when neither exists.
			/// </summary>
			public XTextDocument z0fdk()
			{
				if( this.currentDocument != null )
				{
					return this.currentDocument;
				}
				else if( this.documents != null )
				{
					return this.documents.FirstDocument ;
				}
				return this.currentDocument;
			}
		
			/// <summary>
			/// Returns null when bj is null or is not a z0ZzZzxek.
			/// </summary>
			private z0ZzZzzek z0gdk()
			{
				if( this.bj is z0ZzZzxek )
				{
					return ((z0ZzZzxek)bj).z0zfk() ;
				}
				else
				{
					return null ;
				}
			}

			/// <summary>
			/// Writes a checkbox's properties into p0 as attributes. Boolean flags are written only
			/// in their non-default state, strings only when non-empty, and enums are passed with
			/// the value they are compared against.
			/// </summary>
			public static void z0kdk( HtmlOutputProvider p0 , XTextCheckBoxElementBase p1 )
			{
				XTextObjectElement objele = p1 ;
				XTextElement element = p1 ;
				if( p1._z0ztk )
				{
					p0.z0hdk( z0ZzZzmkf.z0fdk , p1._z0ztk ) ;
				}
				if( p1.Visible == false )
				{
					p0.z0hdk( z0ZzZzfgf.z0ksk , p1.Visible ) ;
				}
				// Height and width are stored in document units and are converted to pixels before
				// writing.
				p0.z0jdk( z0ZzZzdkf.z0vak , GraphicsUnitConvert.Convert( p1.Height , System.Drawing.GraphicsUnit.Document , System.Drawing.GraphicsUnit.Pixel ) );
				p0.z0jdk( z0ZzZzjgf.z0dsk , GraphicsUnitConvert.Convert( p1.Width , System.Drawing.GraphicsUnit.Document , System.Drawing.GraphicsUnit.Pixel ) );
				p0.z0kdk( z0ZzZzjzg.z0cdk , p1.PrintVisibility , ElementVisibility.Visible );
				p0.z0kdk( z0ZzZzexg.z0vsk , ( PrintVisibilityModeWhenUnchecked ) p1.PrintVisibilityWhenUnchecked , PrintVisibilityModeWhenUnchecked.Visible );
				((z0ZzZzxnk)p0).z0jdk( z0ZzZzsff.z0ddk , p1.PrintTextForChecked );
				if( p1.PrintTextForUnChecked != null
					&& p1.PrintTextForUnChecked.Length > 0 )
				{
					p0.z0hdk( z0ZzZznxg.z0udk , p1.PrintTextForUnChecked ) ;
				}
				p0.z0kdk( p1.Attributes ) ;
				if( p1.z0dsk() )
				{
					p0.z0hdk( z0ZzZzfzg.z0adk , p1.z0dsk() ) ;
				}
				if( p1.z0ssk() )
				{
					p0.z0hdk( z0ZzZzzzg.z0usk , p1.z0ssk() ) ;
				}
				if( p1.Caption != null && p1.Caption.Length > 0 )
				{
					p0.z0hdk( z0ZzZznhf.z0gsk , p1.Caption ) ;
				}
				p0.z0kdk( z0ZzZzqzg.z0xak , p1.CaptionAlign , StringAlignment.Center );
				if( p1.CheckAlignLeft == false )
				{
					p0.z0hdk( z0ZzZzkjf.z0dsk , p1.CheckAlignLeft );
				}
				p0.z0kdk( z0ZzZzvxg.z0ndk , ( RenderVisibility ) p1.CheckboxVisibility , RenderVisibility.All );
				p0.z0kdk( z0ZzZzjlf.z0ysk , p1.ContentReadonly , ContentReadonlyState.Inherit );
				p0.z0kdk( z0ZzZznff.z0ask , p1.ControlStyle , CheckBoxControlStyle.CheckBox );
				if( p1.DataName != null && p1.DataName.Length > 0 )
				{
					p0.z0hdk( z0ZzZzgkf.z0dak , p1.DataName ) ;
				}
				if( objele.z0gdk() == false )
				{
					p0.z0hdk( z0ZzZznjf.z0iak , objele.z0gdk() );
				}
				if( objele.z0kdk() != null 
					&& objele.z0kdk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzqxg.z0yak , objele.z0kdk() ) ;
				}
				if( objele.z0wdk() != null )
				{
					p0.z0hdk( z0ZzZzqlf.z0gqk , WebHtmlDocumentReader.z0gdk( objele.z0wdk() ) ) ;
				}
				if( objele.z0ydk() == false )
				{
					p0.z0hdk( z0ZzZzlzg.z0bdk , objele.z0ydk() ) ;
				}
				p0.z0kdk( z0ZzZzrhf.z0ssk , p1.EnableHighlight , EnableState.Enabled );
				// When this value is non-empty, a second attribute computed from the object
				// element is written alongside it.
				if( element.z0mdk() != null && element.z0mdk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzvxg.z0uak , element.z0mdk() ) ;
					p0.z0hdk( z0ZzZzcxg.z0ask , z0ZzZztmk.z0kdk( objele , false ) ) ;
				}
				if( objele.z0sdk() != null && objele.z0sdk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzghf.z0fdk , objele.z0sdk() ) ;
				}
				if( objele.z0fdk() != null && objele.z0fdk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzkzg.z0kdk , objele.z0fdk() ) ;
				}
				if( p1.LinkInfo != null )
				{
					// The link info is serialized by z0ZzZzibj.z0zfk before it is written.
					p0.z0hdk( z0ZzZzhdf.z0zdk_jiejie20250110151206 , z0ZzZzibj.z0zfk( p1.LinkInfo , true ) ) ;
				}
				if( p1.Multiline )
				{
					p0.z0hdk( z0ZzZzflf.z0rdk , p1.Multiline );
				}
				if( p1.AutoHeightForMultiline )
				{
					p0.z0hdk( z0ZzZztkf.z0eqk , p1.AutoHeightForMultiline );
				}
				if( objele.Name != null && objele.Name.Length > 0 )
				{
					p0.z0hdk( z0ZzZzgjf.z0hsk , objele.Name ) ;
				}
				if( p1.PrintTextForChecked != null && p1.PrintTextForChecked.Length > 0 )
				{
					p0.z0hdk( z0ZzZzsff.z0ddk , p1.PrintTextForChecked ) ;
				}
				if( p1.PrintTextForUnChecked != null && p1.PrintTextForUnChecked.Length > 0 )
				{
					p0.z0hdk( z0ZzZznxg.z0udk , p1.PrintTextForUnChecked ) ;
				}
				// The collection and, further down, the value binding are written as text through
				// IVirtualObjectSerialize.DCWriteString.
				if( objele.z0edk() != null && objele.z0edk().Count > 0 )
				{
					p0.z0hdk( z0ZzZzulf.z0psk , ( ( RenraNia.Common.IVirtualObjectSerialize ) objele.z0edk() ).DCWriteString() ) ;
				}
				if( p1.z0odk() != null && p1.z0odk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzizg.z0edk , p1.z0odk() ) ;
				}
				if( p1.Requried )
				{
					p0.z0hdk( z0ZzZzpzg.z0rdk , p1.Requried );
				}
				if( objele.z0qdk() != null && objele.z0qdk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzylf.z0idk , objele.z0qdk() );
				}
				if( objele.z0ldk() != null && objele.z0ldk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzehf.z0fqk , objele.z0ldk() );
				}
				// This number is written only when it is non-zero.
				if( objele.z0rdk() != 0 )
				{
					p0.z0jdk( z0ZzZzmzg.z0jdk , objele.z0rdk() ) ;
				}
				if( p1.ValueBinding != null )
				{
					p0.z0hdk( z0ZzZzmff.z0vak , ( ( RenraNia.Common.IVirtualObjectSerialize ) p1.ValueBinding ).DCWriteString() ) ;
				}
				if( objele.z0udk() != null && objele.z0udk().Length > 0 )
				{
					p0.z0hdk( z0ZzZzgdf.z0nsk , objele.z0udk() );
				}
				// The visual style value is cast to CheckBoxVisualStyle and compared against
				// Default.
				p0.z0kdk( z0ZzZzkdf.z0lqk , ( CheckBoxVisualStyle ) p1.z0ask() , CheckBoxVisualStyle.Default );
				if( p1.WebClientSelected )
				{
					p0.z0hdk( z0ZzZzrhf.z0wqk_jiejie20250110151206 , p1.WebClientSelected ) ;
				}
			}
		#endregion
	}
}
