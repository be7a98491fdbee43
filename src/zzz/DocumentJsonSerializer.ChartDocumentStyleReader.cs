namespace zzz
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using RenraNia.Chart;
	using RenraNia.Drawing;
	using RenraNia.Writer;
	using RenraNia.Writer.Data;
	using RenraNia.Writer.Dom;

	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Writes nothing at all for an empty list, not even the z0jdk/z0ddk pair, so a reader has
		/// to treat a missing value as an empty list.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk p0, PageLabelTextList p1)
		{
			int count = 0, index = 0;
			while (true)
			{
				if (p1.Count <= 0)
				{
					break;
				}
				p0.z0jdk();
				// The count is taken once before the loop, so the list must not change while it is
				// being written.
				count = p1.Count;
				index = 0;
				while (index < count)
				{
					// Each item sits inside its own z0ldk/z0adk pair, between the outer z0jdk and
					// z0ddk.
					p0.z0ldk();
					z0qdk(p0, p1[index]);
					p0.z0adk();
					index++;
				}
				p0.z0ddk();
				break;
			}
		}
		internal static global::RenraNia.Writer.Data.DocumentParameter z0qdk(z0ZzZznmk p0, global::RenraNia.Writer.Data.DocumentParameter p1)
		{
			string name;
			while (true)
			{
				// Reads until the reader cannot advance or reaches a z0jqj token. Tokens other
				// than z0jzk are skipped, so only name tokens set anything.
				while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.z0jqj)
				{
					if (p0.z0idk() == z0ZzZzfsk.z0jzk)
					{
						name = (string)p0.z0cdk();
						// The value is read only if the reader advances past the name. Otherwise
						// the name is dropped and the outer loop ends.
						if (p0.z0cfk())
						{
							// This loop runs at most once and only gives each branch a break
							// target. The first matching name wins.
							while (true)
							{
								if (name == z0ZzZzvmk.z0ock)
								{
									p1.Name = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0wdj)
								{
									p1.Description = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0psj)
								{
									p1.SourceColumn = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0cpj)
								{
									p1.TypeName = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0opk)
								{
									// The stored value is cast straight to the enum, so it must be
									// a defined DocumentParameterValueType member.
									p1.ValueType = (global::RenraNia.Writer.Data.DocumentParameterValueType)p0.z0kdk(z0ZzZzvmk.z0aqk);
									break;
								}
								if (name == z0ZzZzvmk.z0dpk)
								{
									p1.ValueTypeFullName = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0ctk)
								{
									p1.DefaultValue = p0.z0wdk();
									break;
								}
								// Unmatched names go to z0kdk with the target object, so an
								// unknown key does not stop the rest of the object from loading.
								p0.z0kdk(p1, name);
								break;
							}
						}
					}
				}
				// The outer loop always returns on its first pass. It only wraps the read loop.
				return p1;
			}
		}
		internal static global::RenraNia.Writer.Dom.ScalePropertyList z0qdk(z0ZzZznmk p0, global::RenraNia.Writer.Dom.ScalePropertyList p1)
		{
			// hasMore starts false, so the reader advances once before the first token check.
			bool hasMore = false;
			while (true)
			{
				if (hasMore)
				{
					// Only a z0rsj token starts a new item. Any other token before the z0tok token
					// is skipped without adding anything.
					if (p0.z0idk() == z0ZzZzfsk.z0rsj)
					{
						p1.Add(z0qdk(p0, new global::RenraNia.Writer.Dom.ScaleProperty()));
					}
				}
				// The list ends at a z0tok token or when the reader runs out. Items already added
				// stay in the passed-in list.
				hasMore = p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.z0tok;
				if (!(hasMore))
				{
					return p1;
				}
			}
		}
		internal static global::RenraNia.Writer.Dom.InputFieldListItemList z0qdk(z0ZzZznmk p0, global::RenraNia.Writer.Dom.InputFieldListItemList p1)
		{
			bool hasMore = false;
			while (true)
			{
				if (hasMore)
				{
					// Same rule as the scale list. Only z0rsj tokens create items, and the list
					// ends at z0tok or when input runs out.
					if (p0.z0idk() == z0ZzZzfsk.z0rsj)
					{
						p1.Add(z0qdk(p0, new global::RenraNia.Writer.Dom.InputFieldListItem()));
					}
				}
				hasMore = p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.z0tok;
				if (!(hasMore))
				{
					return p1;
				}
			}
		}
		internal static global::RenraNia.Writer.Dom.CopySourceInfo z0qdk(z0ZzZznmk p0, global::RenraNia.Writer.Dom.CopySourceInfo p1)
		{
			string name;
			while (true)
			{
				while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.z0jqj)
				{
					if (p0.z0idk() == z0ZzZzfsk.z0jzk)
					{
						name = (string)p0.z0cdk();
						if (p0.z0cfk())
						{
							// The first matching name wins. Unknown names fall through to z0kdk
							// below.
							while (true)
							{
								if (name == z0ZzZzvmk.z0ack)
								{
									p1.DescPropertyName = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0muk)
								{
									p1.SourceID = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0adj)
								{
									p1.SourcePropertyName = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0wnj)
								{
									p1.IgnoreChildElements = p0.z0edk();
									break;
								}
								p0.z0kdk(p1, name);
								break;
							}
						}
					}
				}
				return p1;
			}
		}
		internal static global::RenraNia.Chart.ChartDocumentStyle z0qdk(z0ZzZznmk p0, global::RenraNia.Chart.ChartDocumentStyle p1)
		{
			string name;
			while (true)
			{
				while (p0.z0cfk() && p0.z0idk() != z0ZzZzfsk.z0jqj)
				{
					if (p0.z0idk() == z0ZzZzfsk.z0jzk)
					{
						name = (string)p0.z0cdk();
						if (p0.z0cfk())
						{
							while (true)
							{
								if (name == z0ZzZzvmk.z0gck)
								{
									p1.Angle = p0.z0qdk();
									break;
								}
								if (name == z0ZzZzvmk.z0rdj)
								{
									p1.AxisCompress = (global::RenraNia.Chart.AxisCompressStyle)p0.z0kdk(z0ZzZzvmk.z0cqj);
									break;
								}
								if (name == z0ZzZzvmk.z0fij)
								{
									// A nested style is built only when the value starts with a
									// z0rsj token. Otherwise BarBorderPen keeps its current value,
									// and the same holds for the other nested styles below.
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.BarBorderPen = z0qdk(p0, new global::RenraNia.Drawing.XPenStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0iyj)
								{
									p1.BarGroupSpacing = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0qjj)
								{
									p1.BarOpacity = p0.z0sdk_jiejie20250110151206();
									break;
								}
								if (name == z0ZzZzvmk.z0oej)
								{
									p1.BarSpacing = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0mik)
								{
									p1.BarWidth = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0ftk)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.Caption = z0qdk(p0, new global::RenraNia.Chart.ChartCaptionStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0znj)
								{
									p1.ColorTheme = (global::RenraNia.Chart.ColorThemeType)p0.z0kdk(z0ZzZzvmk.z0brk);
									break;
								}
								if (name == z0ZzZzvmk.z0htk)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										// CustomColorTheme and CustomColorThemeH are each read
										// into a new ColorTheme, so the two never share an
										// instance.
										p1.CustomColorTheme = z0qdk(p0, new global::RenraNia.Chart.ColorTheme());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0coj)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.CustomColorThemeH = z0qdk(p0, new global::RenraNia.Chart.ColorTheme());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0rxk)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.Font = z0qdk(p0, new global::RenraNia.Drawing.XFontValue());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0nnj)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.GridBackground = z0qdk(p0, new global::RenraNia.Drawing.XBrushStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0atj)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.GridBorderLineStyle = z0qdk(p0, new global::RenraNia.Drawing.XPenStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0ugj)
								{
									p1.GridLineOffsetX = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0iuk)
								{
									p1.GridLineOffsetY = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0wsk)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.GridLineStyle = z0qdk(p0, new global::RenraNia.Drawing.XPenStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0dak)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.GridLineStyleH = z0qdk(p0, new global::RenraNia.Drawing.XPenStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0qsj)
								{
									p1.GridTextHeight = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0owk)
								{
									p1.GridTextWidth = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0qmj)
								{
									p1.GridValueFormat = p0.z0wdk();
									break;
								}
								if (name == z0ZzZzvmk.z0dtj)
								{
									p1.GridYSplitNum = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0vpk)
								{
									p1.GroupGridLine = p0.z0edk();
									break;
								}
								if (name == z0ZzZzvmk.z0hxk)
								{
									// Both text alignments are read with the z0xok argument and
									// cast to StringAlignment.
									p1.HorizontalTextAlign = (System.Drawing.StringAlignment)p0.z0kdk(z0ZzZzvmk.z0xok);
									break;
								}
								if (name == z0ZzZzvmk.z0alj)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.LabelStyle = z0qdk(p0, new global::RenraNia.Chart.ChartLabelStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0blj)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.LegendStyle = z0qdk(p0, new global::RenraNia.Chart.ChartLegendStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0gek)
								{
									p1.PaddingBottom = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0pqk)
								{
									p1.PaddingLeft = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0uaj)
								{
									p1.PaddingRight = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0dlj)
								{
									p1.PaddingTop = p0.z0gdk();
									break;
								}
								if (name == z0ZzZzvmk.z0wwk)
								{
									p1.RipenessRate = p0.z0qdk();
									break;
								}
								if (name == z0ZzZzvmk.z0waj)
								{
									p1.TextColor = p0.z0kdk(z0cdk);
									break;
								}
								if (name == z0ZzZzvmk.z0tej)
								{
									p1.Thickness = p0.z0qdk();
									break;
								}
								if (name == z0ZzZzvmk.z0yck)
								{
									p1.VerticalTextAlign = (System.Drawing.StringAlignment)p0.z0kdk(z0ZzZzvmk.z0xok);
									break;
								}
								if (name == z0ZzZzvmk.z0tnj)
								{
									p1.VerticalXLabel = p0.z0edk();
									break;
								}
								if (name == z0ZzZzvmk.z0pej)
								{
									p1.ViewStyle = (global::RenraNia.Chart.ChartViewStyle)p0.z0kdk(z0ZzZzvmk.z0hrk);
									break;
								}
								if (name == z0ZzZzvmk.z0nuj)
								{
									if (p0.z0idk() == z0ZzZzfsk.z0rsj)
									{
										p1.XAxisCaption = z0qdk(p0, new global::RenraNia.Chart.ChartCaptionStyle());
									}
									break;
								}
								if (name == z0ZzZzvmk.z0gwj)
								{
									// Unlike the other nested values, this one must start with
									// StartArray, because YAxisCaptions is a list.
									if (p0.z0idk() == z0ZzZzfsk.StartArray)
									{
										p1.YAxisCaptions = z0qdk(p0, new global::RenraNia.Chart.ChartCaptionStyleList());
									}
									break;
								}
								// Unrecognised chart style names go to z0kdk with the style object
								// instead of raising an error.
								p0.z0kdk(p1, name);
								break;
							}
						}
					}
				}
				return p1;
			}
		}
		/// <summary>
		/// Same layout as the page label writer. An empty list writes nothing, and each item is
		/// wrapped in z0ldk/z0adk.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk p0, DCPieDataItemList p1)
		{
			int count = 0, index = 0;
			while (true)
			{
				if (p1.Count <= 0)
				{
					break;
				}
				p0.z0jdk();
				count = p1.Count;
				index = 0;
				while (index < count)
				{
					p0.z0ldk();
					z0qdk(p0, p1[index]);
					p0.z0adk();
					index++;
				}
				p0.z0ddk();
				break;
			}
		}
	}
}
