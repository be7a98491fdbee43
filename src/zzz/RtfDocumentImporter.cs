/*
 * Converts a parsed RTF object tree into the writer's XTextDocument. Load parses RTF text into the
 * private rtfDocument, and ImportDocument must run after it: it clears the target, can copy page
 * settings and document info, then walks the RTF tree through the recursive ConvertElements.
 * ConvertElements appends writer elements to whichever list it is given and reads page and list
 * data from the shared rtfDocument. Each formatted element gets its look from CreateContentStyle,
 * and the style is registered through document.ContentStyles.GetStyleIndex so the element keeps
 * only an index. Finally every converted element except header and footer parts is moved into the
 * body.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.RTF;
using RenraNia.Writer.Serialization;
using RenraNia.Drawing;

namespace zzz
{
	/// <summary>
	/// Each importer owns one RtfDomDocument; Load fills it and ImportDocument reads it, so one
	/// instance serves one parse-then-import sequence at a time.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class RtfDocumentImporter : DocumentImporterBase
	{
		/// <summary>
		/// Defaults to true, so page size, margins and document info are copied unless a caller
		/// turns this off.
		/// </summary>
		private bool importDocumentSettings = true;
		/// <summary>
		/// Defaults to true, so paragraphs the RTF parser marked as IsGenerated still get an
		/// XTextParagraphFlagElement; when false only those generated paragraphs lose their flag.
		/// </summary>
		private bool addFlagForGeneratedParagraph = true;
		private bool extendedMode = false;
		private string defaultFontName = XFontValue.DefaultFontName;
		/// <summary>
		/// Created once with the importer; Load fills it, and conversion later reads paper size,
		/// margins, header and footer distances, extended style attributes and list tables from it.
		/// </summary>
		private RtfDomDocument rtfDocument = new RtfDomDocument();

		/// <summary>
		/// 是否导入页面设置和文档信息
		/// </summary>
		public bool ImportDocumentSettings
		{
			get
			{
				return importDocumentSettings;
			}
			set
			{
				importDocumentSettings = value;
			}
		}

		/// <summary>
		/// 是否为自动生成的段落添加段落标记
		/// </summary>
		public bool AddFlagForGeneratedParagraph
		{
			get
			{
				return addFlagForGeneratedParagraph;
			}
			set
			{
				addFlagForGeneratedParagraph = value;
			}
		}

		public bool ExtendedMode
		{
			get
			{
				return extendedMode;
			}
			set
			{
				extendedMode = value;
			}
		}

		public string DefaultFontName
		{
			get
			{
				return defaultFontName;
			}
			set
			{
				defaultFontName = value;
			}
		}

		/// <summary>
		/// Rebuilds the whole target document from the RTF tree already loaded by Load; calling it
		/// before Load converts whatever the empty RtfDomDocument holds.
		/// </summary>
		public void ImportDocument ( RenraNia.Writer.Dom.XTextDocument document )
		{
			document.Clear();
			if ( ImportDocumentSettings )
			{
				RenraNia.Printing.XPageSettings pageSettings = new RenraNia.Printing.XPageSettings();
				pageSettings.PaperKind = rtfDocument.PaperKind;
				pageSettings.Landscape = rtfDocument.Landscape;
				// Twips become GraphicsUnit.Document units (1/300 inch), and dividing by 3 leaves
				// hundredths of an inch, truncated by integer division; for example a 1800-twip
				// margin is 1.25 inch, 375 document units, so 125.
				pageSettings.LeftMargin = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfDocument.LeftMargin , GraphicsUnit.Document ) / 3;
				pageSettings.TopMargin = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfDocument.TopMargin , GraphicsUnit.Document ) / 3;
				pageSettings.RightMargin = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfDocument.RightMargin , GraphicsUnit.Document ) / 3;
				pageSettings.BottomMargin = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfDocument.BottomMargin , GraphicsUnit.Document ) / 3;
				int paperWidth = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfDocument.PaperWidth , System.Drawing.GraphicsUnit.Document ) / 3;
				int paperHeight = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfDocument.PaperHeight , GraphicsUnit.Document ) / 3;
				// The paper kind copied above is replaced here, so the explicit width and height
				// taken from the RTF always define the page size.
				pageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
				pageSettings.PaperWidth = paperWidth;
				pageSettings.PaperHeight = paperHeight;
				pageSettings.SetPaperSize( paperWidth , paperHeight , rtfDocument.Landscape );
				document.PageSettings = pageSettings;

				document.Info.Title = rtfDocument.Info.Title;
				document.Info.Author = rtfDocument.Info.Author;
				// DateTime.MinValue marks a time the RTF info block did not supply; such times are
				// skipped so the target keeps its own value instead of the minimum date.
				if ( rtfDocument.Info.CreationTime != DateTime.MinValue )
				{
					document.Info.CreationTime = rtfDocument.Info.CreationTime;
				}
				document.Info.EditMinute = rtfDocument.Info.EditMinute;
				if ( rtfDocument.Info.PrintTime != DateTime.MinValue )
				{
					document.Info.LastPrintTime = rtfDocument.Info.PrintTime;
				}
				if ( rtfDocument.Info.RevisionTime != DateTime.MinValue )
				{
					document.Info.LastModifiedTime = rtfDocument.Info.RevisionTime;
				}
				document.Info.Description = rtfDocument.Info.Comment;
			}
			document.Elements.Clear();
			// The document stays in the Loading state during the whole conversion and is switched
			// to Loaded only after the body has been filled.
			document.ReadyState = RenraNia.Writer.Dom.DomReadyStates.Loading;
			// A fresh RtfFormatInfo is the root inherited format, so top-level text starts with no
			// native style index from a parent.
			ConvertElements( rtfDocument , document , document.Elements , new RtfFormatInfo() );
			// The headers and footers stand as parts of the document; the rest is the body's content.
			RenraNia.Writer.Dom.XTextElementList content = new RenraNia.Writer.Dom.XTextElementList();
			foreach ( RenraNia.Writer.Dom.XTextElement element in document.Elements )
			{
				if ( !( element is RenraNia.Writer.Dom.XTextDocumentContentElement ) )
				{
					content.Add( element );
				}
			}
			// Removal happens in a second loop because the first loop is still enumerating
			// document.Elements and cannot change it.
			foreach ( RenraNia.Writer.Dom.XTextElement element in content )
			{
				document.Elements.Remove( element );
			}
			// Called after the body content has been taken out of the top-level list and before
			// the body's element list is cleared and refilled.
			document.z0wdk();
			document.Body.Elements.Clear();
			foreach ( RenraNia.Writer.Dom.XTextElement element in content )
			{
				document.Body.Elements.Add( element );
			}
			document.ReadyState = RenraNia.Writer.Dom.DomReadyStates.Loaded;
			// AfterLoad is raised only after the Loaded state is set, with the RTF format constant
			// as the load source.
			document.AfterLoad( new RenraNia.Writer.ElementLoadEventArgs( document , WriterConstants.RtfFormat ) );
		}

		/// <summary>
		/// Dispatches on each child's RTF type and appends the converted writer elements to
		/// elements, recursing for containers; format is the inherited format, replaced by a new
		/// one when null, and is cloned for most child containers. Header and footer parts are
		/// reused from elements when already present, so a later RTF header of the same kind clears
		/// and replaces the earlier one's content. Unknown leaf elements with no children add
		/// nothing.
		/// </summary>
		private void ConvertElements ( RtfDomElement parent , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Dom.XTextElementList elements , RtfFormatInfo format )
		{
			if ( format == null )
			{
				format = new RtfFormatInfo();
			}
			foreach ( RtfDomElement element in parent.Elements )
			{
				#region 处理页眉数据
				if ( element is RtfDomHeader )
				{
					RtfDomHeader header = (RtfDomHeader)element;
					// Headers without content are dropped entirely, so no empty header element is
					// created.
					if ( header.HasContentElement )
					{
						if ( header.Style == RtfHeaderFooterStyle.FirstPage )
						{
							RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement firstPageHeader = (RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement)elements.GetFirstElement( typeof( RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement ) );
							if ( firstPageHeader == null )
							{
								firstPageHeader = new RenraNia.Writer.Dom.XTextDocumentHeaderForFirstPageElement();
								elements.Add( firstPageHeader );
							}
							firstPageHeader.Elements.Clear();
							// The distance is document-wide: rtfDocument.HeaderDistance in twips
							// becomes inches times 100 and is truncated to an int, e.g. 720 twips
							// gives 0.5 inch and 50.
							document.PageSettings.HeaderDistance = (int)( RenraNia.Drawing.GraphicsUnitConvert.FromTwips( (double)rtfDocument.HeaderDistance , GraphicsUnit.Inch ) * 100 );
							ConvertElements( element , document , firstPageHeader.Elements , format );
						}
						else
						{
							RenraNia.Writer.Dom.XTextDocumentHeaderElement headerElement = (RenraNia.Writer.Dom.XTextDocumentHeaderElement)elements.GetFirstElement( typeof( RenraNia.Writer.Dom.XTextDocumentHeaderElement ) );
							if ( headerElement == null )
							{
								headerElement = new RenraNia.Writer.Dom.XTextDocumentHeaderElement();
								elements.Add( headerElement );
							}
							headerElement.Elements.Clear();
							document.PageSettings.HeaderDistance = (int)( RenraNia.Drawing.GraphicsUnitConvert.FromTwips( (double)rtfDocument.HeaderDistance , GraphicsUnit.Inch ) * 100 );
							ConvertElements( element , document , headerElement.Elements , format );
						}
					}
					continue;
				}
				#endregion
				#region 处理页脚数据
				if ( element is RtfDomFooter )
				{
					RtfDomFooter footer = (RtfDomFooter)element;
					if ( footer.HasContentElement )
					{
						if ( footer.Style == RtfHeaderFooterStyle.FirstPage )
						{
							RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement firstPageFooter = (RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement)elements.GetFirstElement( typeof( RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement ) );
							if ( firstPageFooter == null )
							{
								firstPageFooter = new XTextDocumentFooterForFirstPageElement();
								elements.Add( firstPageFooter );
							}
							firstPageFooter.Elements.Clear();
							// Same conversion as the header distance: 1080 twips is 0.75 inch,
							// stored as 75 hundredths.
							document.PageSettings.FooterDistance = (int)( RenraNia.Drawing.GraphicsUnitConvert.FromTwips( (double)rtfDocument.FooterDistance , GraphicsUnit.Inch ) * 100 );
							ConvertElements( element , document , firstPageFooter.Elements , format );
						}
						else
						{
							RenraNia.Writer.Dom.XTextDocumentFooterElement footerElement = (RenraNia.Writer.Dom.XTextDocumentFooterElement)elements.GetFirstElement( typeof( RenraNia.Writer.Dom.XTextDocumentFooterElement ) );
							if ( footerElement == null )
							{
								footerElement = new RenraNia.Writer.Dom.XTextDocumentFooterElement();
								elements.Add( footerElement );
							}
							footerElement.Elements.Clear();
							document.PageSettings.FooterDistance = (int)( RenraNia.Drawing.GraphicsUnitConvert.FromTwips( (double)rtfDocument.FooterDistance , GraphicsUnit.Inch ) * 100 );
							ConvertElements( element , document , footerElement.Elements , format );
						}
					}
					continue;
				}
				#endregion
				#region  文档段落
				if ( element is RtfDomParagraph )
				{
					RtfDomParagraph paragraph = (RtfDomParagraph)element;
					// The paragraph style is built before the children are converted, and the
					// paragraph's own format becomes the inherited format for its text runs.
					RenraNia.Writer.Dom.DocumentContentStyle paragraphStyle = CreateContentStyle( paragraph.Format , document.DocumentGraphicsUnit , rtfDocument );
					ConvertElements( element , document , elements , paragraph.Format );
					// The flag goes after the paragraph's content, so it closes the paragraph in
					// the flat element list; with AddFlagForGeneratedParagraph false, generated
					// paragraphs merge into the next paragraph.
					if ( paragraph.IsGenerated == false || AddFlagForGeneratedParagraph )
					{
						RenraNia.Writer.Dom.XTextParagraphFlagElement flag = new XTextParagraphFlagElement();
						flag.StyleIndex = document.ContentStyles.GetStyleIndex( paragraphStyle );
						elements.Add( flag );
					}
					continue;
				}
				#endregion
				#region 文本
				if ( element is RtfDomText )
				{
					RtfDomText textElement = (RtfDomText)element;
					// Hidden runs and runs with null or empty text produce no elements.
					if ( !textElement.Format.Hidden && textElement.Text != null && textElement.Text.Length > 0 )
					{
						// Copying the inherited NativeStyleIndex into the run's own format changes
						// the RTF object, so CreateContentStyle looks up extended attributes under
						// the paragraph's style.
						bool setStyleIndex = ( format != null ) && ( format.NativeStyleIndex >= 0 ) && ( textElement.Format != null );
						if ( setStyleIndex )
						{
							textElement.Format.NativeStyleIndex = format.NativeStyleIndex;
						}
						RenraNia.Writer.Dom.DocumentContentStyle textStyle = CreateContentStyle( textElement.Format , document.DocumentGraphicsUnit , rtfDocument );
						string m_Text = textElement.Text;
						// Only a run longer than one character starting with one of the four shape
						// characters is checked; a single shape character stays plain text.
						if ( m_Text.Length > 1
							&& ( m_Text[ 0 ] == '○' || m_Text[ 0 ] == '□' || m_Text[ 0 ] == '△' || m_Text[ 0 ] == '◇' ) )
						{
							// 带圈字符由后面紧跟的域确定
							bool enclosed = false;
							// The enclosing marker counts only when the very next sibling is a
							// field whose instruction contains the EnclosedCharacter keyword; a
							// run that is last in its parent never qualifies.
							int index = parent.Elements.IndexOf( element );
							if ( index < parent.Elements.Count - 1 )
							{
								RtfDomField nextField = parent.Elements[ index + 1 ] as RtfDomField;
								if ( nextField != null
									&& nextField.Instruction != null
									&& nextField.Instruction.IndexOf( FieldKeywords.EnclosedCharacter ) >= 0 )
								{
									enclosed = true;
								}
							}
							if ( enclosed )
							{
								// A leading circle gives Circle and the square, triangle and
								// diamond all give Rectangle; the shape character is then cut off,
								// so a run starting with the circle followed by 5 keeps only 5
								// with a circled style.
								if ( m_Text[ 0 ] == '○' )
								{
									textStyle.CharacterCircle = CharacterCircleStyles.Circle;
								}
								else
								{
									textStyle.CharacterCircle = CharacterCircleStyles.Rectangle;
								}
								m_Text = m_Text.Substring( 1 );
							}
						}
						int m_StyleIndex = document.ContentStyles.GetStyleIndex( textStyle );
						// CreateTextElements turns the string into text elements that all share
						// the one style index.
						elements.AddRange( document.CreateTextElements( m_Text , m_StyleIndex ) );
					}
					continue;
				}
				#endregion
				#region image
				if ( element is RtfDomImage )
				{
					RtfDomImage image = (RtfDomImage)element;
					RenraNia.Writer.Dom.XTextImageElement imageElement = new XTextImageElement();
					imageElement.OwnerDocument = document;
					imageElement.Image = new XImageValue( image.Data );
					RenraNia.Writer.Dom.DocumentContentStyle imageStyle = CreateContentStyle( image.Format , document.DocumentGraphicsUnit , rtfDocument );
					imageElement.StyleIndex = document.ContentStyles.GetStyleIndex( imageStyle );
					// Width and height start from the image's own twip size and may be replaced by
					// an enclosing shape's size below.
					imageElement.Width = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( image.Width , document.DocumentGraphicsUnit );
					imageElement.Height = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( image.Height , document.DocumentGraphicsUnit );
					// 图片位于图形中时使用图形的大小
					RtfDomElement ancestor = image.Parent;
					int level = 0;
					// The post-increment test lets four ancestors be checked, image.Parent and
					// three above it; the nearest RtfDomShape among them wins, and a shape further
					// up is ignored.
					while ( ancestor != null && level++ < 4 )
					{
						if ( ancestor is RtfDomShape )
						{
							RtfDomShape shape = (RtfDomShape)ancestor;
							imageElement.Width = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( shape.Width , document.DocumentGraphicsUnit );
							imageElement.Height = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( shape.Height , document.DocumentGraphicsUnit );
							break;
						}
						ancestor = ancestor.Parent;
					}
					elements.Add( imageElement );
					continue;
				}
				#endregion
				#region Node is object
				if ( element is RtfDomObject )
				{
					RtfDomObject rtfObject = (RtfDomObject)element;
					// Objects whose class name starts with the element type prefix carry a
					// serialized writer element; the rest of the name is the .NET type name.
					if ( rtfObject.ClassName != null && rtfObject.ClassName.StartsWith( WriterConstants.ElementTypePrefix ) )
					{
						// With throwOnError true and ignoreCase true, a name that does not resolve
						// throws instead of returning null; a resolved type that is not an
						// XTextElement is skipped and adds nothing.
						System.Type elementType = Type.GetType( rtfObject.ClassName.Substring( WriterConstants.ElementTypePrefix.Length ) , true , true );
						if ( elementType != null && typeof( XTextElement ).IsAssignableFrom( elementType ) )
						{
							if ( rtfObject.Content != null && rtfObject.Content.Length != 0 )
							{
								// The object's bytes are read as UTF-8 XML text; DTDs are ignored
								// and no resolver is set, so external references are not fetched
								// during deserialization.
								System.IO.StringReader reader = new System.IO.StringReader( System.Text.Encoding.UTF8.GetString( rtfObject.Content ) );
								System.Xml.Serialization.XmlSerializer serializer = z0ZzZzwsj.z0ldk( elementType );
								XmlReaderSettings settings = new XmlReaderSettings();
								settings.DtdProcessing = DtdProcessing.Ignore;
								settings.XmlResolver = null;
								XTextElement newElement = null;
								using ( XmlReader xmlReader = XmlReader.Create( reader , settings ) )
								{
									newElement = (XTextElement)serializer.Deserialize( xmlReader );
								}
								if ( newElement != null )
								{
									newElement.OwnerDocument = document;
								}
								elements.Add( newElement );
							}
							else
							{
								// With no content bytes a default instance is created instead,
								// which needs a public parameterless constructor on the resolved
								// type.
								XTextElement newElement = (XTextElement)Activator.CreateInstance( elementType );
								newElement.OwnerDocument = document;
								elements.Add( newElement );
							}
						}
					}
					else
					{
						// Other objects contribute only their rendered result: the first child
						// container named Result is converted with a copy of the format, and later
						// Result containers are ignored.
						foreach ( RtfDomElement child in element.Elements )
						{
							if ( child is RtfDomElementContainer
								&& ( (RtfDomElementContainer)child ).Name == ContainerNames.Result )
							{
								ConvertElements( child , document , elements , format.Clone() );
								break;
							}
						}
					}
					continue;
				}
				#endregion
				#region 域
				if ( element is RtfDomField )
				{
					RtfDomField field = (RtfDomField)element;
					// Fields without a cached result are dropped completely.
					if ( field.Result != null )
					{
						string instruction = field.Instruction;
						// The instruction must equal the keyword exactly; the page number and page
						// count become page-info elements that the writer evaluates, not the
						// cached text.
						if ( instruction == PageFieldKeywords.Page )
						{
							RenraNia.Writer.Dom.XTextPageInfoElement pageInfo = new XTextPageInfoElement();
							pageInfo.ValueType = RenraNia.Writer.Dom.PageInfoValueType.PageIndex;
							elements.Add( pageInfo );
						}
						else if ( instruction == PageCountFieldKeywords.NumPages )
						{
							RenraNia.Writer.Dom.XTextPageInfoElement pageInfo = new XTextPageInfoElement();
							pageInfo.ValueType = RenraNia.Writer.Dom.PageInfoValueType.NumOfPages;
							elements.Add( pageInfo );
						}
						else
						{
							// Any other field falls back to its cached result content, so its
							// instruction is lost.
							ConvertElements( field.Result , document , elements , format.Clone() );
						}
					}
					continue;
				}
				#endregion
				#region  表格
				if ( element is RtfDomTable )
				{
					RtfDomTable rtfTable = (RtfDomTable)element;
					// Tables with no rows or no columns are skipped without adding anything.
					if ( rtfTable.Elements.Count == 0 || rtfTable.Columns.Count == 0 )
					{
						continue;
					}
					RenraNia.Writer.Dom.XTextTableElement table = new XTextTableElement();
					table.CompressOwnerLineSpacing = true;
					elements.Add( table );
					float m_ViewWidth = 0;
					foreach ( RtfDomTableColumn rtfColumn in rtfTable.Columns )
					{
						RenraNia.Writer.Dom.XTextTableColumnElement column = table.CreateColumnInstance();
						column.Parent = table;
						column.Width = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfColumn.Width , document.DocumentGraphicsUnit );
						m_ViewWidth += column.Width;
						table.Columns.Add( column );
					}
					float m_ClientWidth = document.PageSettings.ViewClientWidth;
					// Columns are scaled down only when their total exceeds the client width by
					// less than 10 percent; e.g. client width 1000 and columns 600 and 450 (total
					// 1050) give a rate of about 0.952, so about 571.4 and 428.6, while a total of
					// 1100 or more stays unchanged.
					if ( ( m_ViewWidth > m_ClientWidth ) && ( m_ViewWidth < ( m_ClientWidth * 1.1 ) ) )
					{
						float m_Rate = m_ClientWidth / m_ViewWidth;
						foreach ( RenraNia.Writer.Dom.XTextTableColumnElement column in table.Columns )
						{
							column.Width = column.Width * m_Rate;
						}
					}
					foreach ( RtfDomTableRow rtfRow in rtfTable.Elements )
					{
						RenraNia.Writer.Dom.XTextTableRowElement row = table.CreateRowInstance();
						row.Height = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( rtfRow.Height , document.DocumentGraphicsUnit );
						// A row's style carries only its background color.
						RenraNia.Writer.Dom.DocumentContentStyle m_RowStyle = new DocumentContentStyle();
						m_RowStyle.BackgroundColor = rtfRow.Format.BackColor;
						row.StyleIndex = document.ContentStyles.GetStyleIndex( m_RowStyle );
						table.Rows.Add( row );
						foreach ( RtfDomTableCell rtfCell in rtfRow.Elements )
						{
							RenraNia.Writer.Dom.XTextTableCellElement cell = table.CreateCellInstance();
							row.Cells.Add( cell );
							cell.RowSpan = rtfCell.RowSpan;
							cell.ColSpan = rtfCell.ColSpan;
							RenraNia.Writer.Dom.DocumentContentStyle m_CellStyle = CreateContentStyle( rtfCell.Format , document.DocumentGraphicsUnit , rtfDocument );
							m_CellStyle.PaddingTop = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(rtfCell.PaddingTop, document.DocumentGraphicsUnit);
							m_CellStyle.PaddingRight = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(rtfCell.PaddingRight, document.DocumentGraphicsUnit);
							m_CellStyle.PaddingBottom = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(rtfCell.PaddingBottom, document.DocumentGraphicsUnit);
							m_CellStyle.PaddingLeft = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(rtfCell.PaddingLeft, document.DocumentGraphicsUnit);
							// Vertical alignments other than the three mapped values leave the
							// style's default alignment.
							if ( rtfCell.VerticalAlignment == RtfVerticalAlignment.Top )
							{
								m_CellStyle.VerticalAlign = VerticalAlignStyle.Top;
							}
							else if ( rtfCell.VerticalAlignment == RtfVerticalAlignment.Middle )
							{
								m_CellStyle.VerticalAlign = VerticalAlignStyle.Middle;
							}
							else if ( rtfCell.VerticalAlignment == RtfVerticalAlignment.Bottom )
							{
								m_CellStyle.VerticalAlign = VerticalAlignStyle.Bottom;
							}
							cell.StyleIndex = document.ContentStyles.GetStyleIndex( m_CellStyle );
							// Cells covered by another cell's span get no content, and the cell's
							// own format, not the inherited one, is passed to its content.
							if ( rtfCell.OverrideCell == null )
							{
								ConvertElements( rtfCell , document , cell.Elements , rtfCell.Format );
							}
							cell.FixElements();
						}
					}
					// Span state is computed only after all rows and cells exist; cells found
					// covered then take the covering cell's style index so borders and background
					// match across the merge.
					table.UpdateSpanRequired = true;
					table.UpdateCellSpanState();
					foreach ( RenraNia.Writer.Dom.XTextTableCellElement cell in table.Cells )
					{
						if ( cell.IsOverrided )
						{
							cell.StyleIndex = cell.OverrideCell.StyleIndex;
						}
					}
					continue;
				}
				#endregion
				#region  图形
				// Shapes and shape groups add no element of their own; their children go straight
				// into the current list, and an image inside picks up the shape's size through its
				// ancestor search.
				if ( element is RtfDomShape )
				{
					ConvertElements( element , document , elements , format.Clone() );
					continue;
				}
				if ( element is RtfDomShapeGroup )
				{
					ConvertElements( element , document , elements , format.Clone() );
					continue;
				}
				#endregion
				if ( element is RtfDomLineBreak )
				{
					elements.Add( new RenraNia.Writer.Dom.XTextLineBreakElement() );
				}
				else if ( element is RtfDomPageBreak )
				{
					elements.Add( new RenraNia.Writer.Dom.XTextPageBreakElement() );
				}
				else
				{
					#region Node is Element
					if ( element.Elements != null && element.Elements.Count > 0 )
					{
						ConvertElements( element , document , elements , format.Clone() );
					}
					#endregion
				}
			}
		}

		/// <summary>
		/// Clears the target first and then runs ImportDocument, which clears it again and rebuilds
		/// it from the loaded RTF.
		/// </summary>
		public void ClearAndImport ( RenraNia.Writer.Dom.XTextDocument document )
		{
			document.Clear();
			ImportDocument( document );
		}

		#region -- Load --
		/// <summary>
		///  从保存的内容中加载文档
		/// </summary>
		/// <param name="reader">文本读取器</param>
		public virtual bool Load ( System.IO.TextReader reader )
		{
			// Parses the RTF text into rtfDocument and lets it fix up its own element tree; true
			// is returned whenever both calls finish without throwing.
			rtfDocument.Load( reader );
			rtfDocument.FixElements( rtfDocument );
			return true;
		}
		#endregion

		/// <summary>
		/// Builds a new DocumentContentStyle from one RTF format; unit is the target unit for every
		/// twip value. A null format throws ArgumentNullException, and document must not be null
		/// because its tables are read directly.
		/// </summary>
		public static RenraNia.Writer.Dom.DocumentContentStyle CreateContentStyle ( RtfFormatInfo format , System.Drawing.GraphicsUnit unit , RtfDomDocument document )
		{
			if ( format == null )
			{
				throw new ArgumentNullException( nameof( format ) );
			}
			RenraNia.Writer.Dom.DocumentContentStyle style = new RenraNia.Writer.Dom.DocumentContentStyle();
			// Extended attributes are keyed by the format's native style index; a present
			// OutlineLevel string goes through Convert.ToInt32, which throws on non-numeric text.
			bool hasAttributes = ( document.ExtendedAttributes != null ) && document.ExtendedAttributes.ContainsKey( format.NativeStyleIndex );
			if ( hasAttributes )
			{
				System.Collections.Generic.Dictionary<string , string> attributes = document.ExtendedAttributes[ format.NativeStyleIndex ];
				if ( attributes != null )
				{
					if ( attributes.ContainsKey( StyleAttributeNames.OutlineLevel ) )
					{
						string value = attributes[ StyleAttributeNames.OutlineLevel ];
						if ( string.IsNullOrEmpty( value ) == false )
						{
							style.ParagraphOutlineLevel = System.Convert.ToInt32( value );
						}
					}
				}
			}
			// A non-negative list level marks the paragraph as multilevel with that level.
			if ( format.ListLevel >= 0 )
			{
				style.ParagraphMultiLevel = true;
				style.ParagraphListLevel = format.ListLevel;
			}
			if ( format.ListOverrideIndex >= 0 )
			{
				RtfListOverride listOverride = document.ListOverrideTable.GetById( format.ListOverrideIndex );
				if ( listOverride != null )
				{
					RtfList list = document.ListTable.GetById( listOverride.ListId );
					if ( list != null )
					{
						RtfListLevel level = list.GetLevel( format.ListLevel );
						// A level whose number type is 255 gives a bulleted list here, but when
						// the same override and list are found again below, ToListStyle's result
						// replaces this value.
						if ( level != null && level.NumberType == 255 )
						{
							style.ParagraphListStyle = RenraNia.Drawing.ParagraphListStyle.BulletedList;
						}
					}
				}
			}
			// Alignments other than the four mapped values leave the style's default alignment.
			switch ( format.Alignment )
			{
				case RtfAlignment.Left:
					style.Align = RenraNia.Drawing.DocumentContentAlignment.Left;
					break;
				case RtfAlignment.Center:
					style.Align = RenraNia.Drawing.DocumentContentAlignment.Center;
					break;
				case RtfAlignment.Right:
					style.Align = RenraNia.Drawing.DocumentContentAlignment.Right;
					break;
				case RtfAlignment.Justify:
					style.Align = RenraNia.Drawing.DocumentContentAlignment.Justify;
					break;
				default:
					break;
			}
			style.BackgroundColor = format.BackColor;
			// Pure white shading is stored as Transparent, so white is treated as no background.
			if ( format.BackColor == System.Drawing.Color.White )
			{
				style.BackgroundColor = System.Drawing.Color.Transparent;
			}
			style.Bold = format.Bold;
			style.BorderBottom = format.Border;
			style.BorderLeft = format.Border;
			style.BorderTop = format.Border;
			style.BorderRight = format.Border;
			style.Color = format.TextColor;
			// 处理边框设置
			style.BorderLeft = format.BorderLeft;
			style.BorderTop = format.BorderTop;
			style.BorderRight = format.BorderRight;
			style.BorderBottom = format.BorderBottom;
			style.BorderWidth = format.BorderWidth;
			style.SpacingAfterParagraph = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(format.SpacingAfter, unit);
			// When any side has a border the width read from the format is replaced by 2 for thick
			// borders and 1 otherwise.
			if ( format.BorderLeft || format.BorderTop || format.BorderBottom || format.BorderRight )
			{
				if ( format.BorderThick )
				{
					style.BorderWidth = 2.0f;
				}
				else
				{
					style.BorderWidth = 1.0f;
				}
			}
			style.BorderColor = format.BorderColor;
			style.BorderStyle = format.BorderStyle;
			style.BorderSpacing = format.BorderSpacing;
			style.SpacingBeforeParagraph = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(format.SpacingBefore, unit);

			#region 设置行间距
			// Zero spacing means single; a negative value is kept as a specified spacing converted
			// from twips, still negative.
			if ( format.LineSpacing == 0 )
			{
				style.LineSpacingStyle = LineSpacingStyle.SpaceSingle;
			}
			else if ( format.LineSpacing < 0 )
			{
				style.LineSpacingStyle = LineSpacingStyle.SpaceSpecify;
				style.LineSpacing = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(format.LineSpacing, unit);
			}
			else if ( format.LineSpacingMultiple )
			{
				style.LineSpacingStyle = LineSpacingStyle.SpaceMultiple;
				// In multiple mode 240 twips is one line, so 360 gives 1.5 lines.
				style.LineSpacing = format.LineSpacing / 240f;
			}
			else
			{
				style.LineSpacingStyle = LineSpacingStyle.SpaceExactly;
				style.LineSpacing = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(format.LineSpacing, unit);
			}
			#endregion

			style.Link = format.Link;
			if ( format.ListOverrideIndex >= 0 )
			{
				// 设置列表样式
				RtfListOverride listOverride = document.ListOverrideTable.GetById( format.ListOverrideIndex );
				if ( listOverride != null )
				{
					RtfList list = document.ListTable.GetById( listOverride.ListId );
					if ( list != null )
					{
						style.ParagraphListStyle = ToListStyle( list );
					}
				}
			}
			style.LeftIndent = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(format.LeftIndent, unit);
			style.Spacing = RenraNia.Drawing.GraphicsUnitConvert.FromTwips( format.CharacterSpacing , unit );
			style.FirstLineIndent = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(format.FirstLineIndent, unit);
			style.RightIndent = RenraNia.Drawing.GraphicsUnitConvert.FromTwips(format.RightIndent, unit);
			style.FontName = format.FontName;
			style.FontSize = format.FontSize;
			style.Italic = format.Italic;
			style.Underline = format.Underline;
			style.Strikeout = format.Strikeout;
			return style;
		}

		#region -- ToListStyle --
		/// <summary>
		/// 设置数值风格
		/// </summary>
		/// <param name="list">列表</param>
		/// <returns>列表样式</returns>
		internal static RenraNia.Drawing.ParagraphListStyle ToListStyle ( RtfList list )
		{
			// Maps the list's first level only to a paragraph list style; a list without a level 0
			// gives the plain ListNumberStyle.
			System.Collections.Generic.Dictionary<RenraNia.Drawing.ParagraphListStyle , string> m_Style = ParagraphListHelper.ListStyleSymbols;
			RtfListLevel level = list.GetLevel( 0 );
			if ( level == null )
			{
				return RenraNia.Drawing.ParagraphListStyle.ListNumberStyle;
			}
			switch ( (RtfLevelNumberType)level.NumberType )
			{
				case RtfLevelNumberType.Arabic:
					{
						// Arabic levels are matched by their level text against the known symbols
						// of the two Arabic variants, and any other text gives the plain number
						// style; both keys must exist in ListStyleSymbols or the indexer throws.
						bool m_HasText = !string.IsNullOrEmpty( level.Text );
						if ( m_HasText )
						{
							string m_Text = level.Text;
							if ( m_Style[ RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1 ] == m_Text )
							{
								return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1;
							}
							if ( m_Style[ RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic2 ] == m_Text )
							{
								return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic2;
							}
						}
						return RenraNia.Drawing.ParagraphListStyle.ListNumberStyle;
					}
				case RtfLevelNumberType.UppercaseRoman:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleUppercaseRoman;
				case RtfLevelNumberType.LowercaseRoman:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleLowercaseRoman;
				case RtfLevelNumberType.UppercaseLetter:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleUppercaseLetter;
				case RtfLevelNumberType.LowercaseLetter:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleLowercaseLetter;
				case RtfLevelNumberType.Arabic1:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic1;
				case RtfLevelNumberType.Arabic2:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleArabic2;
				case RtfLevelNumberType.Bullet:
					{
						// A bullet level picks its style from the first character of its text, and
						// an empty text gives the generic bulleted list.
						string m_Text = level.Text;
						if ( m_Text.Length > 0 )
						{
							return ParagraphListHelper.GetListStyleBySymbol( m_Text[ 0 ] );
						}
						return RenraNia.Drawing.ParagraphListStyle.BulletedList;
					}
				// Several RTF Chinese number types share one writer style: SimplifiedChinese1 and
				// 3 give SimpChinNum1, TraditionalChinese1, 4 and 5 give TradChinNum1, and
				// TraditionalChinese2 and 3 give TradChinNum2.
				case RtfLevelNumberType.SimplifiedChinese3:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleSimpChinNum1;
				case RtfLevelNumberType.TraditionalChinese5:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum1;
				case RtfLevelNumberType.Zodiac1:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleZodiac1;
				case RtfLevelNumberType.Zodiac2:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleZodiac2;
				case RtfLevelNumberType.TraditionalChinese1:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum1;
				case RtfLevelNumberType.TraditionalChinese2:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum2;
				case RtfLevelNumberType.SimplifiedChinese2:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleSimpChinNum2;
				case RtfLevelNumberType.SimplifiedChinese1:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleSimpChinNum1;
				case RtfLevelNumberType.TraditionalChinese3:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum2;
				case RtfLevelNumberType.TraditionalChinese4:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyleTradChinNum1;
				// A level with no number is shown as a bulleted list, and any type not listed
				// falls back to the plain number style.
				case RtfLevelNumberType.NoNumber:
					return RenraNia.Drawing.ParagraphListStyle.BulletedList;
				default:
					return RenraNia.Drawing.ParagraphListStyle.ListNumberStyle;
			}
		}
		#endregion
	}
}
