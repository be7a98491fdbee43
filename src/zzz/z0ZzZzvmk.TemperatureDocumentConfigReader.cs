/*
 * Fills a TemperatureDocumentConfig from the XML element the reader is positioned on, in a single
 * forward pass. z0qdk first walks that element's attributes and converts each recognised one into
 * a property of the config passed in. It then walks the child elements, handing each nested object
 * and each list item to the z0qdk overload for that item's type. Every nested call reads from the
 * same reader, obtained through z0jdk on the first argument, so each call must leave the reader
 * just past the element it consumed. The config is filled in place and returned, so any property
 * with no matching attribute or child keeps the value it already had.
 */
namespace zzz
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml;
	using RenraNia.TemperatureChart;

	static public partial class z0ZzZzvmk
	{
		/// <summary>
		/// Expects the reader on the start tag of the config element and leaves it after that
		/// element's end tag, or after the tag itself when it is empty. Attributes are read before
		/// child elements because XmlReader exposes attributes only while it sits on the start tag.
		/// </summary>
		internal static TemperatureDocumentConfig z0qdk( z0ZzZzxmk p0 , TemperatureDocumentConfig p1 )
		{
			// The same reader instance is used by every recursive call, and each call advances it,
			// so no other code may move it while this method runs.
			XmlReader reader = p0.z0jdk();
			// Attributes whose names match none of the branches below are passed over silently.
			// Their properties are left untouched, and no error is raised.
			while ( reader.MoveToNextAttribute() )
			{
				string attrName = reader.LocalName;
				// The cast to object makes == a reference comparison. An attribute therefore
				// matches only when LocalName is the very same string instance as the field. A
				// name that is equal in text but is a different instance falls through every
				// branch unmatched.
				if (attrName == ( object ) z0vdk )
				{
					p1.GridLineColor = z0ZzZzxbj.z0zfk( reader.Value , z0wyk );
				}
				else if (attrName == ( object ) z0uik_caldavel20250110151206 )
				{
					// The same conversion helper also serves GridYSplitNum, the image pixel sizes
					// and ShadowPointDetectSeconds. SymbolSize and the other size, width and
					// padding properties use z0ldk instead.
					p1.NumOfDaysInOnePage = z0ZzZzcmk.z0jdk( reader.Value );
				}
				else if (attrName == ( object ) z0nok )
				{
					p1.PageIndexText = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0zuk )
				{
					p1.SymbolSize = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0tbj )
				{
					p1.Title = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0kbj )
				{
					// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", allowing
					// surrounding whitespace, and throws FormatException for anything else. For
					// example, "True" throws and aborts the whole read.
					p1.AllowUserCollapseZone = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0bwj )
				{
					p1.BackColor = z0ZzZzxbj.z0zfk( reader.Value , z0tfj );
				}
				else if (attrName == ( object ) z0rmk )
				{
					p1.BigTitleFontSize = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0ykj )
				{
					p1.BigVerticalGridLineColor = z0ZzZzxbj.z0zfk( reader.Value , z0izk );
				}
				else if (attrName == ( object ) z0rlj )
				{
					p1.BigVerticalGridLineWidth = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0juj )
				{
					p1.BothBlackWhenPrint = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0zqk )
				{
					p1.DataGridBottomPadding = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0kij )
				{
					p1.DataGridTopPadding = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0bhj )
				{
					p1.DateFormatString = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0uij )
				{
					p1.DateFormatStringForCrossMonth = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0cej )
				{
					p1.DateFormatStringForCrossWeek = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0qgj )
				{
					p1.DateFormatStringForCrossYear = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0guj )
				{
					p1.DateFormatStringForFirstIndexFirstPage = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0wmj )
				{
					p1.DateFormatStringForFirstIndexOtherPage = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0xaj )
				{
					p1.DebugMode = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0dek )
				{
					// The helper's result is cast straight to the enum type. Each enum property
					// passes its own second argument, for example z0wej here and z0xok for
					// HeaderLabelLineAlignment.
					p1.EditValuePointMode = ( RenraNia.TemperatureChart.EditValuePointEventHandleMode ) z0ZzZzcmk.z0zfk( reader.Value , z0wej );
				}
				else if (attrName == ( object ) z0cbk )
				{
					p1.EnableCustomValuePointSymbol = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0kfj )
				{
					p1.EnableDataGridLinearAxisMode = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0bqk )
				{
					p1.EnableExtMouseMoveEvent = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0auk )
				{
					p1.ExtendDaysForTimeLine = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0mnk )
				{
					p1.FontName = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0qvj )
				{
					p1.FontSize = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0frj )
				{
					p1.FooterDescription = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0jok )
				{
					p1.ForeColor = z0ZzZzxbj.z0zfk( reader.Value , z0wyk );
				}
				else if (attrName == ( object ) z0tgj )
				{
					p1.GridBackColor = z0ZzZzxbj.z0zfk( reader.Value , z0tfj );
				}
				else if (attrName == ( object ) z0dtj )
				{
					p1.GridYSplitNum = z0ZzZzcmk.z0jdk( reader.Value );
				}
				else if (attrName == ( object ) z0drj_caldavel20250110151206 )
				{
					p1.HeaderLabelLineAlignment = ( System.Drawing.StringAlignment ) z0ZzZzcmk.z0zfk( reader.Value , z0xok );
				}
				else if (attrName == ( object ) z0ejj )
				{
					p1.IllegalTextEndCharForLinux = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0apk )
				{
					p1.ImagePixelHeight = z0ZzZzcmk.z0jdk( reader.Value );
				}
				else if (attrName == ( object ) z0umk )
				{
					p1.ImagePixelWidth = z0ZzZzcmk.z0jdk( reader.Value );
				}
				else if (attrName == ( object ) z0yqj )
				{
					p1.LineWidthZoomRateWhenPrint = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0fyj )
				{
					p1.LinkVisualStyle = ( RenraNia.TemperatureChart.DocumentLinkVisualStyle ) z0ZzZzcmk.z0zfk( reader.Value , z0oqj );
				}
				else if (attrName == ( object ) z0fpk )
				{
					p1.PageBackColor = z0ZzZzxbj.z0zfk( reader.Value , z0hwj );
				}
				else if (attrName == ( object ) z0myk )
				{
					// Unlike the other enum properties, PageTitlePosition goes through a helper
					// that is generic over the enum type rather than through a cast.
					p1.PageTitlePosition = z0ZzZzgpj<RenraNia.Drawing.PageTitlePosition>.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0kwj )
				{
					p1.Readonly = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0kuj )
				{
					p1.SQLTextForHeaderLabel = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0ypj )
				{
					p1.SelectionMode = ( RenraNia.TemperatureChart.DCTimeLineSelectionMode ) z0ZzZzcmk.z0zfk( reader.Value , z0pak );
				}
				else if (attrName == ( object ) z0hqj )
				{
					p1.ShadowPointDetectSeconds = z0ZzZzcmk.z0jdk( reader.Value );
				}
				else if (attrName == ( object ) z0lej )
				{
					p1.ShowIcon = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0iwj )
				{
					p1.ShowTooltip = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if (attrName == ( object ) z0ixk )
				{
					p1.SpecifyEndDate = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0qwk )
				{
					p1.SpecifyStartDate = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0tdj )
				{
					p1.SpecifyTickWidth = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0eik )
				{
					p1.SpecifyTitleHeight = z0ZzZzcmk.z0ldk( reader.Value );
				}
				else if (attrName == ( object ) z0dbk )
				{
					p1.TickUnit = ( RenraNia.TemperatureChart.DCTimeUnit ) z0ZzZzcmk.z0zfk( reader.Value , z0hsj );
				}
				else if (attrName == ( object ) z0zak )
				{
					p1.TitleForToolTip = p0.z0zfk( reader.Value );
				}
				else if (attrName == ( object ) z0zmj )
				{
					p1.Version = p0.z0zfk( reader.Value );
				}
			}
			// MoveToNextAttribute leaves the reader on the last attribute. IsEmptyElement and
			// ReadStartElement need it back on the element node.
			reader.MoveToElement();
			if ( reader.IsEmptyElement )
			{
				// For a tag such as <X a="1"/>, Skip moves past the tag. The config then returns
				// with only its attribute values set.
				reader.Skip();
				return p1;
			}
			// ReadStartElement consumes the start tag. MoveToContent then skips whitespace,
			// comments and processing instructions so that the loop starts on real content.
			reader.ReadStartElement();
			// 处理子节点
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			// The loop ends at the parent's end tag, or at None if the input runs out. Each branch
			// must move the reader past the child it handles, because MoveToContent does not move
			// off an element node and the loop would otherwise see the same element again.
			while ( nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None )
			{
				if ( nodeType == XmlNodeType.Element )
				{
					string elementName = reader.LocalName;
					if (elementName == ( object ) z0yuk )
					{
						// An empty tag that still carries attributes is parsed, since its
						// attributes hold values. Only a bare empty tag is skipped, and the
						// property keeps its old value.
						if ( reader.IsEmptyElement && reader.AttributeCount == 0 )
						{
							reader.Skip();
						}
						else
						{
							// The z0qdk overload for DocumentPageSettings reads this child's
							// attributes and content, and consumes its end tag, before control
							// returns here.
							p1.PageSettings = z0qdk( p0 , new DocumentPageSettings() );
						}
					}
					else if (elementName == ( object ) z0zrj )
					{
						// For list children, any empty tag is skipped, whether or not it has
						// attributes. So <FooterLines/> leaves FooterLines as it was, while
						// <FooterLines></FooterLines> replaces it with a new empty list.
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							TitleLineInfoList footerLines = new TitleLineInfoList();
							// The new list is assigned before it is filled. Any previous
							// FooterLines content is discarded even if no item is read.
							p1.FooterLines = footerLines;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									// Footer lines and header lines use the same item element name
									// z0ohj, and both are read as TitleLineInfo.
									if (reader.LocalName == ( object ) z0ohj )
									{
										footerLines.Add( z0qdk( p0 , new TitleLineInfo() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(footerLines, reader.LocalName );
									}
								}
								// Re-reads the node type after each item so that the while
								// condition sees the reader's new position.
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else if (elementName == ( object ) z0stk )
					{
						if ( reader.IsEmptyElement && reader.AttributeCount == 0 )
						{
							reader.Skip();
						}
						else
						{
							// The same rule as for page settings applies: an empty GridYSplitInfo
							// tag with attributes is still read.
							p1.GridYSplitInfo = z0qdk( p0 , new GridYSplitInfo() );
						}
					}
					else if (elementName == ( object ) z0fsk )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							HeaderLabelInfoList headerLabels = new HeaderLabelInfoList();
							p1.HeaderLabels = headerLabels;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									// Header labels share the item name z0mtj with the Labels
									// list, but are built as HeaderLabelInfo rather than
									// DCTimeLineLabel.
									if (reader.LocalName == ( object ) z0mtj )
									{
										headerLabels.Add( z0qdk( p0 , new HeaderLabelInfo() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(headerLabels, reader.LocalName );
									}
								}
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else if (elementName == ( object ) z0fck )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							TitleLineInfoList headerLines = new TitleLineInfoList();
							p1.HeaderLines = headerLines;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0ohj )
									{
										headerLines.Add( z0qdk( p0 , new TitleLineInfo() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(headerLines, reader.LocalName );
									}
								}
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else if (elementName == ( object ) z0lbj )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							DCTimeLineImageList images = new DCTimeLineImageList();
							p1.Images = images;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0rdk )
									{
										images.Add( z0qdk( p0 , new DCTimeLineImage() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(images, reader.LocalName );
									}
								}
								else
								{
									// Only this list skips non-element content such as text
									// between images, so that the loop still advances past it.
									reader.Skip();
								}
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else if (elementName == ( object ) z0ask )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							DCTimeLineLabelList labels = new DCTimeLineLabelList();
							p1.Labels = labels;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0mtj )
									{
										labels.Add( z0qdk( p0 , new DCTimeLineLabel() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(labels, reader.LocalName );
									}
								}
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else if (elementName == ( object ) z0zdj )
					{
						if ( reader.IsEmptyElement && reader.AttributeCount == 0 )
						{
							reader.Skip();
						}
						else
						{
							// The page index font is read by the XFontValue overload. An empty tag
							// with attributes still sets a new font.
							p1.PageIndexFont = z0qdk( p0 , new RenraNia.Drawing.XFontValue() );
						}
					}
					else if (elementName == ( object ) z0xmj )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							TickInfoList ticks = new TickInfoList();
							p1.Ticks = ticks;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0xqk )
									{
										// Each tick item must use the element name z0xqk. Any
										// other child name goes to the ignore call and is not
										// added.
										ticks.Add( z0qdk( p0 , new TickInfo() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(ticks, reader.LocalName );
									}
								}
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else if (elementName == ( object ) z0ewk )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							YAxisInfoList yAxisInfos = new YAxisInfoList();
							p1.YAxisInfos = yAxisInfos;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0dmj )
									{
										// Y-axis entries are appended in document order, so the
										// list order matches the XML order.
										yAxisInfos.Add( z0qdk( p0 , new YAxisInfo() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(yAxisInfos, reader.LocalName );
									}
								}
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else if (elementName == ( object ) z0mmk )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip();
						}
						else
						{
							TimeLineZoneInfoList zones = new TimeLineZoneInfoList();
							p1.Zones = zones;
							reader.ReadStartElement();
							reader.MoveToContent();
							XmlNodeType childType = reader.NodeType;
							while ( childType != XmlNodeType.EndElement && childType != XmlNodeType.None )
							{
								if ( childType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0flj )
									{
										// Zone items are built fresh for each element. An
										// attribute missing from one item does not inherit a value
										// from an earlier item.
										zones.Add( z0qdk( p0 , new TimeLineZoneInfo() ) );
									}
									else
									{
										// 忽略该子节点
										p0.z0zfk(zones, reader.LocalName );
									}
								}
								reader.MoveToContent();
								childType = reader.NodeType;
							}
							//结束循环
							reader.ReadEndElement();
						}
					}
					else
					{
						// 忽略该子节点
						p0.z0zfk(p1, elementName );
					}
				}
				//循环控制变量
				reader.MoveToContent();
				// Re-reading the node type here is what drives the outer loop forward. The
				// ReadEndElement that follows consumes the config's own end tag, and throws
				// XmlException if the loop stopped at None instead.
				nodeType = reader.NodeType;
			}
			//结束循环
			reader.ReadEndElement();
			// Returns the same instance that was passed in, so a caller may preset defaults and
			// have only the values present in the XML overwrite them.
			return p1;
		}
	}
}
