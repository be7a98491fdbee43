/*
 * Maps document-model objects to and from XML. Readers take an XML source wrapper, fill the object
 * passed in from the current element's attributes and selected children, and return that same
 * object. Writers emit an object's settings through a writer wrapper, as attributes and nested
 * elements. Names are matched by reference against static name fields, and names that are not
 * recognised are skipped. Writers leave out values equal to the tested defaults, and enum values
 * become text through string arrays indexed by the value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using RenraNia.Chart;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.MedicalExpression;
using RenraNia.Writer.Script;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Applies each recognised attribute of the current element to the pen style p1 and returns
		/// that same instance; a property whose attribute is absent keeps its value. Alignment,
		/// DashStyle and LineJoin are looked up in their own tables and cast, while the caps are
		/// parsed by z0ZzZzgpj for their enum type.
		/// </summary>
		internal static XPenStyle z0qdk(z0ZzZzxmk p0, XPenStyle p1)
		{
			XmlReader reader = p0.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				// The cast to object makes this a reference comparison, so a name matches only
				// when the reader returns the very string instance held in the field; equal text
				// in another instance falls through every branch.
				if ((object)name == (object)z0rck)
				{
					p1.Color = z0ZzZzxbj.z0zfk(reader.Value, z0wyk);
				}
				else if ((object)name == (object)z0pok)
				{
					p1.Width = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if ((object)name == (object)z0zej)
				{
					p1.Alignment = (PenAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0dwk);
				}
				else if ((object)name == (object)z0tuj)
				{
					p1.DashCap = z0ZzZzgpj<DashCap>.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0sbj)
				{
					p1.DashStyle = (DashStyle)z0ZzZzcmk.z0zfk(reader.Value, z0caj);
				}
				else if ((object)name == (object)z0yvk)
				{
					p1.EndCap = z0ZzZzgpj<LineCap>.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0goj)
				{
					p1.LineJoin = (LineJoin)z0ZzZzcmk.z0zfk(reader.Value, z0cyk);
				}
				else if ((object)name == (object)z0iqk)
				{
					p1.MiterLimit = z0ZzZzcmk.z0ldk(reader.Value);
				}
				else if ((object)name == (object)z0bck)
				{
					p1.StartCap = z0ZzZzgpj<LineCap>.z0zfk(reader.Value);
				}
			}
			// Skip moves past the whole element, so any child content of a pen element is ignored.
			reader.Skip();
			return p1;
		}

		/// <summary>
		/// Returns the table entry for values 0 to 2; for example value 1 gives z0pyj[1], while a
		/// negative value or 3 and above is formatted from its integer by z0ZzZzkbj.z0hdk, so an
		/// undefined value still produces text.
		/// </summary>
		internal static string z0qdk(DomExpressionType p0)
		{
			if ((int)p0 >= 0 && (int)p0 < 3)
			{
				return z0pyj[(int)p0];
			}
			return z0ZzZzkbj.z0hdk((int)p0);
		}

		/// <summary>
		/// Follows the same attribute-only pattern as the pen reader: the authorised ID list, owner
		/// ID and creation time are filled when present, and children are skipped.
		/// </summary>
		internal static DCContentLockInfo z0qdk(z0ZzZzxmk p0, DCContentLockInfo p1)
		{
			XmlReader reader = p0.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if ((object)name == (object)z0xdk)
				{
					p1.AuthorisedUserIDList = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0snj)
				{
					p1.CreationTime = z0ZzZzcmk.z0kdk(reader.Value);
				}
				else if ((object)name == (object)z0ubj)
				{
					p1.OwnerUserID = p0.z0zfk(reader.Value);
				}
			}
			reader.Skip();
			return p1;
		}

		internal static XTextWhiteSpacesElement z0qdk(z0ZzZzxmk p0, XTextWhiteSpacesElement p1)
		{
			XmlReader reader = p0.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if ((object)name == (object)z0cgj)
				{
					p1.ID = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0ptk)
				{
					p1.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if ((object)name == (object)z0xbk)
				{
					p1.Length = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0agj)
				{
					p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
				}
			}
			// Moves the reader from the last attribute back to the element, so IsEmptyElement
			// reports on the element itself.
			reader.MoveToElement();
			// An empty element has no end tag, so it is skipped here; ReadEndElement below would
			// fail on it.
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return p1;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			// Scans child nodes until the closing tag or the end of input, skipping every child
			// element except the one handled below.
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element)
				{
					if ((object)reader.LocalName == (object)z0uuk)
					{
						// Only a non-empty attribute-list child is parsed, and the loop stops
						// after it, leaving the reader for ReadEndElement; an empty one is skipped
						// and scanning goes on.
						if (!reader.IsEmptyElement)
						{
							p1.Attributes = z0qdk(p0, new XAttributeList());
							break;
						}
						reader.Skip();
					}
					else
					{
						reader.Skip();
					}
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return p1;
		}

		/// <summary>
		/// Writes a tick as attributes: the colour is left out when its ARGB value equals
		/// 0xFF000000 and Value is left out when 0, while Text is always passed to the writer.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk p0, TickInfo p1)
		{
			if (p1.Color.ToArgb() != unchecked((int)4278190080u))
			{
				p0.z0ldk(z0rck, p1.Color);
			}
			p0.z0ldk(z0xsk, p1.Text);
			if (p1.Value != 0f)
			{
				p0.z0ldk(z0uoj, p1.Value);
			}
		}

		/// <summary>
		/// Fills the document information p1 from the element's attributes, then reads at most one
		/// sub-document settings child; other children are skipped.
		/// </summary>
		internal static DocumentInfo z0qdk(z0ZzZzxmk p0, DocumentInfo p1)
		{
			XmlReader reader = p0.z0jdk();
			while (reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				if ((object)name == (object)z0plj)
				{
					p1.NumOfPage = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0byj)
				{
					p1.Operator = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0tuk)
				{
					p1.LicenseText = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0tbj)
				{
					p1.z0ldk_jiejie20250110151206(p0.z0zfk(reader.Value));
				}
				else if ((object)name == (object)z0ioj)
				{
					p1.Author = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0gyk)
				{
					p1.MRID = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0cgj)
				{
					p1.ID = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0nuk)
				{
					p1.ShowHeaderBottomLine = (DCBooleanValue)z0ZzZzcmk.z0zfk(reader.Value, z0ook);
				}
				else if ((object)name == (object)z0nzk)
				{
					p1.DocumentType = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0wdj)
				{
					// Some values are applied through methods such as the z0zfk overloads instead
					// of property setters; the overload is chosen by the type the parser returns.
					p1.z0zfk(p0.z0zfk(reader.Value));
				}
				else if ((object)name == (object)z0nmk_jiejie20250110151206)
				{
					p1.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
				}
				else if ((object)name == (object)z0mak)
				{
					p1.AuthorName = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0xij)
				{
					p1.AuthorPermissionLevel = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0vkj)
				{
					p1.Comment = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0snj)
				{
					p1.z0ldk_jiejie20250110151206(z0ZzZzcmk.z0kdk(reader.Value));
				}
				else if ((object)name == (object)z0ihj)
				{
					p1.DepartmentID = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0uxk)
				{
					p1.DepartmentName = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0nqj)
				{
					p1.DocumentEditState = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0irk)
				{
					p1.DocumentFormat = p0.z0zfk(reader.Value);
				}
				else if ((object)name == (object)z0mkj)
				{
					p1.DocumentProcessState = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0oyj)
				{
					p1.z0zfk(z0ZzZzcmk.z0ldk(reader.Value));
				}
				else if ((object)name == (object)z0evj)
				{
					p1.HeightInPrintJob = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0zjj)
				{
					// Boolean attributes use XmlConvert.ToBoolean, which accepts true, false, 1
					// and 0 and throws on any other text.
					p1.IsTemplate = XmlConvert.ToBoolean(reader.Value);
				}
				else if ((object)name == (object)z0gkj)
				{
					p1.KBEntryRangeMask = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0fdj)
				{
					p1.z0zfk(z0ZzZzcmk.z0kdk(reader.Value));
				}
				else if ((object)name == (object)z0mwk)
				{
					p1.LastPrintTime = z0ZzZzcmk.z0kdk(reader.Value);
				}
				else if ((object)name == (object)z0zck)
				{
					p1.Printable = XmlConvert.ToBoolean(reader.Value);
				}
				else if ((object)name == (object)z0kwj)
				{
					p1.Readonly = XmlConvert.ToBoolean(reader.Value);
				}
				else if ((object)name == (object)z0fxk)
				{
					p1.StartPositionInPringJob = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0uuj)
				{
					p1.TimeoutHours = z0ZzZzcmk.z0jdk(reader.Value);
				}
				else if ((object)name == (object)z0pwj)
				{
					p1.UseLanguage2 = XmlConvert.ToBoolean(reader.Value);
				}
				else if ((object)name == (object)z0zmj)
				{
					p1.Version = p0.z0zfk(reader.Value);
				}
			}
			reader.MoveToElement();
			if (reader.IsEmptyElement)
			{
				reader.Skip();
				return p1;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			XmlNodeType nodeType = reader.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element)
				{
					if ((object)reader.LocalName == (object)z0gqj)
					{
						// A settings child with neither content nor attributes carries nothing and
						// is skipped; otherwise it is read, even when empty, and scanning stops.
						if (reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							p1.SubDocumentSettings = z0qdk(p0, new SubDocumentSettings());
							break;
						}
					}
					else
					{
						reader.Skip();
					}
				}
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return p1;
		}

		/// <summary>
		/// Writes each attribute as its own z0hsk element, opened by z0kdk and closed by z0gdk,
		/// with the count taken from z0isk; an empty list writes nothing.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk p0, XAttributeList p1)
		{
			if (p1.z0isk() <= 0)
			{
				return;
			}
			int count = p1.z0isk();
			for (int index = 0; index < count; index++)
			{
				p0.z0kdk(z0hsk);
				z0qdk(p0, p1[index]);
				p0.z0gdk();
			}
		}

		/// <summary>
		/// Uses the same one-element-per-item layout as the attribute list, with z0hsk as the name
		/// of each label element.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk p0, DCTimeLineLabelList p1)
		{
			if (p1.Count <= 0)
			{
				return;
			}
			int count = p1.Count;
			for (int index = 0; index < count; index++)
			{
				p0.z0kdk(z0hsk);
				z0qdk(p0, p1[index]);
				p0.z0gdk();
			}
		}

		/// <summary>
		/// Indexes z0cpk for values 0 to 19; for example 19 returns z0cpk[19], while 20 falls back
		/// to the integer text from z0ZzZzkbj.z0hdk.
		/// </summary>
		internal static string z0qdk(DCMedicalExpressionStyle p0)
		{
			if ((int)p0 >= 0 && (int)p0 < 20)
			{
				return z0cpk[(int)p0];
			}
			return z0ZzZzkbj.z0hdk((int)p0);
		}

		internal static void z0qdk(z0ZzZzzmk p0, PieDocumentStyle p1)
		{
			// Each setting is written only when it differs from the value tested here.
			// EllipseStyle is written only when true, PieOpacity only when not exactly 0.78, and
			// z0jdk only when not 30.
			if (p1.ColorTheme != 0)
			{
				// The theme is cast to ColorThemeType so that its named text is written, not the
				// raw number.
				p0.z0ldk(z0znj, z0qdk((ColorThemeType)p1.ColorTheme));
			}
			if ((int)p1.DrawingStyle != 0)
			{
				p0.z0ldk(z0efj, z0qdk(p1.DrawingStyle));
			}
			if (p1.EllipseStyle)
			{
				p0.z0kdk(z0suj, p1.EllipseStyle);
			}
			if (p1.InitialAngle != 0f)
			{
				p0.z0ldk(z0duk, p1.InitialAngle);
			}
			if (p1.PieHeight != 0)
			{
				p0.z0ldk(z0lxk, p1.PieHeight);
			}
			if (p1.PieOpacity != 0.78)
			{
				p0.z0ldk(z0svk, p1.PieOpacity);
			}
			if (p1.SliceRelativeDisplacement != 0f)
			{
				p0.z0ldk(z0fqj, p1.SliceRelativeDisplacement);
			}
			if (p1.Thickness != 30)
			{
				p0.z0ldk(z0tej, p1.Thickness);
			}
			// Each non-null sub-style becomes a child element opened by z0ldk with one name and
			// closed by z0hdk. These come after all attributes, which must precede any child
			// element.
			if (p1.Caption != null)
			{
				p0.z0ldk(z0ftk);
				z0qdk(p0, p1.Caption);
				p0.z0hdk();
			}
			if (p1.CustomColorTheme != null)
			{
				p0.z0ldk(z0htk);
				z0qdk(p0, p1.CustomColorTheme);
				p0.z0hdk();
			}
			if (p1.ItemBorderStyle != null)
			{
				p0.z0ldk(z0dnj);
				z0qdk(p0, p1.ItemBorderStyle);
				p0.z0hdk();
			}
			if (p1.LabelStyle != null)
			{
				p0.z0ldk(z0alj);
				z0qdk(p0, p1.LabelStyle);
				p0.z0hdk();
			}
			if (p1.LegendStyle != null)
			{
				p0.z0ldk(z0blj);
				z0qdk(p0, p1.LegendStyle);
				p0.z0hdk();
			}
		}

		/// <summary>
		/// Reads a list element: each child named z0hsk becomes a new KBTemplateDocument appended
		/// to p1, and any other child element is passed, with the list and its name, to p0.z0zfk.
		/// The list passed in is returned, so entries it already held are kept.
		/// </summary>
		internal static List<KBTemplateDocument> z0hdk(z0ZzZzxmk p0, List<KBTemplateDocument> p1)
		{
			XmlReader xmlReader = p0.z0jdk();
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			XmlNodeType nodeType = xmlReader.NodeType;
			while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
			{
				if (nodeType == XmlNodeType.Element)
				{
					if ((object)xmlReader.LocalName == (object)z0hsk)
					{
						p1.Add(z0qdk(p0, new KBTemplateDocument()));
					}
					else
					{
						p0.z0zfk((object)p1, xmlReader.LocalName);
					}
				}
				xmlReader.MoveToContent();
				nodeType = xmlReader.NodeType;
			}
			xmlReader.ReadEndElement();
			return p1;
		}

		internal static void z0qdk(z0ZzZzzmk p0, XColorValue p1)
		{
			// A colour value is stored as its string form in a single z0bgj attribute.
			p0.z0ldk(z0bgj, p1.StringValue);
		}

		/// <summary>
		/// AutoClean is written only when true, Enabled only when false and ParameterStyle only
		/// when non-zero; the three text values are always passed to z0ldk.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk p0, DCEmitDataSource p1)
		{
			if (p1.AutoClean)
			{
				p0.z0kdk(z0hij, p1.AutoClean);
			}
			p0.z0ldk(z0vbj, p1.CommandText);
			p0.z0ldk(z0rij_jiejie20250110151206, p1.ConnectionName);
			p0.z0ldk(z0wgj, p1.DisplayFormat);
			if (!p1.Enabled)
			{
				p0.z0kdk(z0unj, p1.Enabled);
			}
			if ((int)p1.ParameterStyle != 0)
			{
				p0.z0ldk(z0gnk, z0qdk(p1.ParameterStyle));
			}
			// A null or empty field list returns here, after all attributes are written, so no
			// empty z0zrk container appears.
			if (p1.FieldsForDesign == null)
			{
				return;
			}
			DCEmitDataSourceFieldInfoList fieldsForDesign = p1.FieldsForDesign;
			int num = fieldsForDesign.Count;
			if (num <= 0)
			{
				return;
			}
			// Fields are nested two levels deep: one z0zrk container holding a z0ylj element per
			// field, closed by the final z0gdk.
			p0.z0kdk(z0zrk);
			for (int i = 0; i < num; i++)
			{
				p0.z0kdk(z0ylj);
				z0qdk(p0, fieldsForDesign[i]);
				p0.z0gdk();
			}
			p0.z0gdk();
		}

		/// <summary>
		/// Uses the same layout as the label list, with each title line written as a z0hsk element.
		/// </summary>
		internal static void z0qdk(z0ZzZzzmk p0, TitleLineInfoList p1)
		{
			if (p1.Count <= 0)
			{
				return;
			}
			int count = p1.Count;
			for (int index = 0; index < count; index++)
			{
				p0.z0kdk(z0hsk);
				z0qdk(p0, p1[index]);
				p0.z0gdk();
			}
		}

		/// <summary>
		/// StringAlignment defines Near, Center and Far as 0 to 2, so every defined value is taken
		/// from z0xok, and only a value cast from another integer reaches the fallback.
		/// </summary>
		internal static string z0qdk(StringAlignment p0)
		{
			if ((int)p0 >= 0 && (int)p0 < 3)
			{
				return z0xok[(int)p0];
			}
			return z0ZzZzkbj.z0hdk((int)p0);
		}
	}
}
