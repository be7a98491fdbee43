/*
 * Writes a list of document elements to an XML writer, and reads a file content source back from
 * XML attributes. The list writer walks the elements in order. It gathers consecutive character
 * elements that share a style index into the nested z0qqk buffer and writes each such run as one
 * z0xsk element. Any other element first flushes the pending run, then goes between a start and
 * end call named for its type, while an overload of z0qdk writes its content. The ellipse overload
 * writes shape settings, mostly only when they differ from a default, and the reader fills a
 * FileContentSource from the current element's attributes and then moves past that element.
 */
using System; 
using System.Xml; 
using RenraNia.Common;
using RenraNia.Writer; 
using RenraNia.Drawing;
 
using RenraNia.Writer.Dom;
using zzz.ZzZzZ.z0Zzzk;
using RenraNia.Writer.Dom.Undo;


namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// 写出元素列表中的所有文档对象
		/// </summary>
		/// <param name="xout">XML输出器</param>
		/// <param name="elements">待写出的元素列表</param>
		internal static void z0qdk(z0ZzZzzmk xout , XTextElementList elements )
		{
			// An empty list writes nothing, not even an empty run element.
			if ( elements.z0isk () <= 0 )
			{
				return ;
			}
			// The buffer is created lazily on the first character, so a list without characters
			// never allocates it. Once created it is reused for every later run, because each
			// flush empties it.
			z0qqk charBuffer = null ;
			int  count = elements.z0isk () ;
			int index ;
			XTextElement element ;
			for ( index = 0 ; index < count ; index ++ )
			{
				element = elements [ index ] ;
				if ( element is XTextCharElement )
				{
					XTextCharElement charElement = (XTextCharElement ) element ;
					if ( charBuffer == null )
					{
						charBuffer = new z0qqk ( ); 
						charBuffer . z0zfk ( charElement ); 
						continue ;
					}
					// A character joins the pending run only when its style index equals the run's
					// z0ldk, which holds the style of the last character added. Example: 'a' and
					// 'b' at style 2, then 'c' at style 3. 'a' and 'b' join one run; 'c' triggers
					// a flush that writes "ab" with style 2, and then starts a new run holding 'c'
					// with z0ldk set to 3.
					if ( charBuffer . z0ldk == charElement . z0msk )
					{
						// This has the same effect as the element overload of z0zfk, except that
						// z0ldk is not updated, since it already equals this style. When z0jdk is
						// true for the character, the extra character from z0kdk is appended as
						// well, so both land in the same run.
						charBuffer . z0zfk ( charElement . z0jsk ) ;
						if ( RenraNia.Writer.Dom.XTextCharElement.z0jdk (charElement.z0jsk))
						{
							charBuffer . z0zfk ( (Char) charElement .z0kdk ( ) ) ;
						}
						continue ;
					}
					// The style changed, so the finished run is written before the new character
					// starts the next one.
					charBuffer.z0zfk(xout);
					charBuffer . z0zfk ( charElement ); 
					continue ; 
				}// It is XTextCharElement
				// Any non-character element ends the pending run, which keeps text written before
				// it in document order. The null-conditional call does nothing when no character
				// has been seen yet.
				charBuffer?.z0zfk(xout);
				// A paragraph flag has no content of its own. Only its style index (when not
				// negative) and its AutoCreate setting (only when true) are written inside its
				// element.
				if(element is XTextParagraphFlagElement flag )
				{
					xout.z0kdk (z0ozk  ) ;
					bool hasStyle = flag.z0msk >= 0 ;
					if ( hasStyle )
					{
						xout.z0ldk ( z0agj  , flag.z0msk ); 
					}
					if ( flag . AutoCreate )
					{
						xout.z0kdk ( z0yek  , flag.AutoCreate ); 
					}
					xout.z0gdk();
					continue;
				}
				// Each branch below uses the same pattern: open an element keyed for the type, let
				// the matching overload write the content, then close it. The first matching type
				// test wins, so order matters for any class that derives from another listed type.
				// An element that matches no branch produces no output.
				if ( element is XTextTableCellElement cell )
				{
					xout.z0kdk ( z0paj ) ;
					z0qdk( xout , cell ); 
					xout.z0gdk();
					continue;
				}
				if ( element is XTextInputFieldElement inputField )
				{
					xout.z0kdk(z0rjj);
					z0qdk(xout,inputField);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextTableRowElement row )
				{
					xout.z0kdk(z0ydj);
					z0qdk(xout,row);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextTableColumnElement column )
				{
					xout.z0kdk(z0aqj);
					z0qdk(xout, column);
					xout.z0gdk();
					continue ;
				}
                // Sign images and partition images are excluded here so that they fall through to
                // their own branches further down instead of being written as plain images.
                if (element is XTextImageElement image && !(element is XTextSignImageElement) && !(element is XTextPartitionImageElement))
                {
                    xout.z0kdk(z0rdk);
                    z0qdk(xout, image);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextCheckBoxElement checkBox)
                {
                    xout.z0kdk(z0pck);
                    z0qdk(xout, checkBox);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextRadioBoxElement radioBox)//单选框
                {
                    xout.z0kdk(z0ggj);
                    z0qdk(xout, radioBox);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextLabelElement label)
                {
                    xout.z0kdk(z0mtj);
                    z0qdk(xout, label);
                    xout.z0gdk();
                    continue;
                }
				if ( element is XTextTableElement table )
				{
					xout.z0kdk ( z0evk ) ;
					z0qdk (xout , table );
					xout.z0gdk();
					continue ;
				}
                if (element is RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement medicalExpressionField)
                {
                    xout.z0kdk(z0gzk);
                    z0qdk(xout, medicalExpressionField);
                    xout.z0gdk();
                    continue;
                }
				if ( element is XTextDocument document )
				{
					xout.z0kdk (z0sck) ;
					z0qdk(xout  , document );
					xout.z0gdk();
					continue ;
				}	
				if ( element is XTextDocumentBodyElement body)
				{
					xout.z0kdk (z0tqk  ) ;
					z0qdk( xout , body );
					xout.z0gdk();
					continue ;
				}					
				if ( element is XTextDocumentFooterElement footer )
				{
					xout.z0kdk ( z0jxk );
					z0qdk ( xout , footer ) ;
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextDocumentFooterForFirstPageElement firstPageFooter )
				{
					xout.z0kdk(z0ytj);
					z0qdk ( xout , firstPageFooter ) ;
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextDocumentHeaderElement header )
				{
					xout.z0kdk(z0wvk);
					z0qdk ( xout , header );
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextDocumentHeaderForFirstPageElement firstPageHeader )
				{
					xout.z0kdk(z0ilj);
					z0qdk ( xout , firstPageHeader );
					xout.z0gdk();
					continue ;
				}
                if (element is XTextPageInfoElement pageInfo)//页信息
                {
                    xout.z0kdk(z0yfj);
                    z0qdk(xout, pageInfo);
                    xout.z0gdk();
                    continue;
                }
				if ( element is XTextSubDocumentElement subDocument )
				{
					xout.z0kdk(z0ffj);
					z0qdk ( xout , subDocument );
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextSectionElement )
				{
					xout.z0kdk(z0qfj);
					z0qdk(xout, (XTextSectionElement)element);
					xout.z0gdk();
					continue;
				}
				if ( element is XTextPageBreakElement pageBreak )
				{
					xout.z0kdk(z0njj);
					z0qdk(xout,pageBreak);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextLineBreakElement lineBreak )
				{
					xout.z0kdk(z0duj);
					z0qdk(xout,lineBreak);
					xout.z0gdk();
					continue ;
				}
                if (element is XTextTemperatureChartElement temperatureChart)
                {
                    xout.z0kdk(z0qyk);
                    z0qdk(xout, temperatureChart);
                    xout.z0gdk();
                    continue;
                }
				if ( element is XTextHorizontalLineElement horizontalLine )
				{
					xout.z0kdk(z0wqj);
					z0qdk(xout,horizontalLine);
					xout.z0gdk();
					continue ;
				}
                if (element is XTextDirectoryFieldElement directoryField)
                {
                    xout.z0kdk(z0eej);
                    z0qdk(xout, directoryField);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextAccountingNumberElement accountingNumber)//会计数字
                {
                    xout.z0kdk(z0jkj);
                    z0qdk(xout, accountingNumber);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextBarcodeFieldElement barcodeField)
                {
                    xout.z0kdk(z0kxk);
                    z0qdk(xout, barcodeField);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextBeanFieldElement beanField)//Bean字段
                {
                    xout.z0kdk(z0qbk);
                    z0qdk(xout, beanField);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextBlankLineElement blankLine)
                {
                    xout.z0kdk(z0suk);
                    z0qdk(xout, blankLine);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextBookmark bookmark)//书签元素
                {
                    xout.z0kdk(z0lij);
                    z0qdk(xout, bookmark);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextButtonElement button) 
                {
                    xout.z0kdk(z0rrj);
                    z0qdk(xout, button);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextChartElement chart)
                {
                    xout.z0kdk(z0kgj);
                    z0qdk(xout, chart);
                    xout.z0gdk();
                    continue;
                }
				if ( element is XTextContentLinkFieldElement contentLinkField )
				{
					xout.z0kdk(z0qoj);
					z0qdk(xout,contentLinkField);
					xout.z0gdk();
					continue ;
				}
				if (element is XTextCustomShapeElement customShape)
				{
					xout.z0kdk(z0ark);
					z0qdk(xout, customShape);
					xout.z0gdk();
					continue;
				}
				if ( element is XTextFileBlockElement fileBlock )
				{
					xout.z0kdk(z0hfj);
					z0qdk(xout,fileBlock);
					xout.z0gdk();
					continue ;
				}
                if (element is XTextMediaElement media)
                {
                    xout.z0kdk(z0rbk);
                    z0qdk(xout, media);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextControlHostElement controlHost)//控件宿主
                {
                    xout.z0kdk(z0dqk);
                    z0qdk(xout, controlHost);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextNewBarcodeElement newBarcode)//新的Barcode元素
                {
                    xout.z0kdk(z0zvk);
                    z0qdk(xout, newBarcode);
                    xout.z0gdk();
                    continue;
                }
                if (element is XTextNewMedicalExpressionElement newMedicalExpression)
                {
                    xout.z0kdk(z0ezk);
                    z0qdk(xout, newMedicalExpression);
                    xout.z0gdk();
                    continue;
                }
				if ( element is XTextParagraphElement paragraph )
				{
					xout.z0kdk ( z0odk  ) ;
					z0qdk ( xout , paragraph ) ;
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextPartitionImageElement partitionImage )
				{
					xout.z0kdk(z0rtk);
					z0qdk(xout,partitionImage);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextPieElement pie )
				{
					xout.z0kdk ( z0dsk  ) ;
					z0qdk( xout , pie ); 
					xout.z0gdk();
					continue;
				}
				if ( element is XTextRemarkElement remark )
				{
					xout.z0kdk(z0bpj);
					z0qdk(xout,remark);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextRulerElement ruler )
				{
					xout.z0kdk(z0msk);
					z0qdk(xout,ruler);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextSignElement sign )
				{
					xout.z0kdk(z0spk);
					z0qdk(xout,sign);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextSignImageElement signImage  )
				{
					xout.z0kdk(z0lpj);
					z0qdk(xout,signImage);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextStringElement stringElement )
				{
					xout.z0kdk(z0cek);
					z0qdk(xout,stringElement);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextTDBarcodeElement tdBarcode )
				{
					xout.z0kdk(z0znk);
					z0qdk(xout,tdBarcode);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextTextElement )
				{
					xout.z0kdk(z0xsk);
					z0qdk(xout,(XTextTextElement)element);
					xout.z0gdk();
					continue ;
				}
				if ( element is XTextWhiteSpacesElement whiteSpaces )
				{
					xout.z0kdk(z0kqj);
					z0qdk(xout,whiteSpaces);
					xout.z0gdk();
					continue ;
				}
            } // for in elements count
			// Writes the run left over when the list ends with characters; without this step the
			// trailing text would never be written.
			if ( charBuffer != null )
			{
				charBuffer.z0zfk ( xout ) ;
				return ;
			}
		}

		/// <summary>
		/// Writes the settings of an ellipse shape, then any nested shape object.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk xout, RenraNia.ShapeEditor.Dom.ShapeEllipseElement shapeEllipseElement)
		{
			xout.z0ldk(z0cgj, ((RenraNia.ShapeEditor.Dom.ShapeElement)shapeEllipseElement).z0zfk());
			// Most settings below are written only when they differ from a fixed value (100, 0,
			// false for Resizeable, -1 for StyleIndex), so a reader has to assume those values for
			// keys that are absent.
			if (shapeEllipseElement.z0gdk() != 100f)
			{
				xout.z0ldk(z0zwj, shapeEllipseElement.z0gdk());
			}
			var hasThickness = shapeEllipseElement.z0ddk() != 0f;
			if (hasThickness)
			{
				xout.z0ldk(z0xik, shapeEllipseElement.z0ddk());
			}
			if (shapeEllipseElement.Resizeable == false)
			{
				xout.z0kdk(z0mwj, shapeEllipseElement.Resizeable);
			}
			if (shapeEllipseElement.StyleIndex != -1)
			{
				xout.z0ldk(z0agj, shapeEllipseElement.StyleIndex);
			}
			// The z0hdk value is written unconditionally, unlike the settings around it.
			xout.z0ldk(z0xsk, shapeEllipseElement.z0hdk());
			var hasFillcolor = shapeEllipseElement.z0fdk() != 0f;
			if (hasFillcolor)
			{
				xout.z0ldk(z0aik, shapeEllipseElement.z0fdk());
			}
			// This flag is written only when false, the same omit-the-default rule used for
			// Resizeable.
			if (((RenraNia.ShapeEditor.Dom.ShapeElement)shapeEllipseElement).z0ddk() == false)
			{
				xout.z0kdk(z0nck, ((RenraNia.ShapeEditor.Dom.ShapeElement)shapeEllipseElement).z0ddk());
			}
			if (shapeEllipseElement.z0sdk() != 100f)
			{
				xout.z0ldk(z0pok, shapeEllipseElement.z0sdk());
			}
			// Without a nested object from z0fdk the method stops here. Otherwise that object is
			// written inside a z0ynj block that z0ldk opens and z0hdk closes.
			if (((RenraNia.ShapeEditor.Dom.ShapeElement)shapeEllipseElement).z0fdk() == null)
			{
				return;
			}
			xout.z0ldk(z0ynj);
			z0qdk(xout, ((RenraNia.ShapeEditor.Dom.ShapeElement)shapeEllipseElement).z0fdk());
			xout.z0hdk();
		}

		/// <summary>
		/// 读取文件内容来源对象
		/// </summary>
		/// <param name="reader">读取器</param>
		/// <param name="source">待填充的文件内容来源对象</param>
		internal static RenraNia.Writer.Dom.FileContentSource z0qdk(z0ZzZzxmk reader, RenraNia.Writer.Dom.FileContentSource source)
		{
			// The XmlReader from z0jdk is expected to sit on the element whose attributes describe
			// the source.
			XmlReader xmlReader = reader.z0jdk();
			while (xmlReader.MoveToNextAttribute())
			{
				string name = xmlReader.LocalName;
				// The comparison casts to object, so it checks references: an attribute matches
				// only when LocalName is the very same string instance as the field, as happens
				// with names atomized in the reader's name table.
				if (name == (object)z0pek)
				{
					// Each recognised value passes through reader.z0zfk before it is stored.
					// Attributes with other names are ignored, and properties with no attribute
					// keep whatever the caller set.
					source.FileName = reader.z0zfk(xmlReader.Value);
				}
				else if (name == (object)z0iij)
				{
					source.FileSystemName = reader.z0zfk(xmlReader.Value);
				}
				else if (name == (object)z0dej)
				{
					source.Format = reader.z0zfk(xmlReader.Value);
				}
				else if (name == (object)z0hok)
				{
					source.Range = reader.z0zfk(xmlReader.Value);
				}
			}
			// Whether the reader is positioned on an attribute or on the element itself, Skip
			// moves past the whole owning element, including any children, and leaves the reader
			// on the following node.
			xmlReader.Skip();
			// Returns the same instance it was given, now filled in.
			return source;
		}
		/// <summary>
		/// Collects the characters of one run so they can be written as a single element, as
		/// DocumentJsonSerializer's run buffer does for the other format.
		/// </summary>
		private class z0qqk : DCList<char>
		{
			/// <summary>
			/// Writes the buffered characters as one z0xsk element and empties the buffer. An empty
			/// buffer writes nothing, so a second flush in a row has no effect.
			/// </summary>
			public void z0zfk( z0ZzZzzmk p0 )
			{
				if ( this.z0isk( ) > 0 )
				{
					p0.z0kdk( z0ZzZzvmk.z0xsk );
					// A negative style index means no style key is written for the run.
					if ( this.z0ldk >= 0 )
					{
						p0.z0ldk( z0ZzZzvmk.z0agj , this.z0ldk );
					}
					// For a run made only of spaces, tabs, carriage returns and line feeds, the
					// character count is written as well under z0iok; for example, three spaces
					// give 3.
					if ( this.blankOnly )
					{
						p0.z0ldk( z0ZzZzvmk.z0iok , this.z0isk( ) );
					}
					p0.z0jdk( new string( this.ar , 0 , this.z0isk( ) ) );
					p0.z0gdk( );
					// Setting at to zero empties the list for reuse and blankOnly starts over.
					// z0ldk is kept, so the next character is still compared with the last style.
					this.at = 0;
					this.blankOnly = true;
				}
			}

			/// <summary>
			/// Style index of the last character added. It is -1 until the first character arrives,
			/// and any negative value suppresses the style key on flush.
			/// </summary>
			public int z0ldk = -1;

			/// <summary>
			/// Stays true until a character other than space, tab, CR or LF is added, and is set
			/// back to true on each flush.
			/// </summary>
			bool blankOnly = true;

			/// <summary>
			/// Appends one character, clearing blankOnly for anything that is not one of the four
			/// whitespace characters.
			/// </summary>
			public void z0zfk( char p1 )
			{
				switch ( p1 )
				{
					case ' ':
					case '\t':
					case '\r':
					case '\n':
						break;
					default:
						this.blankOnly = false;
						break;
				}
				this.Add( p1 );
			}

			public void z0zfk( XTextCharElement ch )
			{
				this.z0zfk( ch.z0jsk );
				// The extra character from z0kdk is appended with Add directly, so it never
				// changes blankOnly.
				if ( XTextCharElement.z0jdk( ch.z0jsk ) )
				{
					this.Add( ( char )ch.z0kdk( ) );
				}
				// The run's style becomes this character's style, which the list writer compares
				// against for the next character.
				this.z0ldk = ch.z0msk;
			}
		}
	} // end class 
}// end namespace 
