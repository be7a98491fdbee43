namespace zzz {
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Collections.Generic;
	using RenraNia.Writer;
	using RenraNia.Writer.Dom;
	using RenraNia.Writer.Data;
	using RenraNia.Writer.Script;
	
	
	public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
		/// <summary>
		/// Built once on first use and shared by every reader instance. The lookup fills a local
		/// table completely and only then publishes it with one assignment, so a lookup never sees
		/// a half-filled table. Two threads that both find it null can each build one, and the
		/// later assignment replaces an equal table.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, RenraNia.Writer.Security.DCSignRange> z0jzk;
		/// <summary>
		/// Uses the same lock object and the same build-then-publish pattern as the sign range
		/// table.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineLayoutType> z0wlj;
		
		/// <summary>
		/// Reads a shape style container. It has no attributes to read. An empty element consumes
		/// the tag and returns a new container with constructor defaults.
		/// </summary>
		protected internal RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer z0xwk(bool isNullable, bool checkType) {
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer o = new RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer();
			reader.MoveToElement();
			if ((reader.IsEmptyElement == true)) {
				reader.Skip();
				return o;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			int whileIterations = 0;
			int readerCount = this.ReaderCount;
			while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
				if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
					string elementName;
					elementName = reader.LocalName;
					if ((elementName == this.z0wcj)) {
						o.Default = this.z0csk(false, true);
					}
					else {
						if ((elementName == this.z0uaj)) {
							if ((reader.IsEmptyElement == true)) {
								reader.Skip();
							}
							else {
								// Reuses a list the container already holds, so styles from the
								// file are appended after any it starts with.
								if ((o.Styles == null)) {
									o.Styles = new RenraNia.Drawing.ContentStyleList();
								}
								RenraNia.Drawing.ContentStyleList list;
								list = o.Styles;
								reader.ReadStartElement();
								reader.MoveToContent();
								int itemIterations = 0;
								int itemReaderCount = this.ReaderCount;
								while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
									if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
										// Only items with the expected name become styles.
										// Anything else inside the wrapper goes to the
										// unknown-node handling with no owning object.
										if ((reader.LocalName == this.z0mfj)) {
											if ((list == null)) {
												reader.Skip();
											}
											else {
												list.Add(this.z0csk(true, true));
											}
										}
										else {
											this.UnknownNode(null, reader.LocalName);
										}
									}
									else {
										this.UnknownNode(null, reader.LocalName);
									}
									// MoveToContent steps over comments, processing instructions
									// and whitespace. Only elements, text and end tags reach the
									// next iteration.
									reader.MoveToContent();
									// Lets the base reader detect a loop that stops advancing the
									// underlying reader, so malformed input does not spin forever.
									this.CheckReaderCount(ref itemIterations, ref itemReaderCount);
								}
								// Consumes the closing tag of the list wrapper, after which the
								// outer loop resumes on the next sibling.
								this.ReadEndElement();
							}
						}
						else {
							this.UnknownNode(o, elementName);
						}
					}
				}
				else {
					this.UnknownNode(o, reader.LocalName);
				}
				reader.MoveToContent();
				this.CheckReaderCount(ref whileIterations, ref readerCount);
			}
			// Consumes the container's own closing tag and leaves the reader on the node that
			// follows it.
			this.ReadEndElement();
			return o;
		}
		
		/// <summary>
		/// Maps the text of a sign range to its enum value. The dictionary uses the default ordinal
		/// comparer, so matching is case-sensitive; the names are those the writer gives each member,
		/// and any unknown name gives None instead of throwing. The text must not be null, because
		/// Dictionary.TryGetValue throws ArgumentNullException on a null key.
		/// </summary>
		protected internal RenraNia.Writer.Security.DCSignRange z0qqk(string text) {
			RenraNia.Writer.Security.DCSignRange value;
			if ((z0jzk == null)) {
				lock (z0wnj) {
					System.Collections.Generic.Dictionary<string, RenraNia.Writer.Security.DCSignRange> table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Security.DCSignRange>();
					table.Add(z0ZzZzoxg.z0tsk, RenraNia.Writer.Security.DCSignRange.None);
					table.Add(z0ZzZzohf.z0gdk, RenraNia.Writer.Security.DCSignRange.Parent);
					table.Add(z0ZzZzsjf.z0ysk, RenraNia.Writer.Security.DCSignRange.InputField);
					table.Add(z0ZzZzgff.z0lqk, RenraNia.Writer.Security.DCSignRange.TableCell);
					table.Add(z0ZzZzwff.z0gak, RenraNia.Writer.Security.DCSignRange.TableRow);
					table.Add(z0ZzZzigf.z0qak, RenraNia.Writer.Security.DCSignRange.Table);
					table.Add(z0ZzZzagf.z0kdk, RenraNia.Writer.Security.DCSignRange.Section);
					table.Add(z0ZzZzmxg.z0csk, RenraNia.Writer.Security.DCSignRange.Body);
					table.Add(z0ZzZzljf.z0dqk, RenraNia.Writer.Security.DCSignRange.Document);
					z0jzk = table;
				}
			}
			value = RenraNia.Writer.Security.DCSignRange.None;
			if ((z0jzk.TryGetValue(text, out value) == true)) {
				return value;
			}
			// Unknown names end here. None is both a real value and the fallback, so a result of
			// None does not show whether the text actually said None.
			return RenraNia.Writer.Security.DCSignRange.None;
		}
		
		/// <summary>
		/// Reads an emitted data source. Attributes are read first, and names other than the two
		/// known ones are ignored without a report. XmlConvert.ToBoolean takes "true", "false", "1"
		/// or "0" with surrounding whitespace allowed; "yes" throws FormatException.
		/// </summary>
		protected internal RenraNia.Writer.Data.DCEmitDataSource z0zwk(bool isNullable, bool checkType) {
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.Writer.Data.DCEmitDataSource o = new RenraNia.Writer.Data.DCEmitDataSource();
			while ((reader.MoveToNextAttribute() == true)) {
				string attributeName;
				attributeName = reader.LocalName;
				if ((attributeName == this.z0mik)) {
					o.Enabled = System.Xml.XmlConvert.ToBoolean(reader.Value);
				}
				else {
					if ((attributeName == this.z0fbk)) {
						o.AutoClean = System.Xml.XmlConvert.ToBoolean(reader.Value);
					}
				}
			}
			// Moves back from the last attribute to the element. IsEmptyElement and
			// ReadStartElement only apply when the reader is positioned on the element itself.
			reader.MoveToElement();
			if ((reader.IsEmptyElement == true)) {
				reader.Skip();
				return o;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			int whileIterations = 0;
			int readerCount = this.ReaderCount;
			while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
				if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
					string elementName;
					elementName = reader.LocalName;
					if ((elementName == this.z0kuj)) {
						// Text elements are read even when empty, and ReadElementString then gives
						// an empty string. Only the enum, boolean, number and list elements skip
						// empty tags, so their defaults survive.
						o.ConnectionName = this.z0pdk(reader.ReadElementString());
					}
					else {
						if ((elementName == this.z0plj)) {
							o.CommandText = this.z0pdk(reader.ReadElementString());
						}
						else {
							if ((elementName == this.z0exj)) {
								// An empty tag keeps the default parameter style instead of
								// passing an empty string to the enum parse.
								if ((reader.IsEmptyElement == true)) {
									reader.Skip();
								}
								else {
									o.ParameterStyle = this.z0msk(reader.ReadElementString());
								}
							}
							else {
								if ((elementName == this.z0bnk)) {
									if ((reader.IsEmptyElement == true)) {
										reader.Skip();
									}
									else {
										if ((o.FieldsForDesign == null)) {
											o.FieldsForDesign = new RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList();
										}
										RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList fieldList;
										fieldList = o.FieldsForDesign;
										reader.ReadStartElement();
										reader.MoveToContent();
										int itemIterations = 0;
										int itemReaderCount = this.ReaderCount;
										while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
											if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
												if ((reader.LocalName == this.z0lzk)) {
													if ((fieldList == null)) {
														reader.Skip();
													}
													else {
														fieldList.Add(this.z0wqk(true, true));
													}
												}
												else {
													this.UnknownNode(null, reader.LocalName);
												}
											}
											else {
												this.UnknownNode(null, reader.LocalName);
											}
											reader.MoveToContent();
											this.CheckReaderCount(ref itemIterations, ref itemReaderCount);
										}
										this.ReadEndElement();
									}
								}
								else {
									if ((elementName == this.z0mvj)) {
										o.DisplayFormat = this.z0pdk(reader.ReadElementString());
									}
									else {
										this.UnknownNode(o, elementName);
									}
								}
							}
						}
					}
				}
				else {
					this.UnknownNode(o, reader.LocalName);
				}
				reader.MoveToContent();
				this.CheckReaderCount(ref whileIterations, ref readerCount);
			}
			this.ReadEndElement();
			return o;
		}
		
		/// <summary>
		/// Reads a barcode element. Only the style index is taken from attributes; any other
		/// attribute is passed over without a report. Child elements may come in any order and the
		/// first matching name in the chain below wins. A repeated single-value element overwrites
		/// the earlier value, and a repeated list element appends to the same list.
		/// </summary>
		protected internal RenraNia.Writer.Dom.XTextNewBarcodeElement z0lek(bool isNullable, bool checkType) {
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.Writer.Dom.XTextNewBarcodeElement o = new RenraNia.Writer.Dom.XTextNewBarcodeElement();
			while ((reader.MoveToNextAttribute() == true)) {
				string attributeName;
				attributeName = reader.LocalName;
				if ((attributeName == this.z0avk)) {
					// XmlConvert.ToInt32 accepts only invariant integer text. "3" gives 3, "3.0"
					// throws FormatException and "2147483648" throws OverflowException, and either
					// exception aborts the whole read.
					o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
				}
			}
			reader.MoveToElement();
			if ((reader.IsEmptyElement == true)) {
				reader.Skip();
				return o;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			int whileIterations = 0;
			int readerCount = this.ReaderCount;
			while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
				if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
					string elementName;
					elementName = reader.LocalName;
					if ((elementName == this.z0moj)) {
						// An empty wrapper is skipped, so the existing list stays as it is, null
						// or not. A non-empty wrapper reuses any list already present and appends
						// to it.
						if ((reader.IsEmptyElement == true)) {
							reader.Skip();
						}
						else {
							if ((o.Attributes == null)) {
								o.Attributes = new RenraNia.Writer.Dom.XAttributeList();
							}
							RenraNia.Writer.Dom.XAttributeList attributeList;
							attributeList = o.Attributes;
							reader.ReadStartElement();
							reader.MoveToContent();
							int attributeIterations = 0;
							int attributeReaderCount = this.ReaderCount;
							while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
								if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
									if ((reader.LocalName == this.z0ljh)) {
										if ((attributeList == null)) {
											reader.Skip();
										}
										else {
											attributeList.Add(this.z0hqk(true, true));
										}
									}
									else {
										this.UnknownNode(null, reader.LocalName);
									}
								}
								else {
									this.UnknownNode(null, reader.LocalName);
								}
								reader.MoveToContent();
								this.CheckReaderCount(ref attributeIterations, ref attributeReaderCount);
							}
							this.ReadEndElement();
						}
					}
					else {
						// The casts in this branch and in several below bind the call to the
						// member as declared on that base type. The value therefore goes to the
						// base member even if the barcode type declares a member of the same name.
						if ((elementName == this.z0yck)) {
							if ((reader.IsEmptyElement == true)) {
								reader.Skip();
							}
							else {
                                o.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
							}
						}
						else {
							// This element and the next both end in a z0hdk call. The cast here
							// selects the base type's member and the next branch selects the
							// barcode type's own member, so the two element names must stay
							// distinct.
							if ((elementName == this.z0hfj)) {
								((RenraNia.Writer.Dom.XTextElement)o).ID = this.z0pdk(reader.ReadElementString());
							}
							else {
								if ((elementName == this.z0rxj)) {
									o.z0hdk(this.z0pdk(reader.ReadElementString()));
								}
								else {
									if ((elementName == this.z0suj)) {
										o.z0jdk(this.z0pdk(reader.ReadElementString()));
									}
									else {
										if ((elementName == this.z0lwj)) {
											o.z0gdk(this.z0pdk(reader.ReadElementString()));
										}
										else {
											if ((elementName == this.z0zhj)) {
												// A nested data source is read with the emitted data
												// source reader above. Its Enabled and AutoClean
												// attributes and its field list follow the rules
												// there.
												o.z0zfk(this.z0zwk(false, true));
											}
											else {
												if ((elementName == this.z0jlh)) {
													if ((reader.IsEmptyElement == true)) {
														reader.Skip();
													}
													else {
														o.z0ldk(z0ZzZzknk.z0kdk(reader.ReadElementString()));
													}
												}
												else {
													if ((elementName == this.z0hmk)) {
														if ((reader.IsEmptyElement == true)) {
															reader.Skip();
														}
														else {
                                                            o.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
														}
													}
													else {
														if ((elementName == this.z0fbj)) {
															if ((reader.IsEmptyElement == true)) {
																reader.Skip();
															}
															else {
                                                                o.ZOrderStyle = this.z0vdk(reader.ReadElementString());
															}
														}
														else {
															if ((elementName == this.z0llh)) {
																o.z0fdk(this.z0pdk(reader.ReadElementString()));
															}
															else {
																if ((elementName == this.z0ctk)) {
																	o.z0ldk(this.z0pdk(reader.ReadElementString()));
																}
																else {
																	if ((elementName == this.z0dpk)) {
																		if ((reader.IsEmptyElement == true)) {
																			reader.Skip();
																		}
																		else {
																			// The list is fetched through z0edk. When it is
																			// absent, a new list is installed through z0zfk and
																			// fetched again, so items land in the instance the
																			// element actually holds. If the getter still
																			// returns null, each item is skipped below.
																			if ((o.z0edk() == null)) {
																				o.z0zfk(new RenraNia.Writer.Dom.PropertyExpressionInfoList());
																			}
																			RenraNia.Writer.Dom.PropertyExpressionInfoList expressionList;
																			expressionList = o.z0edk();
																			reader.ReadStartElement();
																			reader.MoveToContent();
																			int expressionIterations = 0;
																			int expressionReaderCount = this.ReaderCount;
																			while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
																				if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
																					if ((reader.LocalName == this.z0hjj)) {
																						if ((expressionList == null)) {
																							reader.Skip();
																						}
																						else {
																							expressionList.Add(this.z0fqk(true, true));
																						}
																					}
																					else {
																						this.UnknownNode(null, reader.LocalName);
																					}
																				}
																				else {
																					this.UnknownNode(null, reader.LocalName);
																				}
																				reader.MoveToContent();
																				this.CheckReaderCount(ref expressionIterations, ref expressionReaderCount);
																			}
																			this.ReadEndElement();
																		}
																	}
																	else {
																		if ((elementName == this.z0jfj)) {
																			o.ValueExpression = this.z0pdk(reader.ReadElementString());
																		}
																		else {
																			if ((elementName == this.z0mek)) {
																				if ((reader.IsEmptyElement == true)) {
																					reader.Skip();
																				}
																				else {
																					// Follows the same XmlConvert.ToBoolean rules as the
																					// data source attributes. Text such as "yes" throws
																					// FormatException.
																					o.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
																				}
																			}
																			else {
																				if ((elementName == this.z0rrk)) {
																					if ((reader.IsEmptyElement == true)) {
																						reader.Skip();
																					}
																					else {
																						o.PrintVisibility = this.z0qsk(reader.ReadElementString());
																					}
																				}
																				else {
																					if ((elementName == this.z0qtk)) {
																						if ((reader.IsEmptyElement == true)) {
																							reader.Skip();
																						}
																						else {
																							// Presence is checked on ScriptItems, but the new
																							// list is installed through the ScriptItems setter. Items go into
																							// whatever ScriptItems returns afterwards, and each
																							// item is skipped if that is null.
																							if ((o.ScriptItems == null)) {
																								o.ScriptItems = new RenraNia.Writer.Script.VBScriptItemList();
																							}
																							RenraNia.Writer.Script.VBScriptItemList scriptList;
																							scriptList = o.ScriptItems;
																							reader.ReadStartElement();
																							reader.MoveToContent();
																							int scriptIterations = 0;
																							int scriptReaderCount = this.ReaderCount;
																							while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
																								if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
																									// Script items share their item element name with
																									// the property expressions above. Only the wrapping
																									// element decides which list an item joins.
																									if ((reader.LocalName == this.z0hjj)) {
																										if ((scriptList == null)) {
																											reader.Skip();
																										}
																										else {
																											scriptList.Add(this.z0iek(true, true));
																										}
																									}
																									else {
																										this.UnknownNode(null, reader.LocalName);
																									}
																								}
																								else {
																									this.UnknownNode(null, reader.LocalName);
																								}
																								reader.MoveToContent();
																								this.CheckReaderCount(ref scriptIterations, ref scriptReaderCount);
																							}
																							this.ReadEndElement();
																						}
																					}
																					else {
																						if ((elementName == this.z0wpj)) {
																							o.LinkInfo = this.z0sak(false, true);
																						}
																						else {
																							if ((elementName == this.z0vpk)) {
																								if ((reader.IsEmptyElement == true)) {
																									reader.Skip();
																								}
																								else {
																									o.ContentReadonly = this.z0hqk(reader.ReadElementString());
																								}
																							}
																							else {
																								if ((elementName == this.z0bpk)) {
																									if ((reader.IsEmptyElement == true)) {
																										reader.Skip();
																									}
																									else {
																										((RenraNia.Writer.Dom.XTextObjectElement)o).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
																									}
																								}
																								else {
																									if ((elementName == this.z0tdj)) {
																										if ((reader.IsEmptyElement == true)) {
																											reader.Skip();
																										}
																										else {
                                                                                                            o.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
																										}
																									}
																									else {
																										if ((elementName == this.z0kxj)) {
																											o.z0zfk(this.z0pdk(reader.ReadElementString()));
																										}
																										else {
																											if ((elementName == this.z0oyj)) {
																												o.Name = this.z0pdk(reader.ReadElementString());
																											}
																											else {
																												// The same name field is the Enabled attribute of an
																												// emitted data source and a child element here. The
																												// barcode reader checks it only as an element.
																												if ((elementName == this.z0mik)) {
																													if ((reader.IsEmptyElement == true)) {
																														reader.Skip();
																													}
																													else {
																														o.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
																													}
																												}
																												else {
																													if ((elementName == this.z0xaj_jiejie20250110151206)) {
																														o.z0kdk(this.z0pdk(reader.ReadElementString()));
																													}
																													else {
																														if ((elementName == this.z0sjh)) {
																															o.z0zfk(this.z0nwk(false, true));
																														}
																														else {
																															if ((elementName == this.z0kkh)) {
																																o.Width = z0ZzZzknk.z0kdk(reader.ReadElementString());
																															}
																															else {
																																if ((elementName == this.z0tvj)) {
																																	o.Height = z0ZzZzknk.z0kdk(reader.ReadElementString());
																																}
																																else {
																																	if ((elementName == this.z0csj)) {
																																		o.Text = this.z0pdk(reader.ReadElementString());
																																	}
																																	else {
																																		if ((elementName == this.z0kdj)) {
																																			if ((reader.IsEmptyElement == true)) {
																																				reader.Skip();
																																			}
																																			else {
																																				// Same pattern for page label texts. The calls go
																																				// through the label base type, so its member is the
																																				// one both read and set.
																																				if ((((RenraNia.Writer.Dom.XTextLabelElementBase)o).z0zfk() == null)) {
																																					o.z0zfk(new RenraNia.Writer.Dom.PageLabelTextList());
																																				}
																																				RenraNia.Writer.Dom.PageLabelTextList labelTextList;
																																				labelTextList = ((RenraNia.Writer.Dom.XTextLabelElementBase)o).z0zfk();
																																				reader.ReadStartElement();
																																				reader.MoveToContent();
																																				int labelIterations = 0;
																																				int labelReaderCount = this.ReaderCount;
																																				while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
																																					if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
																																						if ((reader.LocalName == this.z0cvk)) {
																																							if ((labelTextList == null)) {
																																								reader.Skip();
																																							}
																																							else {
																																								labelTextList.Add(this.z0edk(true, true));
																																							}
																																						}
																																						else {
																																							this.UnknownNode(null, reader.LocalName);
																																						}
																																					}
																																					else {
																																						this.UnknownNode(null, reader.LocalName);
																																					}
																																					reader.MoveToContent();
																																					this.CheckReaderCount(ref labelIterations, ref labelReaderCount);
																																				}
																																				this.ReadEndElement();
																																			}
																																		}
																																		else {
																																			if ((elementName == this.z0wzk)) {
																																				if ((reader.IsEmptyElement == true)) {
																																					reader.Skip();
																																				}
																																				else {
																																					((RenraNia.Writer.Dom.XTextLabelElementBase)o).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
																																				}
																																			}
																																			else {
																																				if ((elementName == this.z0khj)) {
																																					if ((reader.IsEmptyElement == true)) {
																																						reader.Skip();
																																					}
																																					else {
																																						o.BarcodeStyle = (int)this.z0wdk(reader.ReadElementString());
																																					}
																																				}
																																				else {
																																					if ((elementName == this.z0nkj)) {
																																						if ((reader.IsEmptyElement == true)) {
																																							reader.Skip();
																																						}
																																						else {
																																							o.TextAlignment = this.z0isk(reader.ReadElementString());
																																						}
																																					}
																																					else {
																																						if ((elementName == this.z0cbk)) {
																																							if ((reader.IsEmptyElement == true)) {
																																								reader.Skip();
																																							}
																																							else {
																																								o.ShowText = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
																																							}
																																						}
																																						else {
																																							// Any element name not matched above goes to the
																																							// unknown-node handling, with the barcode as owner.
																																							this.UnknownNode(o, elementName);
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				else {
					// Text or other non-element content directly inside a barcode is also treated
					// as unknown.
					this.UnknownNode(o, reader.LocalName);
				}
				reader.MoveToContent();
				this.CheckReaderCount(ref whileIterations, ref readerCount);
			}
			this.ReadEndElement();
			return o;
		}
		
		/// <summary>
		/// Same scheme as the sign range lookup, with Normal as the fallback. An enum member with
		/// no entry in this table reads back as Normal.
		/// </summary>
		protected internal RenraNia.TemperatureChart.TitleLineLayoutType z0wqk(string text) {
			RenraNia.TemperatureChart.TitleLineLayoutType value;
			if ((z0wlj == null)) {
				lock (z0wnj) {
					System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineLayoutType> table = new System.Collections.Generic.Dictionary<string, RenraNia.TemperatureChart.TitleLineLayoutType>();
					table.Add(z0ZzZzczg.z0bsk, RenraNia.TemperatureChart.TitleLineLayoutType.Normal);
					table.Add(z0ZzZzglf.z0tsk, RenraNia.TemperatureChart.TitleLineLayoutType.Free);
					table.Add(z0ZzZzoff.z0hdk, RenraNia.TemperatureChart.TitleLineLayoutType.FreeText);
					table.Add(z0ZzZzoxg.z0isk, RenraNia.TemperatureChart.TitleLineLayoutType.Cascade);
					table.Add(z0ZzZzelf.z0dsk, RenraNia.TemperatureChart.TitleLineLayoutType.HorizCascade);
					table.Add(z0ZzZzrhf.z0hak, RenraNia.TemperatureChart.TitleLineLayoutType.AutoCascade);
					table.Add(z0ZzZztzg.z0lqk, RenraNia.TemperatureChart.TitleLineLayoutType.Slant);
					table.Add(z0ZzZzzxg.z0ask, RenraNia.TemperatureChart.TitleLineLayoutType.Slant2);
					table.Add(z0ZzZzqxg.z0usk, RenraNia.TemperatureChart.TitleLineLayoutType.Slant3);
					table.Add(z0ZzZzlff.z0wdk, RenraNia.TemperatureChart.TitleLineLayoutType.Fraction);
					z0wlj = table;
				}
			}
			value = RenraNia.TemperatureChart.TitleLineLayoutType.Normal;
			if ((z0wlj.TryGetValue(text, out value) == true)) {
				return value;
			}
			return RenraNia.TemperatureChart.TitleLineLayoutType.Normal;
		}
		
		/// <summary>
		/// Reads the binary holder. Only its KB element is recognised, and a repeated KB replaces
		/// the earlier bytes. An empty element leaves KB null.
		/// </summary>
		protected internal RenraNia.Writer.Dom.TempClassForSer20200817 z0kek(bool isNullable, bool checkType) {
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.Writer.Dom.TempClassForSer20200817 o = new RenraNia.Writer.Dom.TempClassForSer20200817();
			reader.MoveToElement();
			if ((reader.IsEmptyElement == true)) {
				reader.Skip();
				return o;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			int whileIterations = 0;
			int readerCount = this.ReaderCount;
			while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
				if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
					string elementName;
					elementName = reader.LocalName;
					if ((elementName == this.z0qtj)) {
						o.KB = this.ToByteArrayBase64(false);
					}
					else {
						this.UnknownNode(o, elementName);
					}
				}
				else {
					this.UnknownNode(o, reader.LocalName);
				}
				reader.MoveToContent();
				this.CheckReaderCount(ref whileIterations, ref readerCount);
			}
			this.ReadEndElement();
			return o;
		}
		
		/// <summary>
		/// Reads data feedback details. All five attributes are kept as raw strings with no
		/// conversion, so empty values are accepted as they are. Other attributes are ignored.
		/// </summary>
		protected internal RenraNia.Writer.Data.DataFeedbackInfo z0jek(bool isNullable, bool checkType) {
			System.Xml.XmlReader reader = this.Reader;
			RenraNia.Writer.Data.DataFeedbackInfo o = new RenraNia.Writer.Data.DataFeedbackInfo();
			while ((reader.MoveToNextAttribute() == true)) {
				string attributeName;
				attributeName = reader.LocalName;
				if ((attributeName == this.z0koj)) {
					o.TableName = reader.Value;
				}
				else {
					if ((attributeName == this.z0jnj)) {
						o.FieldName = reader.Value;
					}
					else {
						if ((attributeName == this.z0wjj)) {
							o.KeyFieldName = reader.Value;
						}
						else {
							if ((attributeName == this.z0fmj)) {
								o.KeyFieldValue = reader.Value;
							}
							else {
								if ((attributeName == this.z0wwj)) {
									o.KeyFeildDataSourcePath = reader.Value;
								}
							}
						}
					}
				}
			}
			reader.MoveToElement();
			if ((reader.IsEmptyElement == true)) {
				reader.Skip();
				return o;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			int whileIterations = 0;
			int readerCount = this.ReaderCount;
			while (((reader.NodeType != System.Xml.XmlNodeType.EndElement) && (reader.NodeType != System.Xml.XmlNodeType.None))) {
				// Reset on every pass, so each run of text is read on its own and passed in a
				// separate call rather than joined to an earlier run.
				string text = null;
				if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
					// Child elements are not part of the feedback content and go to the
					// unknown-node handling.
					this.UnknownNode(o, reader.LocalName);
				}
				else {
					if (((reader.NodeType == System.Xml.XmlNodeType.Text) || (reader.NodeType == System.Xml.XmlNodeType.CDATA) || (reader.NodeType == System.Xml.XmlNodeType.Whitespace))
								|| (reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace)) {
						// With trimming off, leading and trailing spaces inside a text run are
						// kept. Content that is only whitespace never reaches this line, because
						// MoveToContent skips it and the loop ends at the closing tag.
						text = this.ReadString(text, false);
						o.z0zfk(text);
					}
					else {
						this.UnknownNode(o, reader.LocalName);
					}
				}
				reader.MoveToContent();
				this.CheckReaderCount(ref whileIterations, ref readerCount);
			}
			this.ReadEndElement();
			return o;
		}
	}
}
