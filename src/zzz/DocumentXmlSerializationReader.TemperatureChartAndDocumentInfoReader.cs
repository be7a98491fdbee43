using System;
using System.Drawing;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using RenraNia.Writer.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Script;
using System.Windows.Forms;

namespace zzz
{
	public partial class DocumentXmlSerializationReader : XmlSerializationReader
	{
		/// <summary>
		/// Builds a temperature chart element from the reader's current element. Attributes are
		/// read first, then child elements in any order. Unknown children go to UnknownNode and the
		/// read continues. Children that hold lists append to the element's existing list, so a
		/// repeated list element adds items rather than replacing them.
		/// </summary>
		protected internal RenraNia.Writer.Dom.XTextTemperatureChartElement z0bwk(bool p0, bool p1)
		{
			System.Xml.XmlReader xmlReader = base.Reader;
			RenraNia.Writer.Dom.XTextTemperatureChartElement xTextTemperatureChartElement = new RenraNia.Writer.Dom.XTextTemperatureChartElement();
			// Only the StyleIndex attribute is recognised. Other attributes are passed over
			// silently, with no UnknownNode call.
			while (xmlReader.MoveToNextAttribute())
			{
				string localName = xmlReader.LocalName;
				if (localName == this.z0avk)
				{
					xTextTemperatureChartElement.StyleIndex = XmlConvert.ToInt32(xmlReader.Value);
				}
			}
			// The reader must be moved back from the last attribute to the element itself, or
			// IsEmptyElement and ReadStartElement would act on an attribute node.
			xmlReader.MoveToElement();
			// A self-closing element yields an element carrying only the StyleIndex attribute
			// value. Skip consumes the tag so the caller's loop resumes at the next sibling.
			if (xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return xTextTemperatureChartElement;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			int num = 0;
			// CheckReaderCount compares this pair against the reader's progress on each pass. It
			// stops a pass that fails to advance the reader from looping forever.
			int readerCount = ReaderCount;
			// Testing for None as well stops the loop at end of input when the closing tag is
			// missing.
			while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement && xmlReader.NodeType != System.Xml.XmlNodeType.None)
			{
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
				{
					string localName2 = xmlReader.LocalName;
					if (localName2 == this.z0moj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// The list is created only when absent. A second attribute-list
							// element therefore appends to the list filled by the first.
							if (xTextTemperatureChartElement.Attributes == null)
							{
								xTextTemperatureChartElement.Attributes = new RenraNia.Writer.Dom.XAttributeList();
							}
							RenraNia.Writer.Dom.XAttributeList attributeList = xTextTemperatureChartElement.Attributes;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int num2 = 0;
							int readerCount2 = ReaderCount;
							while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement && xmlReader.NodeType != System.Xml.XmlNodeType.None)
							{
								if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
								{
									if (xmlReader.LocalName == this.z0ljh)
									{
										if (attributeList == null)
										{
											xmlReader.Skip();
										}
										else
										{
											// Each item element is read by its own reader. That
											// call consumes the item up to and including its end
											// tag.
											attributeList.Add(z0hqk(true, true));
										}
									}
									else
									{
										// Stray children inside the list are reported with no
										// owning object, because they belong to no item.
										UnknownNode(null, xmlReader.LocalName);
									}
								}
								else
								{
									UnknownNode(null, xmlReader.LocalName);
								}
								// Skips whitespace and comments so the next pass tests a real
								// element or end tag.
								xmlReader.MoveToContent();
								CheckReaderCount(ref num2, ref readerCount2);
							}
							// Consumes the list's closing tag. Without it, the outer loop would
							// see this end tag and stop early.
							ReadEndElement();
						}
					}
					else if (localName2 == this.z0yck)
					{
						// Numeric and boolean children check for an empty element first, because
						// XmlConvert throws FormatException on an empty string. String-valued
						// children skip this check, since ReadElementString returns an empty
						// string for an empty element.
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							((RenraNia.Writer.Dom.XTextElement)xTextTemperatureChartElement).z0kdk(XmlConvert.ToInt32(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0hfj)
					{
						((RenraNia.Writer.Dom.XTextElement)xTextTemperatureChartElement).ID = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0rxj)
					{
						xTextTemperatureChartElement.z0hdk(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName2 == this.z0suj)
					{
						xTextTemperatureChartElement.ToolTip = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0lwj)
					{
						xTextTemperatureChartElement.EmitDataFieldName = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0zhj)
					{
						xTextTemperatureChartElement.EmitDataSource = z0zwk(false, true);
					}
					else if (localName2 == this.z0jlh)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.z0ldk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0hmk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.Angle = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
						}
					}
					else if (localName2 == this.z0fbj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.ZOrderStyle = z0vdk(xmlReader.ReadElementString());
						}
					}
					else if (localName2 == this.z0llh)
					{
						xTextTemperatureChartElement.JavaScriptForClick = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0ctk)
					{
						xTextTemperatureChartElement.z0ldk(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName2 == this.z0dpk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// The expression list is fetched again after it is set, so items are
							// added to whatever instance the element holds.
							if (xTextTemperatureChartElement.z0edk() == null)
							{
								xTextTemperatureChartElement.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
							}
							RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressionInfoList = xTextTemperatureChartElement.z0edk();
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int num3 = 0;
							int readerCount3 = ReaderCount;
							while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement && xmlReader.NodeType != System.Xml.XmlNodeType.None)
							{
								if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
								{
									if (xmlReader.LocalName == this.z0hjj)
									{
										if (propertyExpressionInfoList == null)
										{
											xmlReader.Skip();
										}
										else
										{
											propertyExpressionInfoList.Add(z0fqk(true, true));
										}
									}
									else
									{
										UnknownNode(null, xmlReader.LocalName);
									}
								}
								else
								{
									UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								CheckReaderCount(ref num3, ref readerCount3);
							}
							ReadEndElement();
						}
					}
					else if (localName2 == this.z0jfj)
					{
						xTextTemperatureChartElement.ValueExpression = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0mek)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
							// surrounding whitespace allowed. Any other text throws.
							xTextTemperatureChartElement.Visible = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					}
					else if (localName2 == this.z0rrk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// Unrecognised print-visibility text is handled by z0qsk, not here.
							xTextTemperatureChartElement.PrintVisibility = z0qsk(xmlReader.ReadElementString());
						}
					}
					else if (localName2 == this.z0qtk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// Same lazy creation as the attribute list: repeated script-item
							// elements append to one list.
							if (xTextTemperatureChartElement.ScriptItems == null)
							{
								xTextTemperatureChartElement.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
							}
							RenraNia.Writer.Script.VBScriptItemList vBScriptItemList = xTextTemperatureChartElement.ScriptItems;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int num4 = 0;
							int readerCount4 = ReaderCount;
							while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement && xmlReader.NodeType != System.Xml.XmlNodeType.None)
							{
								if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
								{
									if (xmlReader.LocalName == this.z0hjj)
									{
										if (vBScriptItemList == null)
										{
											xmlReader.Skip();
										}
										else
										{
											vBScriptItemList.Add(z0iek(true, true));
										}
									}
									else
									{
										UnknownNode(null, xmlReader.LocalName);
									}
								}
								else
								{
									UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								CheckReaderCount(ref num4, ref readerCount4);
							}
							ReadEndElement();
						}
					}
					else if (localName2 == this.z0wpj)
					{
						xTextTemperatureChartElement.LinkInfo = z0sak(false, true);
					}
					else if (localName2 == this.z0vpk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.ContentReadonly = z0hqk(xmlReader.ReadElementString());
						}
					}
					else if (localName2 == this.z0bpk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.z0zfk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0tdj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.z0zfk(XmlConvert.ToInt32(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0kxj)
					{
						xTextTemperatureChartElement.z0zfk(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName2 == this.z0oyj)
					{
						xTextTemperatureChartElement.Name = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0mik)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.z0ldk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0xaj_jiejie20250110151206)
					{
						xTextTemperatureChartElement.z0kdk(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName2 == this.z0kkh)
					{
						xTextTemperatureChartElement.Width = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0tvj)
					{
						xTextTemperatureChartElement.Height = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					}
					else if (localName2 == this.z0knk)
					{
						xTextTemperatureChartElement.Document = z0zdk(false, true);
					}
					else if (localName2 == this.z0vqj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							xTextTemperatureChartElement.ChartPageIndex = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else
					{
						// Unknown child elements are reported against this element and skipped, so
						// files carrying extra data still load.
						UnknownNode(xTextTemperatureChartElement, localName2);
					}
				}
				else
				{
					UnknownNode(xTextTemperatureChartElement, xmlReader.LocalName);
				}
				xmlReader.MoveToContent();
				CheckReaderCount(ref num, ref readerCount);
			}
			// Consumes the element's own closing tag and leaves the reader on the following node
			// for the caller.
			ReadEndElement();
			return xTextTemperatureChartElement;
		}

		/// <summary>
		/// Reads a PointF from the current element. When p0 is true, an xsi:type other than the
		/// expected name throws. A missing xsi:type is accepted.
		/// </summary>
		protected internal System.Drawing.PointF z0ldk(bool p0)
		{
			System.Xml.XmlReader xmlReader = base.Reader;
			System.Xml.XmlQualifiedName xsiType = null;
			if (p0)
			{
				xsiType = GetXsiType();
			}
			if (p0)
			{
				string typeName = ((!(xsiType == null)) ? xsiType.Name : null);
				if (typeName != null && typeName != this.z0upk)
				{
					throw CreateUnknownTypeException(xsiType);
				}
			}
			PointF pointF;
			try
			{
				// Activator on a value type returns a zeroed struct. Any coordinate missing from
				// the XML therefore stays 0. For example, a point with only an X child of 5 reads
				// as (5, 0).
				pointF = (PointF)Activator.CreateInstance(typeof(PointF), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.CreateInstance, null, new object[0], null);
			}
			catch (MissingMethodException)
			{
				// Construction failures are rethrown as the serializer's own exceptions, so
				// callers see one exception family.
				throw CreateInaccessibleConstructorException(z0ZzZzezg.z0vdk);
			}
			catch (System.Security.SecurityException)
			{
				throw CreateCtorHasSecurityException(z0ZzZzezg.z0vdk);
			}
			// No attributes are read here, but the reader may still sit on an attribute after
			// GetXsiType. This returns it to the element.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return pointF;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			int num = 0;
			int readerCount = ReaderCount;
			while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement && xmlReader.NodeType != System.Xml.XmlNodeType.None)
			{
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
				{
					string localName = xmlReader.LocalName;
					if (localName == this.z0bkj)
					{
						// X and Y have no empty-element guard, so an empty X or Y child is handed
						// to z0ZzZzknk.z0kdk as an empty string.
						pointF.X = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0xok)
					{
						pointF.Y = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					}
					else
					{
						UnknownNode(pointF, localName);
					}
				}
				else
				{
					UnknownNode(pointF, xmlReader.LocalName);
				}
				xmlReader.MoveToContent();
				CheckReaderCount(ref num, ref readerCount);
			}
			ReadEndElement();
			return pointF;
		}

		/// <summary>
		/// Reads document metadata from child elements only. No attributes are examined, and a
		/// self-closing element yields a DocumentInfo with default values.
		/// </summary>
		protected internal RenraNia.Writer.Dom.DocumentInfo z0vwk(bool p0, bool p1)
		{
			System.Xml.XmlReader xmlReader = base.Reader;
			RenraNia.Writer.Dom.DocumentInfo documentInfo = new RenraNia.Writer.Dom.DocumentInfo();
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return documentInfo;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			int num = 0;
			int readerCount = ReaderCount;
			while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement && xmlReader.NodeType != System.Xml.XmlNodeType.None)
			{
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
				{
					string localName = xmlReader.LocalName;
					if (localName == this.z0pmk)
					{
						documentInfo.SubDocumentSettings = z0dak(false, true);
					}
					else if (localName == this.z0oyk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.Readonly = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0uhj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// The header line setting is the three-state value parsed by z0aqk, so
							// unrecognised text becomes True.
							documentInfo.ShowHeaderBottomLine = z0aqk(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0wvj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.z0zfk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					}
					else if (localName == this.z0opj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.KBEntryRangeMask = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0hfj)
					{
						documentInfo.ID = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0dyj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.IsTemplate = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0iik)
					{
						documentInfo.MRID = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0kzk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.TimeoutHours = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0tkj)
					{
						documentInfo.Version = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0fdj)
					{
						documentInfo.z0ldk_jiejie20250110151206(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName == this.z0pcj)
					{
						documentInfo.z0zfk(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName == this.z0bwj)
					{
						documentInfo.LicenseText = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0axj)
					{
						documentInfo.CreationTime = XmlSerializationReader.ToDateTime(xmlReader.ReadElementString());
					}
					else if (localName == this.z0gij)
					{
						documentInfo.LastModifiedTime = XmlSerializationReader.ToDateTime(xmlReader.ReadElementString());
					}
					else if (localName == this.z0quk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.z0zfk(XmlConvert.ToInt32(xmlReader.ReadElementString()));
						}
					}
					else if (localName == this.z0nuk)
					{
						// Date values go through XmlSerializationReader.ToDateTime without an
						// empty-element check, so an empty element reaches the converter as an
						// empty string.
						documentInfo.LastPrintTime = XmlSerializationReader.ToDateTime(xmlReader.ReadElementString());
					}
					else if (localName == this.z0prk)
					{
						documentInfo.Author = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0crj)
					{
						documentInfo.AuthorName = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0wej)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.AuthorPermissionLevel = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0nuj_jiejie20250110151206)
					{
						documentInfo.DepartmentID = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0qkj)
					{
						documentInfo.DepartmentName = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0zyj)
					{
						documentInfo.DocumentFormat = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0bpj)
					{
						documentInfo.DocumentType = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0iuk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.DocumentProcessState = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0cuj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.DocumentEditState = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0soj)
					{
						documentInfo.Comment = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0oaj)
					{
						documentInfo.Operator = z0pdk(xmlReader.ReadElementString());
					}
					else if (localName == this.z0lbj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.NumOfPage = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0ysj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.UseLanguage2 = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0rbj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.Printable = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0jrk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// Print-job position and height are plain integers. Non-numeric text
							// throws rather than being skipped.
							documentInfo.StartPositionInPringJob = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else if (localName == this.z0ypk)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							documentInfo.HeightInPrintJob = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					}
					else
					{
						UnknownNode(documentInfo, localName);
					}
				}
				else
				{
					UnknownNode(documentInfo, xmlReader.LocalName);
				}
				xmlReader.MoveToContent();
				CheckReaderCount(ref num, ref readerCount);
			}
			ReadEndElement();
			return documentInfo;
		}

		/// <summary>
		/// Maps saved text to the three-state value by comparing it with three constant strings.
		/// The comparison is exact and case-sensitive.
		/// </summary>
		protected internal RenraNia.Writer.DCBooleanValue z0aqk(string p0)
		{
			if (p0 == z0ZzZzdlf.z0ksk)
			{
				return RenraNia.Writer.DCBooleanValue.True;
			}
			if (p0 == z0ZzZzslf.z0qak)
			{
				return RenraNia.Writer.DCBooleanValue.False;
			}
			if (p0 == z0ZzZzpxg.z0tak)
			{
				return RenraNia.Writer.DCBooleanValue.Inherit;
			}
			// Null or any unmatched text falls back to True. For example, "maybe" reads as True,
			// the same as the first constant.
			return RenraNia.Writer.DCBooleanValue.True;
		}

		/// <summary>
		/// Builds a zoom-in shape element using the same pattern as the chart reader: the
		/// StyleIndex attribute first, then children in any order.
		/// </summary>
		protected internal RenraNia.ShapeEditor.Dom.ShapeZoomInElement z0cwk(bool p0, bool p1)
		{
			System.Xml.XmlReader xmlReader = base.Reader;
			RenraNia.ShapeEditor.Dom.ShapeZoomInElement shapeZoomInElement = new RenraNia.ShapeEditor.Dom.ShapeZoomInElement();
			while (xmlReader.MoveToNextAttribute())
			{
				string localName = xmlReader.LocalName;
				if (localName == this.z0avk)
				{
					shapeZoomInElement.StyleIndex = XmlConvert.ToInt32(xmlReader.Value);
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return shapeZoomInElement;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			int num = 0;
			int readerCount = ReaderCount;
			while (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement && xmlReader.NodeType != System.Xml.XmlNodeType.None)
			{
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
				{
					string localName2 = xmlReader.LocalName;
					if (localName2 == this.z0xnj)
					{
						// The nested child is read by its own reader, which consumes the whole
						// subtree.
						shapeZoomInElement.z0zfk(z0csk(false, true));
					}
					else if (localName2 == this.z0mek)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							((RenraNia.ShapeEditor.Dom.ShapeElement)shapeZoomInElement).z0kdk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0hfj)
					{
						((RenraNia.ShapeEditor.Dom.ShapeElement)shapeZoomInElement).z0zfk(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName2 == this.z0zbj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							shapeZoomInElement.z0ldk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0zkh)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							((RenraNia.ShapeEditor.Dom.ShapeRectangleElement)shapeZoomInElement).z0zfk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0kkh)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							// Width and height here are guarded against empty elements, unlike the
							// chart element's Width and Height.
							shapeZoomInElement.z0kdk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0tvj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							shapeZoomInElement.z0jdk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0xtj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							shapeZoomInElement.Resizeable = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					}
					else if (localName2 == this.z0csj)
					{
						shapeZoomInElement.z0zfk(z0pdk(xmlReader.ReadElementString()));
					}
					else if (localName2 == this.z0vyj)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							shapeZoomInElement.z0zfk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					}
					else if (localName2 == this.z0ajh)
					{
						if (xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							shapeZoomInElement.z0zfk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					}
					else
					{
						// Unknown children are reported against the shape and skipped, so reading
						// continues.
						UnknownNode(shapeZoomInElement, localName2);
					}
				}
				else
				{
					UnknownNode(shapeZoomInElement, xmlReader.LocalName);
				}
				xmlReader.MoveToContent();
				CheckReaderCount(ref num, ref readerCount);
			}
			ReadEndElement();
			return shapeZoomInElement;
		}
	}
}
