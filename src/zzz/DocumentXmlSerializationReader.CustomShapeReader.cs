namespace zzz
{
	using System.Xml.Serialization;
	using System.Xml;
	using System.Xml.Schema;
	using RenraNia.Writer.Dom;
	public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
	{
		protected internal RenraNia.Writer.Dom.XTextCustomShapeElement z0bsk(bool isNullable, bool checkType)
		{
			System.Xml.XmlReader r = this.Reader;
			RenraNia.Writer.Dom.XTextCustomShapeElement o;
			o = new RenraNia.Writer.Dom.XTextCustomShapeElement();
			// Only one attribute is recognized. Every other attribute is ignored without reaching
			// UnknownNode.
			while (r.MoveToNextAttribute())
			{
				// Names are compared by reference, not by content. This relies on the reader's
				// name table atomizing LocalName so that it is the same instance as the cached
				// name.
				if ((r.LocalName == ((object)(this.z0avk))))
				{
					o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
				}
			}
			// Returns the reader to the element so that IsEmptyElement reports on the element and
			// not on the last attribute visited.
			r.MoveToElement();
			// A self-closing element yields a shape with only its defaults and the style index
			// from the attribute.
			if (r.IsEmptyElement)
			{
				r.Skip();
				return o;
			}
			r.ReadStartElement();
			r.MoveToContent();
			int whileIterations9 = 0;
			int readerCount2 = this.ReaderCount;
			// Stopping at None as well as at EndElement ends the loop on truncated input instead
			// of spinning at end of stream.
			while (((r.NodeType != System.Xml.XmlNodeType.EndElement) 
						&& (r.NodeType != System.Xml.XmlNodeType.None)))
			{
				if ((r.NodeType == System.Xml.XmlNodeType.Element))
				{
					// Branches are tested in order and the first match wins. A repeated scalar
					// element overwrites the earlier value, while a repeated list element appends
					// to the same list.
					if ((r.LocalName == ((object)(this.z0moj))))
					{
						// Typed values skip empty elements because converting an empty string
						// would throw, so the property keeps its default.
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							// An existing list is reused rather than replaced, so items already
							// present stay in front of the ones read here.
							if ((o.Attributes == null)) 
							{
								o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
							}
							RenraNia.Writer.Dom.XAttributeList attributes = o.Attributes;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations14 = 0;
							int readerCount15 = this.ReaderCount;
							while (((r.NodeType != System.Xml.XmlNodeType.EndElement) 
										&& (r.NodeType != System.Xml.XmlNodeType.None)))
							{
								if ((r.NodeType == System.Xml.XmlNodeType.Element))
								{
									if ((r.LocalName == ((object)(this.z0ljh))))
									{
										if ((attributes == null)) 
										{
											r.Skip();
										}
										else 
										{
											attributes.Add(this.z0hqk(true, true));
										}
									}
									else 
									{
										// Inside a list, unknown children are reported with no
										// owning object.
										UnknownNode(null, r.LocalName);
									}
								}
								else 
								{
									UnknownNode(null, r.LocalName);
								}
								r.MoveToContent();
								// Each loop keeps its own counters, so a stalled inner loop is
								// detected independently of the outer one.
								CheckReaderCount(ref whileIterations14, ref readerCount15);
							}
							// This consumes the list's closing tag. Without it, the outer loop
							// would see the EndElement and stop early.
							ReadEndElement();
						}
					}
					else if ((r.LocalName == ((object)(this.z0yck))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
						}
					}
					else if ((r.LocalName == ((object)(this.z0hfj))))
					{
						((RenraNia.Writer.Dom.XTextElement)o).ID = z0pdk(r.ReadElementString());
					}
					else if ((r.LocalName == ((object)(this.z0rxj))))
					{
						o.z0hdk(z0pdk(r.ReadElementString()));
					}
					else if ((r.LocalName == ((object)(this.z0suj))))
					{
						o.z0jdk(z0pdk(r.ReadElementString()));
					}
					else if ((r.LocalName == ((object)(this.z0lwj))))
					{
						o.z0gdk(z0pdk(r.ReadElementString()));
					}
					else if ((r.LocalName == ((object)(this.z0zhj))))
					{
						o.z0zfk(z0zwk(false, true));
					}
					else if ((r.LocalName == ((object)(this.z0jlh))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.z0ldk(z0ZzZzknk.z0kdk(r.ReadElementString()));
						}
					}
					else if ((r.LocalName == ((object)(this.z0hmk))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.Angle = z0ZzZzknk.z0kdk(r.ReadElementString());
						}
					}
					else if ((r.LocalName == ((object)(this.z0fbj))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.ZOrderStyle = this.z0vdk(r.ReadElementString());
						}
					}
					else if ((r.LocalName == ((object)(this.z0llh))))
					{
						o.z0fdk(z0pdk(r.ReadElementString()));
					}
					else if ((r.LocalName == ((object)(this.z0ctk))))
					{
						o.z0ldk(z0pdk(r.ReadElementString()));
					}
					else if ((r.LocalName == ((object)(this.z0dpk))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							// The list is created through the setter and then fetched again
							// through the getter, so items are added to whatever instance the
							// getter returns.
							if ((o.z0edk() == null)) 
							{
								o.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
							}
							RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = o.z0edk();
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations24 = 0;
							int readerCount25 = this.ReaderCount;
							while (((r.NodeType != System.Xml.XmlNodeType.EndElement) 
										&& (r.NodeType != System.Xml.XmlNodeType.None)))
							{
								if ((r.NodeType == System.Xml.XmlNodeType.Element))
								{
									if ((r.LocalName == ((object)(this.z0hjj))))
									{
										if ((expressions == null)) 
										{
											r.Skip();
										}
										else 
										{
											expressions.Add(this.z0fqk(true, true));
										}
									}
									else 
									{
										UnknownNode(null, r.LocalName);
									}
								}
								else 
								{
									UnknownNode(null, r.LocalName);
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations24, ref readerCount25);
							}
							ReadEndElement();
						}
					}
					else if ((r.LocalName == ((object)(this.z0jfj))))
					{
						o.ValueExpression = z0pdk(r.ReadElementString());
					}
					else if ((r.LocalName == ((object)(this.z0mek))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if ((r.LocalName == ((object)(this.z0rrk))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.PrintVisibility = z0qsk(r.ReadElementString());
						}
					}
					else if ((r.LocalName == ((object)(this.z0qtk))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							if ((o.ScriptItems == null)) 
							{
								o.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
							}
							RenraNia.Writer.Script.VBScriptItemList scriptItems = o.ScriptItems;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations34 = 0;
							int readerCount35 = this.ReaderCount;
							while (((r.NodeType != System.Xml.XmlNodeType.EndElement) 
										&& (r.NodeType != System.Xml.XmlNodeType.None)))
							{
								if ((r.NodeType == System.Xml.XmlNodeType.Element))
								{
									if ((r.LocalName == ((object)(this.z0hjj))))
									{
										if ((scriptItems == null)) 
										{
											r.Skip();
										}
										else 
										{
											scriptItems.Add(this.z0iek(true, true));
										}
									}
									else 
									{
										UnknownNode(null, r.LocalName);
									}
								}
								else 
								{
									UnknownNode(null, r.LocalName);
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations34, ref readerCount35);
							}
							ReadEndElement();
						}
					}
					else if ((r.LocalName == ((object)(this.z0wpj))))
					{
						o.LinkInfo = this.z0sak(false, true);
					}
					else if ((r.LocalName == ((object)(this.z0vpk))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.ContentReadonly = this.z0hqk(r.ReadElementString());
						}
					}
					else if ((r.LocalName == ((object)(this.z0bpk))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
						}
					}
					else if ((r.LocalName == ((object)(this.z0tdj))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.z0zfk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
						}
					}
					else if ((r.LocalName == ((object)(this.z0kxj))))
					{
						o.z0zfk(z0pdk(r.ReadElementString()));
					}
					else if ((r.LocalName == ((object)(this.z0oyj))))
					{
						o.Name = z0pdk(r.ReadElementString());
					}
					else if ((r.LocalName == ((object)(this.z0mik))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.z0ldk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
						}
					}
					else if ((r.LocalName == ((object)(this.z0xaj_jiejie20250110151206))))
					{
						o.z0kdk(z0pdk(r.ReadElementString()));
					}
					else if ((r.LocalName == ((object)(this.z0kkh))))
					{
						  o.Width = z0ZzZzknk.z0kdk(r.ReadElementString());
					}
					else if ((r.LocalName == ((object)(this.z0tvj))))
					{
						  o.Height = z0ZzZzknk.z0kdk(r.ReadElementString());
					}
					else if ((r.LocalName == ((object)(this.z0vqj))))
					{
						if (r.IsEmptyElement)
						{
							r.Skip();
						}
						else 
						{
							o.ChartPageIndex = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
						}
					}
					else if ((r.LocalName == ((object)(this.z0vzk))))
					{
						o.DrawContentHandlerName = z0pdk(r.ReadElementString());
					}
					else 
					{
						// Unrecognized elements and non-element nodes such as text are handed to
						// UnknownNode with the shape as the owner.
						UnknownNode(o, r.LocalName);
					}
				}
				else 
				{
					UnknownNode(o, r.LocalName);
				}
				// Skips whitespace and comments so that the loop condition sees the next element
				// or the closing tag.
				r.MoveToContent();
				CheckReaderCount(ref whileIterations9, ref readerCount2);
			}
			// This consumes the shape's own closing tag, leaving the reader on the node that
			// follows.
			ReadEndElement();
			return o;
		}
	}
}
