/*
 * Writes label and check-box elements to the output, plus a page-index value for an element. For a
 * label with non-empty display text, Options.z0zdk() chooses between two paths. One path writes an
 * element record: a start call, an optional block of property values, then the type, style and
 * text. The other path renders the display text as a styled run, with the nine-way alignment
 * reduced to left, center or right. The check-box writer places the box before or after its
 * caption according to CheckAlignLeft, and the page-index writer can be throttled through the
 * shared elementCounter.
 */
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz 
{
	internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
	{
		/// <summary>
		/// A label whose display text for the document's current page is null or empty produces no
		/// output in either branch.
		/// </summary>
		private void z0kdk ( XTextLabelElement p0 )
		{
			string displayText = p0.GetDisplayText ( p0.OwnerDocument.PageIndex ) ;
			if ( displayText == null || displayText.Length == 0 )
			{
				return ;
			}
			if ( Options.z0zdk ( ) )
			{
				// If Text is null, text falls back to the first page title text, so a label
				// defined only by per-page titles still carries a text value; an empty Text does
				// not trigger the fallback.
				string text = p0.Text ;
				if ( text == null && p0.PageTitleTexts != null && p0.PageTitleTexts.Count > 0 )
				{
					text = p0.PageTitleTexts [ 0 ].z0zfk ( ) ;
				}
				z0rdk ( z0ZzZzqjf.z0lsk );
				z0fdk (p0);
				WriteBooleanState ( false );
				// Property values are written only when Options.z0fak() is false and
				// Options.z0qsk() is true. Each one is written only when it differs from the value
				// tested here; for example, AutoSize and Multiline are written only when false,
				// and Alignment only when it is not MiddleCenter.
				if ( !Options.z0fak ( ) && Options.z0qsk ( ) )
				{
					if ( p0.PrintVisibility != 0 )
					{
						z0hdk ( z0ZzZzjzg.z0cdk , z0ZzZzfpj.z0zfk ( typeof ( ElementVisibility ) , p0.PrintVisibility ) ) ;
					}
					if (p0.Alignment != DCContentAlignment.MiddleCenter )
					{
						z0hdk ( z0ZzZzcff.z0jak , z0ZzZzfpj.z0zfk ( typeof ( DCContentAlignment ) , p0.Alignment) ) ;
					}
					if ( p0.AllowUserEditCurrentPageLabelText )
					{
						z0hdk ( z0ZzZzgzg.z0qak , p0.AllowUserEditCurrentPageLabelText ) ;
					}
					if ( p0.AttributeNameForContactAction != null && p0.AttributeNameForContactAction.Length > 0 )
					{
						z0hdk ( z0ZzZzfkf.z0lqk , p0.AttributeNameForContactAction ) ;
					}
					z0kdk ( p0.Attributes ) ;
					if ( !p0.AutoSize )
					{
						z0hdk ( z0ZzZzxzg.z0jqk , p0.AutoSize ) ;
					}
					if ( p0.ContactAction != 0 )
					{
						z0hdk ( z0ZzZzsff.z0nak , z0ZzZzfpj.z0zfk ( typeof ( LabelTextContactActionMode ) , p0.ContactAction) ) ;
					}
					if ( p0.ContentReadonly != ContentReadonlyState.Inherit)
					{
						z0hdk ( z0ZzZzjlf.z0ysk , z0ZzZzfpj.z0zfk ( typeof ( ContentReadonlyState ) , p0.ContentReadonly ) ) ;
					}
					// This is the same instance typed as XTextObjectElement; the next few values
					// are read through that type.
					XTextObjectElement objectElement = p0;
					if ( !objectElement.z0gdk ( ) )
					{
						z0hdk ( z0ZzZznjf.z0iak , objectElement.z0gdk ( ) ) ;
					}
					if ( objectElement.z0kdk ( ) != null && objectElement.z0kdk ( ).Length > 0 )
					{
						z0hdk ( z0ZzZzqxg.z0yak , objectElement.z0kdk ( ) ) ;
					}
					if ( p0.z0wdk ( ) != null )
					{
						z0hdk ( z0ZzZzqlf.z0gqk , WebHtmlDocumentReader.z0gdk (p0.z0wdk()) ) ;
					}
					if ( !p0.z0ydk ( ) )
					{
						z0hdk ( z0ZzZzlzg.z0bdk , p0.z0ydk ( ) ) ;
					}
					// Height and Width are written whenever this block runs, unlike the
					// conditional values around them.
					z0jdk ( z0ZzZzdkf.z0vak , p0.Height ) ;
					z0jdk ( z0ZzZzjgf.z0dsk , p0.Width ) ;
					if ( p0.Text != null )
					{
						z0hdk ( z0ZzZzdjf.z0fak , p0.Text ) ;
					}
					// For each page title, pageTexts appends its z0ldk() value, the
					// z0ZzZzcjf.z0vdk separator, its text and the z0ZzZzyff.z0ldk terminator, so
					// two entries give two such groups back to back.
					string pageTexts = string.Empty ;
					if ( p0.PageTitleTexts != null && p0.PageTitleTexts.Count > 0 )
					{
						for ( int index = 0 ; index < p0.PageTitleTexts.Count ; index ++ )
						{
							PageLabelText pageText = p0.PageTitleTexts [ index ] ;
							pageTexts = pageTexts + pageText.z0ldk ( ).ToString ( ) + z0ZzZzcjf.z0vdk + pageText.z0zfk ( ) + z0ZzZzyff.z0ldk ;
						}
						z0hdk ( z0ZzZzygf.z0qak , pageTexts ) ;
					}
					// A TitleLevel below zero is skipped; zero and above are written.
					if ( p0.RuntimeStyle.TitleLevel >= 0 )
					{
						z0jdk ( z0ZzZzxhf.z0bak , p0.RuntimeStyle.TitleLevel ) ;
					}
					if (p0.z0mdk ( ) != null && p0.z0mdk ( ).Length > 0 )
					{
						z0hdk ( z0ZzZzcxg.z0ask , p0.z0mdk ( ) ) ;
					}
					if ( objectElement.z0sdk ( ) != null && objectElement.z0sdk ( ).Length > 0 )
					{
						z0hdk ( z0ZzZzghf.z0fdk , objectElement.z0sdk ( ) ) ;
					}
					if ( objectElement.z0fdk ( ) != null && objectElement.z0fdk ( ).Length > 0 )
					{
						z0hdk ( z0ZzZzkzg.z0kdk , objectElement.z0fdk ( ) ) ;
					}
					if ( p0.LinkInfo != null )
					{
						z0hdk ( z0ZzZzhdf.z0zdk_jiejie20250110151206 , z0ZzZzibj.z0zfk (p0.LinkInfo, true ) ) ;
					}
					if ( p0.LinkTextForContactAction != null && p0.LinkTextForContactAction.Length > 0 )
					{
						z0hdk ( z0ZzZzoxg.z0qqk , p0.LinkTextForContactAction ) ;
					}
					if ( !p0.Multiline )
					{
						z0hdk ( z0ZzZzflf.z0rdk , p0.Multiline ) ;
					}
					if ( p0.z0pdk ( ) != null && p0.z0pdk ( ).Length > 0 )
					{
						z0hdk ( z0ZzZzgjf.z0hsk , p0.z0pdk ( ) ) ;
					}
					if ( p0.z0edk ( ) != null && p0.z0edk ( ).Count > 0 )
					{
						z0hdk ( z0ZzZzulf.z0psk , ( ( RenraNia.Common.IVirtualObjectSerialize ) p0.z0edk ( ) ).DCWriteString ( ) ) ;
					}
					// A TitleStyleIndex of -1 is not written; every other value is.
					if ( p0.TitleStyleIndex != -1 )
					{
						z0jdk ( z0ZzZzglf.z0fqk , p0.TitleStyleIndex ) ;
					}
					if ( ( ( XTextLabelElementBase ) p0 ).z0ldk ( ) )
					{
						z0hdk ( z0ZzZzjdf.z0bdk , ( ( XTextLabelElementBase ) p0 ).z0ldk ( ) ) ;
					}
					if ( p0.z0qdk ( ) != null && p0.z0qdk ( ).Length > 0 )
					{
						z0hdk ( z0ZzZzylf.z0idk , p0.z0qdk ( ) ) ;
					}
					if ( p0.z0rdk ( ) != 0 )
					{
						z0jdk ( z0ZzZzmzg.z0jdk , p0.z0rdk ( ) ) ;
					}
					if ( p0.ValueBinding != null )
					{
						z0hdk ( z0ZzZzmff.z0vak , ( ( RenraNia.Common.IVirtualObjectSerialize ) p0.ValueBinding ).DCWriteString ( ) ) ;
					}
					if ( p0.z0udk ( ) != null && p0.z0udk ( ).Length > 0 )
					{
						z0hdk ( z0ZzZzgdf.z0nsk , p0.z0udk ( ) ) ;
					}
					if ( p0.WebClientSelected )
					{
						z0hdk ( z0ZzZzrhf.z0wqk_jiejie20250110151206 , p0.WebClientSelected ) ;
					}
				}
				// This sequence runs whether or not the property block above was written, and it
				// uses text, which may be the first page title.
				this.z0kdk ( p0.GetType ( ) );
				z0hdk_jiejie20250110151206 (p0) ;
				base.z0qdk ( ) ;
				z0jdk ( p0.RuntimeStyle.Font , text , false ) ;
				z0kdk ( p0.RuntimeStyle , p0, true , false ) ;
				z0pb ( ) ;
				z0gdk_jiejie20250110151206 ( text ) ;
				( ( z0ZzZzxnk ) this ).z0mdk ( ) ;
			}
			else
			{
				// The style is a clone, so the alignment and multiline changes below leave the
				// element's runtime style untouched; the clone is disposed after the text is
				// written.
				DocumentContentStyle style = p0.RuntimeStyle.CloneAsDocumentContentStyle ( ) ;
				// Vertical position is dropped; for example, TopRight, MiddleRight and BottomRight
				// all become Right. A value outside the nine cases leaves the cloned alignment
				// unchanged.
				switch (p0.Alignment)
				{
					case DCContentAlignment.TopLeft :
					case DCContentAlignment.MiddleLeft :
					case DCContentAlignment.BottomLeft :
						style.z0zfk ( DocumentContentAlignment.Left ) ;
						break ;
					case DCContentAlignment.TopCenter :
					case DCContentAlignment.MiddleCenter :
					case DCContentAlignment.BottomCenter :
						style.z0zfk ( DocumentContentAlignment.Center ) ;
						break ;
					case DCContentAlignment.TopRight :
					case DCContentAlignment.MiddleRight :
					case DCContentAlignment.BottomRight :
						style.z0zfk ( DocumentContentAlignment.Right ) ;
						break ;
				}
                style.z0gdk ( p0.Multiline ) ;
				bool transparent = false ;
				// The transparent flag is set only for a label hidden in print whose style's
				// z0ksk() color is Color.Transparent.
				if ( p0.PrintVisibility == ElementVisibility.Hidden && ( ( ContentStyle ) p0.Style ).z0ksk ( ) == Color.Transparent )
				{
					transparent = true ;
				}
				// With AutoSize the width argument is 0 instead of p0.Width.
				z0kdk ( displayText , style.z0odk ( ) , p0, p0.AutoSize ? 0f : p0.Width , false , false , transparent , false ) ;
				style.Dispose ( ) ;
			}
		}

		/// <summary>
		/// When checkInfo.z0zfk is false, nothing is written; checkInfo.z0gdk gates the box, and
		/// checkInfo.z0hdk is the caption text.
		/// </summary>
		private void z0gdk ( XTextCheckBoxElementBase p0 )
		{
			XTextCheckBoxElementBase.z0ick checkInfo = p0.z0zfk ( ( z0ZzZznaj ) 3 ) ;
			if ( !checkInfo.z0zfk )
			{
				return ;
			}
			// With CheckAlignLeft the box is written before the caption, otherwise after it, so at
			// most one box is written.
			if ( checkInfo.z0gdk && p0.CheckAlignLeft )
			{
				WriteCheckBoxElement ( p0 , p0.z0mdk ( ) ) ;
			}
			if ( checkInfo.z0hdk != null && checkInfo.z0hdk.Length > 0 )
			{
				if ( p0.Multiline && p0.AutoHeightForMultiline )
				{
					// The caption starts at the width the square box (as high as the element) leaves over.
					float left = p0.Width - p0.Height ;
					// For example, Width 120 and Height 20 pass 100; every other case passes 0.
					z0kdk ( checkInfo.z0hdk , p0.RuntimeStyle , p0, left , false , false , false , false ) ;
				}
				else
				{
					z0kdk ( checkInfo.z0hdk , p0.RuntimeStyle , p0, 0f , false , false , false , false ) ;
				}
			}
			if ( checkInfo.z0gdk && ! p0.CheckAlignLeft )
			{
				WriteCheckBoxElement ( p0 , p0.z0mdk ( ) ) ;
			}
		}

		public void z0qdk ( XTextElement p0 )
		{
			z0ldk ( p0 , null ) ;
		}

		/// <summary>
		/// With p1 &gt; 0 the call is throttled: p1 is added to elementCounter, and the page index
		/// is written only once the total reaches 100, after which the counter resets. For example,
		/// p1 = 30 writes on the fourth call (120). With p1 ≤ 0 it writes every time.
		/// </summary>
		private void z0kdk ( XTextElement p0 , int p1 = 0 )
		{
			if ( p1 > 0 )
			{
				this.elementCounter += p1 ;
				if ( this.elementCounter < 100 )
				{
					return ;
				}
				this.elementCounter = 0 ;
			}
			int pageIndex = p0.OwnerPageIndex ;
			// A negative OwnerPageIndex writes nothing.
			if ( pageIndex >= 0 )
			{
				z0hdk ( z0ZzZzzxg.z0pak , z0ZzZzkbj.z0hdk ( pageIndex ) ) ;
			}
		}
	}
}
