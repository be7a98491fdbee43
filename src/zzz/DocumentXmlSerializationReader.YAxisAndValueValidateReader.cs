namespace zzz
{
	#pragma warning disable 1591

		public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
			protected internal RenraNia.TemperatureChart.YAxisInfo z0qwk(
						bool p0,
						bool p1) {
				System.Xml.XmlReader reader = Reader;
				RenraNia.TemperatureChart.YAxisInfo o = new RenraNia.TemperatureChart.YAxisInfo();
				int n, q;
				System.Xml.XmlNodeType nt;
				while(reader.MoveToNextAttribute()) {
					string tmp0 = reader.LocalName;
					// LocalName is compared by reference, not by value, so a branch matches only
					// when the field holds the very string instance the reader hands back; an
					// equal but separate string falls through. Attributes that match no branch are
					// ignored without any report. A malformed boolean or number makes XmlConvert
					// throw FormatException, which ends the whole read.
					if((object)(tmp0) == (object)(z0imk_jiejie20250110151206)) {o.MergeIntoLeft = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0oyj)) {o.Name = reader.Value;}
					else if ((object) (tmp0) == (object)(z0zfj)) {o.HighlightOutofNormalRange = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0agj)) {o.InputTimePrecision = z0bdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0okh)) {o.ValuePrecision = System.Xml.XmlConvert.ToInt32(reader.Value);}
					else if ((object) (tmp0) == (object)(z0zsj)) {o.AllowInterrupt = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0erj)) {o.LineWidth = System.Xml.XmlConvert.ToInt32(reader.Value);}
					else if ((object) (tmp0) == (object)(z0kjh_jiejie20250110151206)) {o.LanternValueColorForUpValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0roj)) {o.LanternValueColorForDownValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0tck)) {o.LineStyleForLanternValue = z0kqk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0rvk)) {o.SymbolSize = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0trk)) {o.SpecifyTitleWidth = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0mnk)) {o.AllowOutofRange = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0olh)) {o.SeparatorLineVisible = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0hhj)) {o.ClickToHide = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0mek)) {o.Visible = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0krj)) {o.ValueVisible = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0bdj)) {o.EnableLanternValue = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0ktk)) {o.LanternValueTitle = reader.Value;}
					else if ((object) (tmp0) == (object)(z0mfj)) {o.Style = z0osk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0qvk)) {o.HollowCovertTargetName = reader.Value;}
					else if ((object) (tmp0) == (object)(z0jvk)) {o.ShadowName = reader.Value;}
					else if ((object) (tmp0) == (object)(z0eyk)) {o.TitleValueDispalyFormat = reader.Value;}
					else if ((object) (tmp0) == (object)(z0dcj)) {o.TitleVisible = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0fdj)) {o.Title = reader.Value;}
					else if ((object) (tmp0) == (object)(z0ouj)) {o.YSplitNum = System.Xml.XmlConvert.ToInt32(reader.Value);}
					else if ((object) (tmp0) == (object)(z0npj)) {o.ValueFormatString = reader.Value;}
					else if ((object) (tmp0) == (object)(z0rcj)) {o.AlertLineColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0smk)) {o.RedLineValue = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0pnk)) {o.RedLineWidth = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0plh)) {o.ValueTextBackColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0vsj)) {o.MaxValue = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0duj)) {o.MinValue = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0vmj)) {o.ShowLegendInRule = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0gfj)) {o.ShowPointValue = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0fej)) {o.ColorValueForPointValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0ryk)) {o.ColorValueForDownValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0grj)) {o.ColorValueForUpValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0hsj)) {o.SymbolStyle = z0jdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0ymk)) {o.SymbolOffsetX = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0ckh)) {o.SymbolOffsetY = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0fvk)) {o.IntCharSymbol = System.Xml.XmlConvert.ToInt32(reader.Value);}
					else if ((object) (tmp0) == (object)(z0cej)) {o.BottomTitle = reader.Value;}
					else if ((object) (tmp0) == (object)(z0ioj)) {o.TitleBackColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0syj)) {o.HiddenValueTitleBackColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0yok)) {o.TitleColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0wck)) {o.SymbolColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0vtk)) {o.DataSourceName = reader.Value;}
					else if ((object) (tmp0) == (object)(z0dmk)) {o.ValueFieldName = reader.Value;}
					else if ((object) (tmp0) == (object)(z0stj)) {o.LanternValueFieldName = reader.Value;}
					else if ((object) (tmp0) == (object)(z0rdj)) {o.SpecifyLanternSymbolStyle = z0jdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0zmk)) {o.z0zfk(System.Xml.XmlConvert.ToInt32(reader.Value));}
					else if ((object) (tmp0) == (object)(z0bej)) {o.TimeFieldName = reader.Value;}
				}
				// This returns from the last attribute to the element itself, because
				// IsEmptyElement and Skip act on the element node. An empty element yields an
				// object holding only its attribute values and constructor defaults.
				reader.MoveToElement();
				if(reader.IsEmptyElement) {
					reader.Skip();
					return o;
				}
				// Consumes the start tag so the loop below begins at the first child.
				reader.ReadStartElement();
				reader.MoveToContent();
				n = 0;
				q = ReaderCount;
				nt = reader.NodeType;
				// XmlNodeType value 0 is None, which the reader reports at end of input, so a
				// truncated document ends the loop instead of spinning on it.
				while(((nt != System.Xml.XmlNodeType.EndElement) && ((int) (nt) != 0))) {
					if(((nt == System.Xml.XmlNodeType.Element))) {
						string tmp1 = reader.LocalName;
						if((object)(tmp1) == (object)(z0djj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.MaxTextDisplayLength = z0ZzZzknk.z0kdk(reader.ReadElementString());
							}
						}
						else if((object)(tmp1) == (object)(z0qck)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.TopPadding = z0ZzZzknk.z0kdk(reader.ReadElementString());
							}
						}
						else if((object)(tmp1) == (object)(z0pbj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.BottomPadding = z0ZzZzknk.z0kdk(reader.ReadElementString());
							}
						}
						else if((object)(tmp1) == (object)(z0cck)) {
							o.Font = z0gqk(false, true);
						}
						else if((object)(tmp1) == (object)(z0tsj)) {
							o.ValueFont = z0gqk(false, true);
						}
						else if((object)(tmp1) == (object)(z0ntj)) {
							o.DataSource = z0kwk(false, true);
						}
						else if((object)(tmp1) == (object)(z0lik)) {
							// ReadElementString returns an empty string for an empty element, and
							// XmlConvert.ToBoolean throws on that. Skipping the element leaves the
							// property at its constructor value. The same guard covers every
							// scalar child in these readers.
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.ShadowPointVisible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp1) == (object)(z0jjj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.VerticalLine = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp1) == (object)(z0sjj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.RedLinePrintVisible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp1) == (object)(z0yej)) {
							// The callee reads its own attributes and handles an empty element
							// itself, so this branch needs no IsEmptyElement check.
							o.AbNormalRangeSettings = ReadAbNormalRangeSettings(false, true);
						}
						else if((object)(tmp1) == (object)(z0jik)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								// Items are appended to whatever list the getter returns. A new
								// list is created only when that getter returns null, so items
								// already present are kept.
								if(o.z0ksk_jiejie20250110151206() == null) o.Scales = (RenraNia.TemperatureChart.YAxisScaleInfoList)new RenraNia.TemperatureChart.YAxisScaleInfoList();
								RenraNia.TemperatureChart.YAxisScaleInfoList a_1_0 = (RenraNia.TemperatureChart.YAxisScaleInfoList) o.z0ksk_jiejie20250110151206();

								reader.ReadStartElement();
								reader.MoveToContent();
								int n_1_0 = 0;
								int q_1_0 = ReaderCount;
								System.Xml.XmlNodeType nt_1_0 = reader.NodeType;
								while(((nt_1_0 != System.Xml.XmlNodeType.EndElement) && ((int) (nt_1_0) != 0))) {
									if(((nt_1_0 == System.Xml.XmlNodeType.Element))) {
										if(((object) (reader.LocalName) == (object) (z0grk))) {
											// If the getter still yields null at this point, each
											// item element is skipped instead of added.
											if (((object) a_1_0 == (object) (null)))
												reader.Skip();
											else a_1_0.Add((RenraNia.TemperatureChart.YAxisScaleInfo)z0pak(true, true));
										}
										else {
											// Unexpected children inside the list go to
											// UnknownNode with no target object. The serializer's
											// unknown-node handling also moves past them.
											UnknownNode(null, reader.LocalName);
										}
									}
									else {
										UnknownNode(null, reader.LocalName);
									}
									reader.MoveToContent();
									// The nested loop keeps its own counters, so the outer count
									// in n and q is untouched.
									CheckReaderCount(ref n_1_0, ref q_1_0);
									nt_1_0 = reader.NodeType;
								}
								ReadEndElement();
							}
						}
						else {
							// Unrecognized child elements go to the serializer's unknown-node
							// handling, which consumes them. The loop therefore keeps advancing
							// over extra content instead of failing.
							UnknownNode((object)o, tmp1);
						}
					}
					else {
						UnknownNode((object)o, reader.LocalName);
					}
					// Skips whitespace, comments and processing instructions between children.
					reader.MoveToContent();
					// CheckReaderCount compares ReaderCount with the value kept in q and throws
					// when the reader has stopped advancing, so a branch that fails to consume its
					// node cannot loop forever.
					CheckReaderCount(ref n, ref q);
					nt = reader.NodeType;
				}
				// Consumes the closing tag so the caller resumes at the next sibling.
				ReadEndElement();
				return o;
			}

			protected internal RenraNia.TemperatureChart.TimeLineZoneInfo z0wwk(
						bool p0,
						bool p1) {
				System.Xml.XmlReader reader = Reader;
				RenraNia.TemperatureChart.TimeLineZoneInfo o = new RenraNia.TemperatureChart.TimeLineZoneInfo();
				int n, q;
				System.Xml.XmlNodeType nt;
				while(reader.MoveToNextAttribute()) {
					string tmp0 = reader.LocalName;
					if((object)(tmp0) == (object)(z0oyj)) {o.Name = reader.Value;}
					else if ((object) (tmp0) == (object)(z0fkh)) {o.StartTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(reader.Value);}
					else if ((object) (tmp0) == (object)(z0zwj)) {o.EndTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(reader.Value);}
					else if ((object) (tmp0) == (object)(z0qrj)) {o.AlignToGrid = System.Xml.XmlConvert.ToBoolean(reader.Value);}
					else if ((object) (tmp0) == (object)(z0tzk)) {o.GridLineStyle = z0kqk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0raj)) {o.GridLineColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0ptk_jiejie20250110151206)) {o.BackColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0cjj)) {o.SpecifyTickWidth = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0xnk)) {o.AutoTickStepSeconds = System.Xml.XmlConvert.ToInt32(reader.Value);}
					else if ((object) (tmp0) == (object)(z0ovj)) {o.AutoTickFormatString = reader.Value;}
				}
				reader.MoveToElement();
				if(reader.IsEmptyElement) {
					reader.Skip();
					return o;
				}
				reader.ReadStartElement();
				reader.MoveToContent();
				n = 0;
				q = ReaderCount;
				nt = reader.NodeType;
				while(((nt != System.Xml.XmlNodeType.EndElement) && ((int) (nt) != 0))) {
					if(((nt == System.Xml.XmlNodeType.Element))) {
						string tmp1 = reader.LocalName;
						if((object)(tmp1) == (object)(z0rzk)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								// As with the axis scales, ticks are appended to an existing list
								// and a new one is made only when none is set.
								if(o.Ticks == null) o.Ticks = (RenraNia.TemperatureChart.TickInfoList)new RenraNia.TemperatureChart.TickInfoList();
								RenraNia.TemperatureChart.TickInfoList a_1_0 = (RenraNia.TemperatureChart.TickInfoList) o.Ticks;

								reader.ReadStartElement();
								reader.MoveToContent();
								int n_1_0 = 0;
								int q_1_0 = ReaderCount;
								System.Xml.XmlNodeType nt_1_0 = reader.NodeType;
								while(((nt_1_0 != System.Xml.XmlNodeType.EndElement) && ((int) (nt_1_0) != 0))) {
									if(((nt_1_0 == System.Xml.XmlNodeType.Element))) {
										if(((object) (reader.LocalName) == (object) (z0ppk_jiejie20250110151206))) {
											if (((object) a_1_0 == (object) (null)))
												reader.Skip();
											else a_1_0.Add((RenraNia.TemperatureChart.TickInfo)z0qdk(true, true));
										}
										else {
											UnknownNode(null, reader.LocalName);
										}
									}
									else {
										UnknownNode(null, reader.LocalName);
									}
									reader.MoveToContent();
									CheckReaderCount(ref n_1_0, ref q_1_0);
									nt_1_0 = reader.NodeType;
								}
								ReadEndElement();
							}
						}
						else {
							UnknownNode((object)o, tmp1);
						}
					}
					else {
						UnknownNode((object)o, reader.LocalName);
					}
					reader.MoveToContent();
					CheckReaderCount(ref n, ref q);
					nt = reader.NodeType;
				}
				ReadEndElement();
				return o;
			}

			/// <summary>
			/// This matches by string value, unlike the reference comparisons in the element
			/// readers. An unrecognized or null name falls back to Flat, the same result as the
			/// first match.
			/// </summary>
			protected internal System.Drawing.Drawing2D.DashCap z0zak(string p0) {
				if (p0 == z0ZzZzxjf.z0eqk)
					return (System.Drawing.Drawing2D.DashCap.Flat);
				else if (p0 == z0ZzZzkff.z0csk)
					return (System.Drawing.Drawing2D.DashCap.Round);
				else if (p0 == z0ZzZzhdf.z0xak)
					return (System.Drawing.Drawing2D.DashCap.Triangle);
				return (System.Drawing.Drawing2D.DashCap.Flat);
			}

			/// <summary>
			/// No callbacks are registered, so nothing is resolved through id references after
			/// reading.
			/// </summary>
			protected override void InitCallbacks() {
			}

			protected internal RenraNia.Writer.Dom.XTextSignElement z0ewk(
						bool p0,
						bool p1) {
				System.Xml.XmlReader reader = Reader;
				RenraNia.Writer.Dom.XTextSignElement o = new RenraNia.Writer.Dom.XTextSignElement();
				int n, q;
				System.Xml.XmlNodeType nt;
				while(reader.MoveToNextAttribute()) {
					string tmp0 = reader.LocalName;
					// Only the style index is taken from attributes; any other attribute is
					// ignored.
					if((object)(tmp0) == (object)(z0avk)) {o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);}
				}
				reader.MoveToElement();
				if(reader.IsEmptyElement) {
					reader.Skip();
					return o;
				}
				reader.ReadStartElement();
				reader.MoveToContent();
				n = 0;
				q = ReaderCount;
				nt = reader.NodeType;
				while(((nt != System.Xml.XmlNodeType.EndElement) && ((int) (nt) != 0))) {
					if(((nt == System.Xml.XmlNodeType.Element))) {
						string tmp1 = reader.LocalName;
						if((object)(tmp1) == (object)(z0moj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								if(o.Attributes == null) o.Attributes = (RenraNia.Writer.Dom.XAttributeList)new RenraNia.Writer.Dom.XAttributeList();
								RenraNia.Writer.Dom.XAttributeList a_1_0 = (RenraNia.Writer.Dom.XAttributeList) o.Attributes;

								reader.ReadStartElement();
								reader.MoveToContent();
								int n_1_0 = 0;
								int q_1_0 = ReaderCount;
								System.Xml.XmlNodeType nt_1_0 = reader.NodeType;
								while(((nt_1_0 != System.Xml.XmlNodeType.EndElement) && ((int) (nt_1_0) != 0))) {
									if(((nt_1_0 == System.Xml.XmlNodeType.Element))) {
										if(((object) (reader.LocalName) == (object) (z0ljh))) {
											if (((object) a_1_0 == (object) (null)))
												reader.Skip();
											else a_1_0.Add((RenraNia.Writer.Dom.XAttribute)z0hqk(true, true));
										}
										else {
											UnknownNode(null, reader.LocalName);
										}
									}
									else {
										UnknownNode(null, reader.LocalName);
									}
									reader.MoveToContent();
									CheckReaderCount(ref n_1_0, ref q_1_0);
									nt_1_0 = reader.NodeType;
								}
								ReadEndElement();
							}
						}
						else if ((object) (tmp1) == (object)(z0yck)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								// A non-numeric value throws FormatException, and one outside the
								// Int32 range throws OverflowException.
								o.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
							}
						}
						else if ((object) (tmp1) == (object)(z0hfj)) {o.ID = z0pdk(reader.ReadElementString());}
						else {
							UnknownNode((object)o, tmp1);
						}
					}
					else {
						UnknownNode((object)o, reader.LocalName);
					}
					reader.MoveToContent();
					CheckReaderCount(ref n, ref q);
					nt = reader.NodeType;
				}
				ReadEndElement();
				return o;
			}

			/// <summary>
			/// An unrecognized or null name falls back to None, the same result as the explicit
			/// match.
			/// </summary>
			protected internal RenraNia.TemperatureChart.DocumentLinkVisualStyle z0lqk(string p0) {
				if (p0 == z0ZzZzoxg.z0tsk)
					return (RenraNia.TemperatureChart.DocumentLinkVisualStyle.None);
				else if (p0 == z0ZzZzbgf.z0mdk)
					return (RenraNia.TemperatureChart.DocumentLinkVisualStyle.Hover);
				else if (p0 == z0ZzZzfgf.z0fsk)
					return (RenraNia.TemperatureChart.DocumentLinkVisualStyle.Always);
				return (RenraNia.TemperatureChart.DocumentLinkVisualStyle.None);
			}

			protected internal System.Drawing.Drawing2D.DashStyle z0kqk(string p0) {
				System.Drawing.Drawing2D.DashStyle result;
				// The table is built once and then shared. It is filled in a local dictionary and
				// assigned only when complete, so a caller that sees a non-null table never sees a
				// half-filled one. Two threads that both pass the null check each build a table in
				// turn, and the later assignment replaces the earlier one with identical entries.
				if ((z0xzk == null)) {
					lock (z0wnj) {
						System.Collections.Generic.Dictionary<string, System.Drawing.Drawing2D.DashStyle> temp = new System.Collections.Generic.Dictionary<string, System.Drawing.Drawing2D.DashStyle>();
						// Dictionary.Add throws on a repeated key, so the six names must be
						// distinct.
						temp.Add(z0ZzZzxzg.z0tqk, (System.Drawing.Drawing2D.DashStyle.Solid));
						temp.Add(z0ZzZzbkf.z0kdk, (System.Drawing.Drawing2D.DashStyle.Dash));
						temp.Add(z0ZzZzpkf.z0xsk, (System.Drawing.Drawing2D.DashStyle.Dot));
						temp.Add(z0ZzZzbjf.z0jdk, (System.Drawing.Drawing2D.DashStyle.DashDot));
						temp.Add(z0ZzZzakf.z0hsk, (System.Drawing.Drawing2D.DashStyle.DashDotDot));
						temp.Add(z0ZzZzcxg.z0pdk, (System.Drawing.Drawing2D.DashStyle.Custom));
						z0xzk = temp;
					}
				}
				result = System.Drawing.Drawing2D.DashStyle.Solid;
				// TryGetValue throws ArgumentNullException for a null key, so a null name throws
				// instead of falling back. Any other name not in the table yields Solid.
				if (z0xzk.TryGetValue(p0, out result))
			        return result;
				return (System.Drawing.Drawing2D.DashStyle.Solid);
			}

			/// <summary>
			/// An unrecognized or null name falls back to None, the same result as the explicit
			/// match.
			/// </summary>
			protected internal RenraNia.TemperatureChart.ValuePointUpAndDown z0jqk(string p0) {
				if (p0 == z0ZzZzoxg.z0tsk)
					return (RenraNia.TemperatureChart.ValuePointUpAndDown.None);
				else if (p0 == z0ZzZzdff.z0ldk)
					return (RenraNia.TemperatureChart.ValuePointUpAndDown.Up);
				else if (p0 == z0ZzZzuff.z0jsk)
					return (RenraNia.TemperatureChart.ValuePointUpAndDown.Down);
				return (RenraNia.TemperatureChart.ValuePointUpAndDown.None);
			}

			protected internal RenraNia.TemperatureChart.AbNormalRangeSettings ReadAbNormalRangeSettings(
						bool p0,
						bool p1) {
				System.Xml.XmlReader reader = Reader;
				RenraNia.TemperatureChart.AbNormalRangeSettings o = new RenraNia.TemperatureChart.AbNormalRangeSettings();
				int n, q;
				System.Xml.XmlNodeType nt;
				while(reader.MoveToNextAttribute()) {
					string tmp0 = reader.LocalName;
					if((object)(tmp0) == (object)(z0ttj)) {o.NormalRangeBackColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0txk)) {o.OutofNormalRangeBackColorValue = reader.Value;}
					else if ((object) (tmp0) == (object)(z0ftj)) {o.NormalMaxValue = z0ZzZzknk.z0kdk(reader.Value);}
					else if ((object) (tmp0) == (object)(z0gtj)) {o.NormalMinValue = z0ZzZzknk.z0kdk(reader.Value);}
				}
				reader.MoveToElement();
				if(reader.IsEmptyElement) {
					reader.Skip();
					return o;
				}
				reader.ReadStartElement();
				reader.MoveToContent();
				n = 0;
				q = ReaderCount;
				nt = reader.NodeType;
				while(((nt != System.Xml.XmlNodeType.EndElement) && ((int) (nt) != 0))) {
					if(((nt == System.Xml.XmlNodeType.Element))) {
						string tmp1 = reader.LocalName;
						if((object)(tmp1) == (object)(z0bbk)) {
							o.NormalRangeUpLineStyle = z0awk(false, true);
						}
						else if((object)(tmp1) == (object)(z0kzj)) {
							o.NormalRangeDownLineStyle = z0awk(false, true);
						}
						else {
							UnknownNode((object)o, tmp1);
						}
					}
					else {
						UnknownNode((object)o, reader.LocalName);
					}
					reader.MoveToContent();
					CheckReaderCount(ref n, ref q);
					nt = reader.NodeType;
				}
				ReadEndElement();
				return o;
			}

			protected internal RenraNia.Common.ValueValidateStyle z0twk(
						bool p0,
						bool p1) {
				System.Xml.XmlReader reader = Reader;
				RenraNia.Common.ValueValidateStyle o = new RenraNia.Common.ValueValidateStyle();
				// This type reads no attributes. MoveToElement only puts the reader on the element
				// before the empty check, and any attributes are passed over by ReadStartElement.
				reader.MoveToElement();
				if(reader.IsEmptyElement) {
					reader.Skip();
					return o;
				}
				reader.ReadStartElement();
				reader.MoveToContent();
				int n = 0;
				int q = ReaderCount;
				System.Xml.XmlNodeType nt = reader.NodeType;
				while(((nt != System.Xml.XmlNodeType.EndElement) && ((int) (nt) != 0))) {
					if(((nt == System.Xml.XmlNodeType.Element))) {
						string tmp0 = reader.LocalName;
						if((object)(tmp0) == (object)(z0snj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.Level = z0udk(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0wuj)) {
							// String-valued children take no empty check; an empty element arrives
							// as an empty string.
							o.ValueName = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0bfj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
							}
						}
						else if((object)(tmp0) == (object)(z0brk)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.ValueType = z0zdk(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0opk)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.BinaryLength = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0eck)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.MaxLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0umj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.MinLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0vwj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.CheckMaxValue = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0lxj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.CheckMinValue = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0vsj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								// The bounds here go through z0ldk, while the axis bounds in
								// ReadYAxisInfo go through z0kdk, so the two are read with
								// different converters.
								o.MaxValue = z0ZzZzknk.z0ldk(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0duj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.MinValue = z0ZzZzknk.z0ldk(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0gvj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.CheckDecimalDigits = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0nrj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.MaxDecimalDigits = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0pgj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.DateTimeMaxValue = System.Xml.Serialization.XmlSerializationReader.ToDateTime(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0eej)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.DateTimeMinValue = System.Xml.Serialization.XmlSerializationReader.ToDateTime(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0lij)) {
							o.Range = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0qhj_jiejie20250110151206)) {
							o.RegExpression = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0ngj)) {
							o.IncludeKeywords = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0jzj)) {
							o.ExcludeKeywords = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0hyj)) {
							o.CustomMessage = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0yxj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.RequiredInvalidateFlag = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else {
							UnknownNode((object)o, tmp0);
						}
					}
					else {
						UnknownNode((object)o, reader.LocalName);
					}
					reader.MoveToContent();
					CheckReaderCount(ref n, ref q);
					nt = reader.NodeType;
				}
				ReadEndElement();
				return o;
			}

			protected internal RenraNia.Drawing.WatermarkInfo z0ywk(
						bool p0,
						bool p1) {
				System.Xml.XmlReader reader = Reader;
				RenraNia.Drawing.WatermarkInfo o = new RenraNia.Drawing.WatermarkInfo();
				reader.MoveToElement();
				if(reader.IsEmptyElement) {
					reader.Skip();
					return o;
				}
				reader.ReadStartElement();
				reader.MoveToContent();
				int n = 0;
				int q = ReaderCount;
				System.Xml.XmlNodeType nt = reader.NodeType;
				while(((nt != System.Xml.XmlNodeType.EndElement) && ((int) (nt) != 0))) {
					if(((nt == System.Xml.XmlNodeType.Element))) {
						string tmp0 = reader.LocalName;
						if((object)(tmp0) == (object)(z0xxj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								// z0zfk is reached from three children with arguments of different
								// types. Each call picks its overload by the argument's static
								// type, so the order of these branches does not change which one
								// runs.
								o.Type = z0usk(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0cck)) {
							o.Font = z0gqk(false, true);
						}
						else if((object)(tmp0) == (object)(z0abj)) {
							o.ColorValue = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0ptk_jiejie20250110151206)) {
							o.BackColorValue = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0xkj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.Alpha = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0csj)) {
							o.Text = z0pdk(reader.ReadElementString());
						}
						else if((object)(tmp0) == (object)(z0flh)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.Repeat = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0vek)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.DensityForRepeat = z0ZzZzknk.z0kdk(reader.ReadElementString());
							}
						}
						else if((object)(tmp0) == (object)(z0uok)) {
							o.Image = z0ask(false, true);
						}
						else if((object)(tmp0) == (object)(z0doj)) {
							if(reader.IsEmptyElement) {
								reader.Skip();
							}
							else {
								o.Angle = z0ZzZzknk.z0kdk(reader.ReadElementString());
							}
						}
						else {
							UnknownNode((object)o, tmp0);
						}
					}
					else {
						UnknownNode((object)o, reader.LocalName);
					}
					reader.MoveToContent();
					CheckReaderCount(ref n, ref q);
					nt = reader.NodeType;
				}
				ReadEndElement();
				return o;
			}

			/// <summary>
			/// An unrecognized or null name falls back to True, so an unknown value makes the
			/// content read-only rather than inheriting.
			/// </summary>
			protected internal RenraNia.Writer.ContentReadonlyState z0hqk(string p0) {
				if (p0 == z0ZzZzdlf.z0ksk)
					return (RenraNia.Writer.ContentReadonlyState.True);
				else if (p0 == z0ZzZzslf.z0qak)
					return (RenraNia.Writer.ContentReadonlyState.False);
				else if (p0 == z0ZzZzpxg.z0tak)
					return (RenraNia.Writer.ContentReadonlyState.Inherit);
				return (RenraNia.Writer.ContentReadonlyState.True);
			}

			/// <summary>
			/// Every input, whether recognized or not, yields QR.
			/// </summary>
			protected internal RenraNia.Writer.Dom.DCTDBarcodeType z0gqk(string p0) {
				if (p0 == z0ZzZzfff.z0ndk)
					return (RenraNia.Writer.Dom.DCTDBarcodeType.QR);
				return (RenraNia.Writer.Dom.DCTDBarcodeType.QR);
			}
		}
	#pragma warning restore 1591
}
