/*
 * Converts several enum values to strings through index-range tables, and reads or writes XML for
 * a data source, a caption style list and a tick list. Each reader takes the XmlReader from the
 * context, consumes its element including the end tag, and fills and returns the object passed in.
 * Unknown list children are handed to context.z0zfk. The writer emits one z0hsk element per tick
 * through z0kdk, the per-item overload, then z0gdk.
 */
namespace zzz
{
using System.Xml;
public static partial class z0ZzZzvmk
{
	/// <summary>
	/// Values 0 to 2 index z0wnk directly; any other number, such as 5 or -1, goes to
	/// z0ZzZzkbj.z0hdk instead of indexing out of range.
	/// </summary>
	internal static string z0qdk(RenraNia.TemperatureChart.DCTimeLineBooleanValue value)
	{if(((int)value>=0)&&((int)value<3))
		{return z0wnk[(int)value];
		}
		return z0ZzZzkbj.z0hdk((int)value);
	}

	internal static RenraNia.Writer.Data.DCEmitDataSource z0qdk(global::zzz.z0ZzZzxmk context,RenraNia.Writer.Data.DCEmitDataSource source)
	{
		// Attributes are read first, while the reader still sits on the start tag; attribute names
		// matching none of the branches are ignored.
		System.Xml.XmlReader reader = context.z0jdk();
		while(reader.MoveToNextAttribute())
		{
			string name = reader.LocalName;
			if(name == z0hij)
			{source.AutoClean=System.Xml.XmlConvert.ToBoolean(reader.Value);
			}
			else if(name == z0vbj)
			{source.CommandText=context.z0zfk(reader.Value);
			}
			else if(name == z0rij_jiejie20250110151206)
			{source.ConnectionName=context.z0zfk(reader.Value);
			}
			else if(name == z0wgj)
			{source.DisplayFormat=context.z0zfk(reader.Value);
			}
			else if(name == z0unj)
			{source.Enabled=System.Xml.XmlConvert.ToBoolean(reader.Value);
			}
			else if(name == z0gnk)
			{source.ParameterStyle=(global::RenraNia.Data.ParameterStyle)z0ZzZzcmk.z0zfk(reader.Value,z0uqj);
			}
		}
		// Returns from the attribute list to the element so that IsEmptyElement and
		// ReadStartElement apply to the element itself.
		reader.MoveToElement();
		if(reader.IsEmptyElement)
		{
			// An empty element has no end tag, so Skip alone consumes it and ReadEndElement must
			// not run.
			reader.Skip();
			return source;
		}
		reader.ReadStartElement();
		reader.MoveToContent();
		System.Xml.XmlNodeType nodeType = reader.NodeType;
		while(nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
		{
			// An empty field-list element is skipped and leaves FieldsForDesign unchanged; any
			// other child element is skipped whole.
			if(nodeType == System.Xml.XmlNodeType.Element && reader.LocalName == z0zrk)
			{
				if(reader.IsEmptyElement)
				{
					reader.Skip();
				}
				else
				{
					RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList fields = new RenraNia.Writer.Data.DCEmitDataSourceFieldInfoList();
					// The list is attached before it is filled, so an exception partway leaves a
					// partly filled list on the source.
					source.FieldsForDesign=fields;
					reader.ReadStartElement();
					reader.MoveToContent();
					System.Xml.XmlNodeType fieldNodeType = reader.NodeType;
					while(fieldNodeType != System.Xml.XmlNodeType.EndElement && fieldNodeType != System.Xml.XmlNodeType.None)
					{
						if(fieldNodeType == System.Xml.XmlNodeType.Element)
						{
							if(reader.LocalName == z0ylj)
							{fields.Add(z0qdk(context,new RenraNia.Writer.Data.DCEmitDataSourceFieldInfo()));
							}
							else
							{context.z0zfk(fields,reader.LocalName);
							}
						}
						reader.MoveToContent();
						fieldNodeType = reader.NodeType;
					}
					reader.ReadEndElement();
					// Only the first non-empty field list is read. Any remaining children are
					// skipped, the loop stops here, and the parent's end tag is read next.
					reader.MoveToContent();
					while(reader.NodeType != System.Xml.XmlNodeType.EndElement && reader.NodeType != System.Xml.XmlNodeType.None)
					{
						reader.Skip();
						reader.MoveToContent();
					}
					break;
				}
			}
			else
			{
				reader.Skip();
			}
			reader.MoveToContent();
			nodeType = reader.NodeType;
		}
		// Consumes the data source's own end tag, reached either after the loop or after the
		// break.
		reader.ReadEndElement();
		return source;
	}

	/// <summary>
	/// Only 0 and 1 map through z0osj; other values use the same fallback as the other lookups.
	/// </summary>
	internal static string z0qdk(RenraNia.Writer.ScriptLanguageType value)
	{if(((int)value>=0)&&((int)value<2))
		{return z0osj[(int)value];
		}
		return z0ZzZzkbj.z0hdk((int)value);
	}

	internal static RenraNia.Chart.ChartCaptionStyleList z0qdk(global::zzz.z0ZzZzxmk context,RenraNia.Chart.ChartCaptionStyleList list)
	{
		System.Xml.XmlReader reader = context.z0jdk();
		reader.ReadStartElement();
		reader.MoveToContent();
		System.Xml.XmlNodeType nodeType = reader.NodeType;
		while(nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
		{
			if(nodeType == System.Xml.XmlNodeType.Element)
			{
				// Each z0hsk child is read into a new ChartCaptionStyle; other element names are
				// passed to context.z0zfk together with the list.
				if(reader.LocalName == z0hsk)
				{list.Add(z0qdk(context,new RenraNia.Chart.ChartCaptionStyle()));
				}
				else
				{context.z0zfk(list,reader.LocalName);
				}
			}
			reader.MoveToContent();
			nodeType = reader.NodeType;
		}
		reader.ReadEndElement();
		return list;
	}

	internal static string z0qdk(RenraNia.Printing.DCGutterStyle value)
	{if(((int)value>=0)&&((int)value<3))
		{return z0kmk[(int)value];
		}
		return z0ZzZzkbj.z0hdk((int)value);
	}

	internal static string z0qdk(RenraNia.Drawing.PageBorderRangeTypes value)
	{if(((int)value>=0)&&((int)value<3))
		{return z0isk[(int)value];
		}
		return z0ZzZzkbj.z0hdk((int)value);
	}

	/// <summary>
	/// Writes nothing for an empty list, and no wrapping element is written here, so the caller
	/// supplies it.
	/// </summary>
	internal static void z0qdk(global::zzz.z0ZzZzzmk writer,RenraNia.TemperatureChart.TickInfoList list)
	{
		int count = list.Count;
		for(int index = 0; index < count; index ++)
		{
			writer.z0kdk(z0hsk);
			z0qdk(writer,list[index]);
			writer.z0gdk();
		}
	}

}
}
