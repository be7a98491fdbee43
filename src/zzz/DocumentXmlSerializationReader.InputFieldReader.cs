namespace zzz
{
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Xml;
	
	public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
		
		/// <summary>
		/// Builds one input field from the current element: attributes first, then each known child
		/// element in any order. The reader must be on the element start, and on return it is past
		/// the element's end.
		/// </summary>
		protected internal RenraNia.Writer.Dom.XTextInputFieldElement z0vsk(bool isNullable, bool checkType) {
			System.Xml.XmlReader r = Reader;
			RenraNia.Writer.Dom.XTextInputFieldElement o;
			o = new RenraNia.Writer.Dom.XTextInputFieldElement();
			// Unrecognized attributes fall through every branch and are ignored without a report,
			// unlike unknown child elements.
			while (r.MoveToNextAttribute()) {
				string tmp00 = r.LocalName;
				// Names are compared by reference, not by value. LocalName comes from the reader's
				// name table, so only the same string instance held in these fields can match. An
				// equal string built elsewhere never matches, and the attribute would be ignored.
				if (tmp00 == (object)(z0avk)) {
					o.StyleIndex = System.Xml.XmlConvert.ToInt32(r.Value);
				}
				else if (tmp00 == (object)(z0mej)) {
					o.z0edk(System.Xml.XmlConvert.ToInt32(r.Value));
				}
				else if (tmp00 == (object)(z0vij)) {
					o.EnabledTransprentEncrypt = System.Xml.XmlConvert.ToBoolean(r.Value);
				}
			}
			// Returns from the last attribute to the element node, because IsEmptyElement and
			// ReadStartElement below need the reader on the element itself.
			r.MoveToElement();
			// A self-closing element such as <x/> has no body. Skip moves past it, and the object
			// keeps its constructor defaults with only the attribute values applied.
			if (r.IsEmptyElement) {
				r.Skip();
				return o;
			}
			// Consumes the start tag. MoveToContent then skips whitespace and comments to reach
			// the first child.
			r.ReadStartElement();
			r.MoveToContent();
			int whileIterations1 = 0;
			int readerCount1 = ReaderCount;
			// Runs until the matching end tag. NodeType 0 is XmlNodeType.None, which is reached at
			// end of input, so truncated XML ends the loop instead of spinning.
			while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
				if (r.NodeType == System.Xml.XmlNodeType.Element) {
					// When a child element repeats, a scalar property takes the last value read,
					// while list elements append on each occurrence.
					string tmp01 = r.LocalName;
					if (tmp01 == (object)(z0moj)) {
						// An empty container has nothing to read, and the list property is left
						// untouched, so it may stay null.
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							// The list is created only when the container has content. Items are
							// appended, so any entries the new object already holds are kept.
							if (o.Attributes == null) { o.Attributes = new RenraNia.Writer.Dom.XAttributeList(); }
							RenraNia.Writer.Dom.XAttributeList a11_Attributes = o.Attributes;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations2 = 0;
							int readerCount2 = ReaderCount;
							while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
								if (r.NodeType == System.Xml.XmlNodeType.Element) {
									if (r.LocalName == (object)(z0ljh)) {
										// This is true only if the property reads back null after
										// the assignment above. The item is then skipped instead
										// of failing.
										if (a11_Attributes == null) {
											r.Skip();
										}
										else {
											a11_Attributes.Add(z0hqk(true, true));
										}
									}
									else {
										// Inside a list, unknown elements and other nodes are
										// reported without an owning object.
										UnknownNode(null, @"" + r.LocalName + "");
									}
								}
								else {
									UnknownNode(null, @"" + r.LocalName + "");
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations2, ref readerCount2);
							}
							ReadEndElement();
						}
					}
					else if (tmp01 == (object)(z0yck)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0hfj)) {
						((RenraNia.Writer.Dom.XTextElement)o).ID = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0rxj)) {
						o.Name = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0ank)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.TransparentEncryptMode = z0tdk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0lwj)) {
						// String-valued elements have no empty guard. <x/> yields an empty string,
						// which is passed on like any other text.
						o.EmitDataFieldName = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0zhj)) {
						// This nested object is read in place of the property's current value, so
						// a repeated element replaces the earlier object rather than merging into
						// it.
						o.EmitDataSource = z0zwk(false, true);
					}
					else if (tmp01 == (object)(z0huj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.AutoFixTextMode = z0mak(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0yhj)) {
						o.LimitedInputChars = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0ikj)) {
						// ReadElementString on <x/> returns an empty string, which
						// XmlConvert.ToBoolean and ToInt32 reject with FormatException. This guard
						// makes an empty tag keep the default instead. Boolean text must be
						// "true", "false", "1" or "0".
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0oik)) {
						o.DataFeedback = z0jek(false, true);
					}
					else if (tmp01 == (object)(z0ldj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							// XmlConvert.ToInt32 throws OverflowException for text outside the
							// Int32 range, for example "2147483648".
							o.MaxInputLength = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0kwj)) {
						o.DataName = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0drk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.CanBeReferenced = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0zmj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.BringoutToSave = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0ipk)) {
						o.ReferencedDataName = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0suj)) {
						o.ToolTip = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0bcj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.AcceptTab = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0llh)) {
						o.JavaScriptForClick = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0ctk)) {
						o.JavaScriptForDoubleClick = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0dpk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							if (o.PropertyExpressions == null) { o.PropertyExpressions = new RenraNia.Writer.Dom.PropertyExpressionInfoList(); }
							RenraNia.Writer.Dom.PropertyExpressionInfoList a57_PropertyExpressions = o.PropertyExpressions;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations3 = 0;
							int readerCount3 = ReaderCount;
							while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
								if (r.NodeType == System.Xml.XmlNodeType.Element) {
									// This item element name is shared with ScriptItems and
									// LastSelectedListItems. The enclosing container decides which
									// reader builds the item.
									if (r.LocalName == (object)(z0hjj)) {
										if (a57_PropertyExpressions == null) {
											r.Skip();
										}
										else {
											a57_PropertyExpressions.Add(z0fqk(true, true));
										}
									}
									else {
										UnknownNode(null, @"" + r.LocalName + "");
									}
								}
								else {
									UnknownNode(null, @"" + r.LocalName + "");
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations3, ref readerCount3);
							}
							ReadEndElement();
						}
					}
					else if (tmp01 == (object)(z0cwj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EnableValueValidate = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0hpk)) {
						o.ValidateStyle = z0twk(false, true);
					}
					else if (tmp01 == (object)(z0okj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.AutoHideMode = z0ldk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0sjh)) {
						o.ValueBinding = z0nwk(false, true);
					}
					else if (tmp01 == (object)(z0vxj)) {
						o.DefaultValueForValueBinding = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0llj)) {
						o.ElementIDForEditableDependent = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0sfj)) {
						o.ContentReadonlyExpression = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0epk)) {
						o.VisibleExpression = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0ghj)) {
						o.PrintVisibilityExpression = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0jfj)) {
						o.ValueExpression = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0tdj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.UserFlags = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0ajj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EnablePermission = z0aqk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0ykh)) {
						// z0ddk is overloaded, and the argument type picks the receiving member: a
						// nested object here, an int at 270, and a list at 312. Changing a
						// reader's return type changes which member is called.
						o.z0ddk(z0lak_jiejie20250110151206(false, true));
					}
					else if (tmp01 == (object)(z0vpk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							// The enum read from text is passed on as its int value.
							o.z0ddk((int)z0hqk(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0tpk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							if (o.Expressions == null) { o.Expressions = new RenraNia.Writer.Script.DomExpressionList(); }
							RenraNia.Writer.Script.DomExpressionList a103_Expressions = o.Expressions;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations4 = 0;
							int readerCount4 = ReaderCount;
							while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
								if (r.NodeType == System.Xml.XmlNodeType.Element) {
									// Expressions and EventExpressions share this item name but
									// build items with different readers.
									if (r.LocalName == (object)(z0rfj)) {
										if (a103_Expressions == null) {
											r.Skip();
										}
										else {
											a103_Expressions.Add(z0qqk(true, true));
										}
									}
									else {
										UnknownNode(null, @"" + r.LocalName + "");
									}
								}
								else {
									UnknownNode(null, @"" + r.LocalName + "");
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations4, ref readerCount4);
							}
							ReadEndElement();
						}
					}
					else if (tmp01 == (object)(z0qtk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							// The list is created through a method call but then read back from
							// ScriptItems, so items go to whatever that property returns.
							if (o.ScriptItems == null) { o.z0ddk(new RenraNia.Writer.Script.VBScriptItemList()); }
							RenraNia.Writer.Script.VBScriptItemList a124_ScriptItems = o.ScriptItems;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations5 = 0;
							int readerCount5 = ReaderCount;
							while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
								if (r.NodeType == System.Xml.XmlNodeType.Element) {
									if (r.LocalName == (object)(z0hjj)) {
										if (a124_ScriptItems == null) {
											r.Skip();
										}
										else {
											a124_ScriptItems.Add(z0iek(true, true));
										}
									}
									else {
										UnknownNode(null, @"" + r.LocalName + "");
									}
								}
								else {
									UnknownNode(null, @"" + r.LocalName + "");
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations5, ref readerCount5);
							}
							ReadEndElement();
						}
					}
					else if (tmp01 == (object)(z0wik)) {
						o.CopySource = z0hek(false, true);
					}
					else if (tmp01 == (object)(z0kxj)) {
						o.z0idk(z0pdk(r.ReadElementString()));
					}
					else if (tmp01 == (object)(z0btj_jiejie20250110151206)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							if (o.ElementsForSerialize == null) { o.ElementsForSerialize = new RenraNia.Writer.Dom.XTextElementList(); }
							RenraNia.Writer.Dom.XTextElementList a178_ElementsForSerialize = o.ElementsForSerialize;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations6 = 0;
							int readerCount6 = ReaderCount;
							while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
								if (r.NodeType == System.Xml.XmlNodeType.Element) {
									if (r.LocalName == (object)(z0qlj)) {
										if (a178_ElementsForSerialize == null) {
											r.Skip();
										}
										else {
											a178_ElementsForSerialize.Add(z0nak(true, true));
										}
									}
									else {
										UnknownNode(null, @"" + r.LocalName + "");
									}
								}
								else {
									UnknownNode(null, @"" + r.LocalName + "");
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations6, ref readerCount6);
							}
							ReadEndElement();
						}
					}
					else if (tmp01 == (object)(z0guk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.AcceptChildElementTypes2 = z0hsk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0rrk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.PrintVisibility = z0qsk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0mek)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.Visible = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0bpk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.Deleteable = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0ark)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0sok_jiejie20250110151206)) {
                        o.SetStartText(z0pdk(r.ReadElementString()));
					}
					else if (tmp01 == (object)(z0baj)) {
                        o.z0zfk(z0pdk(r.ReadElementString()));
					}
					else if (tmp01 == (object)(z0clh)) {
                        o.BorderColor = z0zfk(true);
					}
					else if (tmp01 == (object)(z0vlj)) {
						o.BorderElementColorValue = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0wmj)) {
						o.TextColorString = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0jpk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0ldk((int)z0ysk(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0egj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							((RenraNia.Writer.Dom.XTextFieldElementBase)o).z0zfk((int)z0ysk(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0gqj)) {
						o.BackgroundTextColorString = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0mwj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.BorderTextPosition = z0yak(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0eaj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.z0gdk((int)z0rsk(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0jxj)) {
						// The branch below calls through the base type, which fixes binding to the
						// member visible there. Without the cast, overload resolution would also
						// consider members of the derived type.
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
                            o.z0zfk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0lyk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.MoveFocusHotKey = z0fsk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0hxj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.TabIndex = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0lej)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
                            o.SpecifyWidth = z0ZzZzknk.z0kdk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0jbk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
                            o.Alignment = z0isk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0tik)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.z0jdk(System.Xml.XmlConvert.ToBoolean(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0foj)) {
						o.DefaultValue = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0pxj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							// The list is created through z0zfk and read back from
							// EventExpressions, so items go to whatever that property returns.
							if (o.EventExpressions == null) { o.z0zfk(new RenraNia.Writer.Expression.EventExpressionInfoList()); }
							RenraNia.Writer.Expression.EventExpressionInfoList a210_EventExpressions = o.EventExpressions;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations7 = 0;
							int readerCount7 = ReaderCount;
							while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
								if (r.NodeType == System.Xml.XmlNodeType.Element) {
									if (r.LocalName == (object)(z0rfj)) {
										if (a210_EventExpressions == null) {
											r.Skip();
										}
										else {
											a210_EventExpressions.Add(z0gwk(true, true));
										}
									}
									else {
										UnknownNode(null, @"" + r.LocalName + "");
									}
								}
								else {
									UnknownNode(null, @"" + r.LocalName + "");
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations7, ref readerCount7);
							}
							ReadEndElement();
						}
					}
					else if (tmp01 == (object)(z0lsj)) {
						o.z0hdk(z0pdk(r.ReadElementString()));
					}
					else if (tmp01 == (object)(z0zpk)) {
						o.PostValue = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0hok)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.CanBeViewEncryedText = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0oyj)) {
						o.Name = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0mvj)) {
						o.DisplayFormat = z0zsk(false, true);
					}
					else if (tmp01 == (object)(z0twj)) {
						o.ValueListItems = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0npk)) {
						o.InnerValue = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0zuj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.z0ldk((int)z0aqk(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0rtj)) {
						o.BackgroundText = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0ibk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.ViewEncryptType = z0hak(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0xbk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
                            o.z0zfk((int)z0idk(r.ReadElementString()));
						}
					}
					else if (tmp01 == (object)(z0huk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EnableHighlight = z0kak(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0gik)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EnableUserEditInnerValue = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0uej)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.ShowInputFieldStateTag = z0aqk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0nij)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.AutoSetSpellCodeInDropdownList = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0blj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.DefaultValueType = z0adk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0ncj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.AdornTextType = z0zqk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0cok)) {
						o.CustomAdornText = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0fok)) {
						o.EditorControlTypeName = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0kyk)) {
						o.LinkListBinding = z0kqk(false, true);
					}
					else if (tmp01 == (object)(z0qmj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EnableFieldTextColor = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0wmk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EditorActiveMode = z0lsk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0zvk)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.SelectedIndex = System.Xml.XmlConvert.ToInt32(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0lfj)) {
						o.DefaultSelectedIndexs = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0cek)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EnableLastSelectedListItems = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0inj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							if (o.LastSelectedListItems == null) { o.LastSelectedListItems = new RenraNia.Writer.Data.ListItemCollection(); }
							RenraNia.Writer.Data.ListItemCollection a325_LastSelectedListItems = o.LastSelectedListItems;
							r.ReadStartElement();
							r.MoveToContent();
							int whileIterations8 = 0;
							int readerCount8 = ReaderCount;
							while (r.NodeType != System.Xml.XmlNodeType.EndElement && (uint)r.NodeType != 0) {
								if (r.NodeType == System.Xml.XmlNodeType.Element) {
									if (r.LocalName == (object)(z0hjj)) {
										if (a325_LastSelectedListItems == null) {
											r.Skip();
										}
										else {
											a325_LastSelectedListItems.Add(z0wek(true, true));
										}
									}
									else {
										UnknownNode(null, @"" + r.LocalName + "");
									}
								}
								else {
									UnknownNode(null, @"" + r.LocalName + "");
								}
								r.MoveToContent();
								CheckReaderCount(ref whileIterations8, ref readerCount8);
							}
							ReadEndElement();
						}
					}
					else if (tmp01 == (object)(z0ook)) {
						o.FieldSettings = z0uak(false, true);
					}
					else if (tmp01 == (object)(z0dok)) {
						o.CustomValueEditorTypeName = z0pdk(r.ReadElementString());
					}
					else if (tmp01 == (object)(z0oqj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.EnableValueEditor = System.Xml.XmlConvert.ToBoolean(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0esj_jiejie20250110151206)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.ShowFormButton = z0aqk(r.ReadElementString());
						}
					}
					else if (tmp01 == (object)(z0ztj)) {
						if (r.IsEmptyElement) {
							r.Skip();
						}
						else {
							o.FormButtonStyle = z0cdk(r.ReadElementString());
						}
					}
					else {
						// Unknown child elements go to UnknownNode with the owning object. It
						// reports them and moves the reader past them, so the loop keeps
						// advancing.
						UnknownNode(o, tmp01);
					}
				}
				else {
					// Text, comments and other non-element nodes in the body are also handed to
					// UnknownNode.
					UnknownNode(o, r.LocalName);
				}
				r.MoveToContent();
				// CheckReaderCount compares the reader position across iterations, so a branch
				// that consumes nothing raises an error rather than looping forever.
				CheckReaderCount(ref whileIterations1, ref readerCount1);
			}
			// Consumes the closing tag so the caller resumes after this element.
			ReadEndElement();
			return o;
		}
		
		protected internal RenraNia.Writer.Dom.ElementType z0hsk(string s) {
			return (RenraNia.Writer.Dom.ElementType)z0ZzZzknk.z0zfk(s, z0hdk(), z0ZzZzwxg.z0rdk, true);
		}
		
		protected internal RenraNia.Drawing.ShapeTypes z0gsk_jiejie20250110151206(string s) {
			// Builds the text-to-shape table once. Entries go into a local dictionary that is
			// published only when full, so a lookup never sees a partial table.
			if (z0tmk == null) {
				// There is no second null check inside the lock. Two threads that both saw null
				// each build the table; both tables hold the same entries, and the last assignment
				// wins.
				lock (z0wnj) {
					System.Collections.Generic.Dictionary<string, RenraNia.Drawing.ShapeTypes> t = new System.Collections.Generic.Dictionary<string, RenraNia.Drawing.ShapeTypes>();
					// Dictionary.Add throws ArgumentException on a duplicate key and
					// ArgumentNullException on a null one, so each of these texts must be distinct
					// and non-null.
					t.Add(z0ZzZzhkf.z0bsk, RenraNia.Drawing.ShapeTypes.Rectangle);
					t.Add(z0ZzZzrxg.z0fsk, RenraNia.Drawing.ShapeTypes.Square);
					t.Add(z0ZzZzhjf.z0qak, RenraNia.Drawing.ShapeTypes.Ellipse);
					t.Add(z0ZzZzngf.z0lsk, RenraNia.Drawing.ShapeTypes.Circle);
					t.Add(z0ZzZzthf.z0wak, RenraNia.Drawing.ShapeTypes.Diamond);
					t.Add(z0ZzZzmxg.z0mdk, RenraNia.Drawing.ShapeTypes.TriangleUp);
					t.Add(z0ZzZzfff.z0wsk, RenraNia.Drawing.ShapeTypes.TriangleRight);
					t.Add(z0ZzZzjhf.z0idk, RenraNia.Drawing.ShapeTypes.TriangleDown);
					t.Add(z0ZzZzykf.z0isk, RenraNia.Drawing.ShapeTypes.TriangleLeft);
					t.Add(z0ZzZzlkf.z0vsk, RenraNia.Drawing.ShapeTypes.Cross);
					t.Add(z0ZzZzixg.z0jqk, RenraNia.Drawing.ShapeTypes.XCross);
					t.Add(z0ZzZzygf.z0nsk, RenraNia.Drawing.ShapeTypes.CircleCross);
					t.Add(z0ZzZzehf.z0ldk, RenraNia.Drawing.ShapeTypes.CircleXCross);
					t.Add(z0ZzZzfgf.z0cdk, RenraNia.Drawing.ShapeTypes.Default);
					t.Add(z0ZzZzoxg.z0tsk, RenraNia.Drawing.ShapeTypes.None);
					z0tmk = t;
				}
			}
			RenraNia.Drawing.ShapeTypes v = RenraNia.Drawing.ShapeTypes.Rectangle;
			// Text with no entry maps to Rectangle, the same result as the Rectangle text itself.
			// TryGetValue throws ArgumentNullException if s is null.
			if (z0tmk.TryGetValue(s, out v)) {
				return v;
			}
			else {
				return RenraNia.Drawing.ShapeTypes.Rectangle;
			}
		}
		
		protected internal RenraNia.Writer.MoveFocusHotKeys z0fsk(string s) {
			return (RenraNia.Writer.MoveFocusHotKeys)z0ZzZzknk.z0zfk(s, z0fdk(), z0ZzZzbjf.z0pak, true);
		}
	}
}
