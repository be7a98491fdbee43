using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.MedicalExpression;
using RenraNia.Writer.Script;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace zzz {
	public partial class DocumentXmlSerializationReader : XmlSerializationReader {
		/// <summary>
		/// Reads one button element, together with its attributes and all child settings, from the
		/// current reader position. It returns a new XTextButtonElement and never null, even for an
		/// empty element.
		/// </summary>
		protected internal XTextButtonElement z0sek(bool isNullable, bool checkType) {
			System.Xml.XmlReader xmlReader = this.Reader;
			XTextButtonElement xTextButtonElement = new XTextButtonElement();
			// Only the z0avk attribute is read, into StyleIndex. Other attributes are ignored
			// without being reported. A value that is not a valid Int32 throws from
			// XmlConvert.ToInt32 and stops the load.
			while (xmlReader.MoveToNextAttribute()) {
				string localName = xmlReader.LocalName;
				if (localName == (this.z0avk??"")) {
					xTextButtonElement.StyleIndex = XmlConvert.ToInt32(xmlReader.Value);
				}
			}
			// The attribute loop leaves the reader on the last attribute. It must go back to the
			// element before IsEmptyElement and ReadStartElement, because both act on the element
			// node.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag, so it is skipped and the
			// button keeps its constructor defaults. Calling ReadStartElement and then
			// ReadEndElement here would fail.
			if (xmlReader.IsEmptyElement) {
				xmlReader.Skip();
				return xTextButtonElement;
			}
			// This consumes the start tag and moves past any whitespace to the first child, so the
			// loop starts on real content.
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			int iterations = 0;
			int readerCount = this.ReaderCount;
			System.Xml.XmlNodeType xmlNodeType = xmlReader.NodeType;
			// The loop stops at the element's own end tag or at end of input. If the input is
			// truncated the loop ends on None, and ReadEndElement below then throws rather than
			// returning a half-read button.
			while (xmlNodeType != System.Xml.XmlNodeType.EndElement && xmlNodeType != System.Xml.XmlNodeType.None) {
				if (xmlNodeType == System.Xml.XmlNodeType.Element) {
					string elementName = xmlReader.LocalName;
					if (elementName == (this.z0moj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							// The list is created only when the element has none, so items are
							// appended to any list the constructor already made rather than
							// replacing it.
							if (xTextButtonElement.Attributes == null) {
								xTextButtonElement.Attributes = new XAttributeList();
							}
							XAttributeList attributes = xTextButtonElement.Attributes;
							// The container element itself is consumed here. The matching
							// ReadEndElement after the inner loop must stay paired with it, or the
							// outer loop would resume one level too deep.
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0ljh??"")) {
										if (attributes == null) {
											xmlReader.Skip();
										} else {
											attributes.Add(this.z0hqk(true, true));
										}
									} else {
										// Inside a container, unknown children are reported with a
										// null owner and consumed, so a document with extra or
										// newer tags still loads.
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								// CheckReaderCount lets the base class notice a pass that did not
								// move the reader. Every branch above must consume its node,
								// through ReadElementString, Skip, a nested reader or UnknownNode,
								// or the loop would never end.
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							// This closes the container, so the outer loop continues with the next
							// child of the button.
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0yck??"")) {
						// Number and boolean fields skip empty elements. ReadElementString would
						// return an empty string, which XmlConvert cannot parse, so the property
						// keeps its default instead. Text fields below have no such guard.
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
                            xTextButtonElement.z0kdk(XmlConvert.ToInt32(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0hfj??"")) {
						((XTextElement)xTextButtonElement).ID = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0rxj??"")) {
						xTextButtonElement.z0hdk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0suj??"")) {
						xTextButtonElement.z0jdk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0lwj??"")) {
						xTextButtonElement.z0gdk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0zhj??"")) {
						// This child is a complex object and is read by its own reader, which
						// consumes the whole subtree. The same pattern holds for LinkInfo and the
						// z0ask children.
						xTextButtonElement.z0zfk(this.z0zwk(false, true));
					} else if (elementName == (this.z0jlh??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.z0ldk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0hmk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.Angle = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0fbj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.ZOrderStyle = this.z0vdk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0llh??"")) {
						xTextButtonElement.z0fdk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0ctk??"")) {
						xTextButtonElement.z0ldk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0dpk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							if (xTextButtonElement.z0edk() == null) {
								xTextButtonElement.z0zfk(new PropertyExpressionInfoList());
							}
							PropertyExpressionInfoList propertyExpressionInfoList = xTextButtonElement.z0edk();
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									// The item name z0hjj is shared by property expressions,
									// script items and list items. The parent container alone
									// decides which reader builds the child.
									if (xmlReader.LocalName == (this.z0hjj??"")) {
										if (propertyExpressionInfoList == null) {
											xmlReader.Skip();
										} else {
											propertyExpressionInfoList.Add(this.z0fqk(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0jfj??"")) {
						xTextButtonElement.ValueExpression = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0mek??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.Visible = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0rrk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.PrintVisibility = this.z0qsk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0qtk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							if (xTextButtonElement.ScriptItems == null) {
								xTextButtonElement.ScriptItems = new VBScriptItemList();
							}
							VBScriptItemList scriptItems = xTextButtonElement.ScriptItems;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0hjj??"")) {
										if (scriptItems == null) {
											xmlReader.Skip();
										} else {
											scriptItems.Add(this.z0iek(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0wpj??"")) {
						// LinkInfo is assigned whatever z0sak returns, replacing any value already
						// present.
						xTextButtonElement.LinkInfo = this.z0sak(false, true);
					} else if (elementName == (this.z0vpk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.ContentReadonly = this.z0hqk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0bpk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.z0zfk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0tdj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.z0zfk(XmlConvert.ToInt32(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0kxj??"")) {
						xTextButtonElement.z0zfk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0oyj??"")) {
						xTextButtonElement.Name = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0mik??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.z0ldk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0xaj_jiejie20250110151206??"")) {
						xTextButtonElement.z0kdk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0vgj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.PrintAsText = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0fck??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextButtonElement.AutoSize = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0uok??"")) {
						xTextButtonElement.Image = this.z0ask(false, true);
					} else if (elementName == (this.z0mpj??"")) {
						xTextButtonElement.z0ldk(this.z0ask(false, true));
					} else if (elementName == (this.z0wrk_jiejie20250110151206??"")) {
						xTextButtonElement.z0kdk(this.z0ask(false, true));
					} else if (elementName == (this.z0kkh??"")) {
						xTextButtonElement.Width = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0tvj??"")) {
						xTextButtonElement.Height = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0csj??"")) {
						xTextButtonElement.Text = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0bxj??"")) {
						xTextButtonElement.ScriptTextForClick = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0dlh??"")) {
						xTextButtonElement.CommandName = this.z0pdk(xmlReader.ReadElementString());
					} else {
						// Unknown elements are reported against the button itself and consumed,
						// which keeps the loop moving and leaves all fields that were already read
						// in place.
						this.UnknownNode(xTextButtonElement, elementName);
					}
				} else {
					// Text, comments and other non-element content between fields are passed to
					// UnknownNode, which consumes them.
					this.UnknownNode(xTextButtonElement, xmlReader.LocalName);
				}
				xmlReader.MoveToContent();
				this.CheckReaderCount(ref iterations, ref readerCount);
				xmlNodeType = xmlReader.NodeType;
			}
			// Consumes this element's closing tag so the caller's reader is positioned on the next
			// sibling.
			this.ReadEndElement();
			return xTextButtonElement;
		}
		/// <summary>
		/// Reads one knowledge-base entry. Unlike buttons and formula elements, it reads no
		/// attributes, so any attribute on the entry element is ignored.
		/// </summary>
		protected internal KBEntry z0aek(bool isNullable, bool checkType) {
			System.Xml.XmlReader xmlReader = this.Reader;
			KBEntry kBEntry = new KBEntry();
			// The reader may still be on the element, or on an attribute left by the caller, so it
			// is moved back to the element before the emptiness check.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) {
				xmlReader.Skip();
				return kBEntry;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			int iterations = 0;
			int readerCount = this.ReaderCount;
			System.Xml.XmlNodeType xmlNodeType = xmlReader.NodeType;
			while (xmlNodeType != System.Xml.XmlNodeType.EndElement && xmlNodeType != System.Xml.XmlNodeType.None) {
				if (xmlNodeType == System.Xml.XmlNodeType.Element) {
					string elementName = xmlReader.LocalName;
					if (elementName == (this.z0hkh??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							kBEntry.CopyListItems = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0moj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							if (kBEntry.Attributes == null) {
								kBEntry.Attributes = new XAttributeList();
							}
							XAttributeList attributes = kBEntry.Attributes;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0ljh??"")) {
										if (attributes == null) {
											xmlReader.Skip();
										} else {
											attributes.Add(this.z0hqk(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0hfj??"")) {
						kBEntry.z0zfk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0oyj??"")) {
						kBEntry.Name = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0ntj??"")) {
						kBEntry.DataSource = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0bik??"")) {
						kBEntry.BindingPath = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0atj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							kBEntry.RangeMask = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0cxj??"")) {
						kBEntry.ParentID = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0wvk??"")) {
						kBEntry.SpellCode = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0qrk??"")) {
						kBEntry.SpellCode2 = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0kbj??"")) {
						kBEntry.SpellCode3 = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0csj??"")) {
						kBEntry.Text = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0gaj??"")) {
						kBEntry.Text2 = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0tfj??"")) {
						kBEntry.Value = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0ufj??"")) {
						kBEntry.EntryTemplateContent = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0xdj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							if (kBEntry.SubEntries == null) {
								kBEntry.SubEntries = new KBEntryList();
							}
							KBEntryList subEntries = kBEntry.SubEntries;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0tjj??"")) {
										if (subEntries == null) {
											xmlReader.Skip();
										} else {
											// Sub-entries are read by calling this method again,
											// so the call depth grows with the nesting depth of
											// entries in the XML. A very deep tree uses a matching
											// amount of stack.
											subEntries.Add(this.z0aek(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0mfj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							// Style arrives as text and is mapped by z0uqk, so an unrecognised
							// name becomes KBEntryStyle.List and does not raise an error.
							kBEntry.Style = this.z0uqk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0wnk??"")) {
						kBEntry.ListItemsSource = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0mlj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							kBEntry.ListIndex = XmlConvert.ToInt32(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0mek??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							kBEntry.Visible = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0ubj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							// ListItems follows the same create-once rule as the other lists.
							// Repeated list elements inside one entry are appended to the same
							// collection.
							if (kBEntry.ListItems == null) {
								kBEntry.ListItems = new ListItemCollection();
							}
							ListItemCollection listItems = kBEntry.ListItems;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0hjj??"")) {
										if (listItems == null) {
											xmlReader.Skip();
										} else {
											listItems.Add(this.z0wek(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0trj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							// OwnerLevel is also parsed from text, by z0fak, and empty elements
							// are skipped so the default stays.
							kBEntry.OwnerLevel = this.z0fak(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0glj??"")) {
						kBEntry.OwnerID = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0mrk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							kBEntry.BufferItems = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else {
						this.UnknownNode(kBEntry, elementName);
					}
				} else {
					this.UnknownNode(kBEntry, xmlReader.LocalName);
				}
				xmlReader.MoveToContent();
				this.CheckReaderCount(ref iterations, ref readerCount);
				xmlNodeType = xmlReader.NodeType;
			}
			this.ReadEndElement();
			return kBEntry;
		}
		/// <summary>
		/// Reads one medical formula element. It follows the same layout as the button reader, and
		/// in addition reads the value list, vertical alignment and the two mode flags.
		/// </summary>
		protected internal XTextNewMedicalExpressionElement z0qek(bool isNullable, bool checkType) {
			System.Xml.XmlReader xmlReader = this.Reader;
			XTextNewMedicalExpressionElement xTextNewMedicalExpressionElement = new XTextNewMedicalExpressionElement();
			while (xmlReader.MoveToNextAttribute()) {
				string localName = xmlReader.LocalName;
				if (localName == (this.z0avk??"")) {
					xTextNewMedicalExpressionElement.StyleIndex = XmlConvert.ToInt32(xmlReader.Value);
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) {
				xmlReader.Skip();
				return xTextNewMedicalExpressionElement;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			int iterations = 0;
			int readerCount = this.ReaderCount;
			System.Xml.XmlNodeType xmlNodeType = xmlReader.NodeType;
			while (xmlNodeType != System.Xml.XmlNodeType.EndElement && xmlNodeType != System.Xml.XmlNodeType.None) {
				if (xmlNodeType == System.Xml.XmlNodeType.Element) {
					string elementName = xmlReader.LocalName;
					if (elementName == (this.z0moj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							if (xTextNewMedicalExpressionElement.Attributes == null) {
								xTextNewMedicalExpressionElement.Attributes = new XAttributeList();
							}
							XAttributeList attributes = xTextNewMedicalExpressionElement.Attributes;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0ljh??"")) {
										if (attributes == null) {
											xmlReader.Skip();
										} else {
											attributes.Add(this.z0hqk(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0yck??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
                            xTextNewMedicalExpressionElement.z0kdk(XmlConvert.ToInt32(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0hfj??"")) {
						((XTextElement)xTextNewMedicalExpressionElement).ID = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0rxj??"")) {
						xTextNewMedicalExpressionElement.z0hdk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0suj??"")) {
						xTextNewMedicalExpressionElement.ToolTip = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0lwj??"")) {
						xTextNewMedicalExpressionElement.EmitDataFieldName = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0zhj??"")) {
						xTextNewMedicalExpressionElement.z0zfk(this.z0zwk(false, true));
					} else if (elementName == (this.z0jlh??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.z0ldk(z0ZzZzknk.z0kdk(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0hmk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
                            xTextNewMedicalExpressionElement.Angle = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0fbj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.ZOrderStyle = this.z0vdk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0llh??"")) {
						xTextNewMedicalExpressionElement.JavaScriptForClick = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0ctk??"")) {
						xTextNewMedicalExpressionElement.z0ldk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0dpk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							if (xTextNewMedicalExpressionElement.z0edk() == null) {
								xTextNewMedicalExpressionElement.z0zfk(new PropertyExpressionInfoList());
							}
							PropertyExpressionInfoList propertyExpressionInfoList = xTextNewMedicalExpressionElement.z0edk();
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0hjj??"")) {
										if (propertyExpressionInfoList == null) {
											xmlReader.Skip();
										} else {
											propertyExpressionInfoList.Add(this.z0fqk(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0jfj??"")) {
						xTextNewMedicalExpressionElement.ValueExpression = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0mek??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.Visible = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0rrk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.PrintVisibility = this.z0qsk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0qtk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							if (xTextNewMedicalExpressionElement.ScriptItems == null) {
								xTextNewMedicalExpressionElement.ScriptItems = new VBScriptItemList();
							}
							VBScriptItemList scriptItems = xTextNewMedicalExpressionElement.ScriptItems;
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									if (xmlReader.LocalName == (this.z0hjj??"")) {
										if (scriptItems == null) {
											xmlReader.Skip();
										} else {
											scriptItems.Add(this.z0iek(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0wpj??"")) {
						xTextNewMedicalExpressionElement.LinkInfo = this.z0sak(false, true);
					} else if (elementName == (this.z0vpk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.ContentReadonly = this.z0hqk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0bpk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
                            xTextNewMedicalExpressionElement.z0zfk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0tdj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
                            xTextNewMedicalExpressionElement.z0zfk(XmlConvert.ToInt32(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0kxj??"")) {
						xTextNewMedicalExpressionElement.z0zfk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0oyj??"")) {
						xTextNewMedicalExpressionElement.Name = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0mik??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.z0ldk(XmlConvert.ToBoolean(xmlReader.ReadElementString()));
						}
					} else if (elementName == (this.z0xaj_jiejie20250110151206??"")) {
						xTextNewMedicalExpressionElement.z0kdk(this.z0pdk(xmlReader.ReadElementString()));
					} else if (elementName == (this.z0csj??"")) {
						xTextNewMedicalExpressionElement.Text = this.z0pdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0njj_jiejie20250110151206??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							// The value list is checked through z0kdk() and created through
							// Values, so this creation step relies on both referring to the same
							// list. Values are then appended to the list that z0kdk() returns.
							if (xTextNewMedicalExpressionElement.z0kdk() == null) {
								xTextNewMedicalExpressionElement.Values = new MedicalExpressionValueList();
							}
							MedicalExpressionValueList medicalExpressionValueList = xTextNewMedicalExpressionElement.z0kdk();
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							int innerIterations = 0;
							int innerReaderCount = this.ReaderCount;
							System.Xml.XmlNodeType innerNodeType = xmlReader.NodeType;
							while (innerNodeType != System.Xml.XmlNodeType.EndElement && innerNodeType != System.Xml.XmlNodeType.None) {
								if (innerNodeType == System.Xml.XmlNodeType.Element) {
									// Each value child uses the name z0tfj. The same name is the
									// Value field of a knowledge-base entry, and the parent
									// element decides which meaning applies.
									if (xmlReader.LocalName == (this.z0tfj??"")) {
										if (medicalExpressionValueList == null) {
											xmlReader.Skip();
										} else {
											medicalExpressionValueList.Add(this.z0yqk(true, true));
										}
									} else {
										this.UnknownNode(null, xmlReader.LocalName);
									}
								} else {
									this.UnknownNode(null, xmlReader.LocalName);
								}
								xmlReader.MoveToContent();
								this.CheckReaderCount(ref innerIterations, ref innerReaderCount);
								innerNodeType = xmlReader.NodeType;
							}
							this.ReadEndElement();
						}
					} else if (elementName == (this.z0fgj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							// Vertical alignment is parsed from text by z0wsk. Empty elements are
							// skipped so the default alignment is kept.
							xTextNewMedicalExpressionElement.VAlign = this.z0wsk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0kkh??"")) {
						xTextNewMedicalExpressionElement.Width = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0tvj??"")) {
						xTextNewMedicalExpressionElement.Height = z0ZzZzknk.z0kdk(xmlReader.ReadElementString());
					} else if (elementName == (this.z0xhj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.ExpressionStyle = this.z0jwk(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0bvj??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.SynchroDataMode = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else if (elementName == (this.z0uyk??"")) {
						if (xmlReader.IsEmptyElement) {
							xmlReader.Skip();
						} else {
							xTextNewMedicalExpressionElement.SmartChartMode = XmlConvert.ToBoolean(xmlReader.ReadElementString());
						}
					} else {
						this.UnknownNode(xTextNewMedicalExpressionElement, elementName);
					}
				} else {
					this.UnknownNode(xTextNewMedicalExpressionElement, xmlReader.LocalName);
				}
				xmlReader.MoveToContent();
				this.CheckReaderCount(ref iterations, ref readerCount);
				xmlNodeType = xmlReader.NodeType;
			}
			this.ReadEndElement();
			return xTextNewMedicalExpressionElement;
		}
		/// <summary>
		/// Turns the text form of a knowledge-base entry style into its KBEntryStyle value. The
		/// match is exact and case-sensitive, because Dictionary uses the default string comparer.
		/// </summary>
		protected internal KBEntryStyle z0uqk(string value) {
			KBEntryStyle result;
			// The map is built only on first use, under the lock on z0wnj, and is assigned to
			// z0vvk only after all nine entries are added, so a reader that sees z0vvk non-null
			// never sees a partly filled map.
			if (z0vvk == null) {
				object obj = z0wnj;
				lock (obj) {
					// Dictionary.Add throws ArgumentException on a duplicate key, so each of the
					// nine name constants must be distinct or the first call will fail.
					Dictionary<string, KBEntryStyle> dictionary = new Dictionary<string, KBEntryStyle>();
					dictionary.Add(z0ZzZzuzg.z0sqk, KBEntryStyle.List);
					// Each text name maps to exactly one KBEntryStyle value. A new style reads
					// back as List until its name is added here.
					dictionary.Add(z0ZzZzwhf.z0ndk, KBEntryStyle.ListSQL);
					dictionary.Add(z0ZzZzvjf.z0isk, KBEntryStyle.Template);
					dictionary.Add(z0ZzZzsjf.z0ysk, KBEntryStyle.InputField);
					dictionary.Add(z0ZzZzwlf.z0nak, KBEntryStyle.NumberField);
					dictionary.Add(z0ZzZzexg.z0jsk, KBEntryStyle.DateTimeField);
					dictionary.Add(z0ZzZzcxg.z0ydk, KBEntryStyle.MultiList);
					dictionary.Add(z0ZzZzkzg.z0ask, KBEntryStyle.CheckBoxList);
					dictionary.Add(z0ZzZzwzg.z0esk, KBEntryStyle.RadioList);
					z0vvk = dictionary;
				}
			}
			// ReadElementString always returns a string, so the lookup key is never null.
			if (z0vvk.TryGetValue(value, out result)) {
				return result;
			}
			// Any text not in the map, such as a misspelt or newer style name, falls back to
			// KBEntryStyle.List rather than failing the whole load, so unknown styles are read as
			// a plain list.
			return KBEntryStyle.List;
		}
	}
}
