using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Layout;
using RenraNia.Writer.Rubing;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;
using RenraNia.Writer.SpecialText;
using RenraNia.Writer.SpecialText.Tables;
using RenraNia.Writer.Undo;
using RenraNia.Writer.Controls;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Reads properties into the given style until the closing EndObject and returns the same
		/// instance. Nested objects are read by their own calls, which stop on their own EndObject,
		/// so this loop does not end early on them.
		/// </summary>
		internal static RenraNia.Drawing.PageBorderBackgroundStyle z0qdk(z0ZzZznmk reader, RenraNia.Drawing.PageBorderBackgroundStyle style)
		{
			z0ZzZzcdk tokenReader = reader;
			while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (tokenReader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				// Moves from the property name to its value. If the stream ends here, the loop
				// condition then fails and the method returns what has been read so far.
				if (!reader.z0cfk())
				{
					continue;
				}
				if (name == z0ZzZzvmk.z0rqj)
				{
					style.z0zfk((RenraNia.Drawing.DocumentContentAlignment)reader.z0kdk(z0ZzZzvmk.z0xak));
				}
				else if (name == z0ZzZzvmk.z0jrk)
				{
					style.z0ldk(reader.z0kdk(z0tdk));
				}
				else if (name == z0ZzZzvmk.z0ebk)
				{
					style.z0jdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0cnj)
				{
					// The image is read only when the value is an object. Any other value is
					// passed over and the current image is left as it is.
					if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
					{
						style.z0zfk(z0qdk(reader, new RenraNia.Drawing.XImageValue()));
					}
				}
				else if (name == z0ZzZzvmk.z0hkj)
				{
					style.z0zfk(z0ZzZzgpj<System.Drawing.ContentAlignment>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0cuj)
				{
					style.z0adk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0jzk)
				{
					style.z0mdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ysj)
				{
					style.z0fdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0nek)
				{
					style.z0zfk(z0ZzZzgpj<RenraNia.Drawing.XBrushStyleConst>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0omj)
				{
					style.z0odk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0ick)
				{
					style.z0kdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0fhj)
				{
					style.z0kdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0upj)
				{
					style.z0wdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0hek)
				{
					style.z0gdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0avj)
				{
					style.BorderRange = (RenraNia.Drawing.PageBorderRangeTypes)reader.z0kdk(z0ZzZzvmk.z0isk);
				}
				else if (name == z0ZzZzvmk.z0awj)
				{
					style.z0ndk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0tkj)
				{
					style.z0fdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0wpj)
				{
					style.z0idk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0moj)
				{
					style.z0zfk((System.Drawing.Drawing2D.DashStyle)reader.z0kdk(z0ZzZzvmk.z0caj));
				}
				else if (name == z0ZzZzvmk.z0hdj)
				{
					style.z0udk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0wck)
				{
					style.z0hdk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0ewj)
				{
					style.z0zdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0sek)
				{
					style.z0zfk((RenraNia.Drawing.CharacterCircleStyles)reader.z0kdk(z0ZzZzvmk.z0nxk));
				}
				else if (name == z0ZzZzvmk.z0rck)
				{
					style.z0ddk(reader.z0kdk(z0cdk));
				}
				else if (name == z0ZzZzvmk.z0uak)
				{
					style.z0ldk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0ybk)
				{
					style.z0jdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0dck)
				{
					style.z0pdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0foj)
				{
					style.z0rdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0mnk)
				{
					style.z0jdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0qvj)
				{
					style.z0ldk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0zwj)
				{
					style.z0lsk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0eck)
				{
					style.z0ldk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0jck)
				{
					style.z0tdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0xzk)
				{
					style.z0zfk((RenraNia.Drawing.ContentLayoutAlign)reader.z0kdk(z0ZzZzvmk.z0lrk));
				}
				else if (name == z0ZzZzvmk.z0zpk)
				{
					style.z0kdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0xik)
				{
					style.z0vdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ndk)
				{
					style.z0fdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0yjj)
				{
					style.z0gdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0lpk)
				{
					style.z0ydk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0olj)
				{
					style.z0zfk((RenraNia.Drawing.LineSpacingStyle)reader.z0kdk(z0ZzZzvmk.z0elj));
				}
				else if (name == z0ZzZzvmk.z0mpj)
				{
					style.z0udk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0wzk)
				{
					style.z0cdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0kkj)
				{
					style.z0qdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0edk)
				{
					style.z0ndk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0vej)
				{
					style.z0gdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0gek)
				{
					style.z0hdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0pqk)
				{
					style.z0ddk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0uaj)
				{
					style.z0odk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0dlj)
				{
					style.z0wdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0zmk)
				{
					style.z0edk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0phj)
				{
					style.z0sdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0zsk)
				{
					style.z0zfk(z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0ukj)
				{
					style.z0zfk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0kok)
				{
					style.z0zfk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0ypk)
				{
					style.z0ldk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0vik_jiejie20250110151206)
				{
					style.z0bdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0cuk)
				{
					style.z0rdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0swk)
				{
					style.z0jdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0jaj)
				{
					style.z0xdk_jiejie20250110151206(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0nmj)
				{
					style.z0edk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0gsk)
				{
					style.z0ydk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0otk)
				{
					style.z0adk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0klj)
				{
					style.z0hdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0aik)
				{
					style.z0zfk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0ryj)
				{
					style.z0idk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0itk)
				{
					style.z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0nij)
				{
					style.z0zfk((RenraNia.Drawing.TextUnderlineStyle)reader.z0kdk(z0ZzZzvmk.z0dkj));
				}
				else if (name == z0ZzZzvmk.z0gtk)
				{
					style.z0ddk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0tpj)
				{
					style.z0zfk((RenraNia.Drawing.VerticalAlignStyle)reader.z0kdk(z0ZzZzvmk.z0srj));
				}
				else if (name == z0ZzZzvmk.z0yyk)
				{
					style.z0zfk(z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0zfk(reader.z0adk()));
				}
				else if (name == z0ZzZzvmk.z0nck)
				{
					style.z0mdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0ork)
				{
					style.z0qdk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0pok)
				{
					style.z0tdk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0tyk)
				{
					style.z0sdk(reader.z0qdk());
				}
				else
				{
					// Names not matched above go to the generic handler together with the target
					// object. The reader is already on the value at this point.
					reader.z0kdk(style, name);
				}
			}
			return style;
		}

		/// <summary>
		/// Nothing is written for an empty list, so a reader finds no property rather than an empty
		/// array. Each point is wrapped in its own pair of writer calls.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, RenraNia.TemperatureChart.ValuePointList points)
		{
			if (points.Count > 0)
			{
				writer.z0jdk();
				int count = points.Count;
				for (int index = 0; index < count; index++)
				{
					writer.z0ldk();
					z0qdk(writer, points[index]);
					writer.z0adk();
				}
				writer.z0ddk();
			}
		}

		/// <summary>
		/// Expects the reader to sit on the array's start token, because the first advance moves
		/// onto the first element. Only object elements become expressions, and other tokens are
		/// passed over.
		/// </summary>
		internal static RenraNia.Writer.Script.DomExpressionList z0qdk(z0ZzZznmk reader, RenraNia.Writer.Script.DomExpressionList list)
		{
			z0ZzZzcdk tokenReader = reader;
			while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndArray)
			{
				if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
				{
					list.Add(z0qdk(reader, new RenraNia.Writer.Script.DomExpression()));
				}
			}
			return list;
		}

		internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Data.DocumentParameter parameter)
		{
			writer.z0ldk(z0ZzZzvmk.z0ock, parameter.z0jdk());
			writer.z0ldk(z0ZzZzvmk.z0dpk, parameter.ValueTypeFullName);
			writer.z0ldk(z0ZzZzvmk.z0ctk, parameter.DefaultValue);
			writer.z0ldk(z0ZzZzvmk.z0wdj, parameter.Description);
			writer.z0ldk(z0ZzZzvmk.z0psj, parameter.SourceColumn);
			writer.z0ldk(z0ZzZzvmk.z0cpj, parameter.TypeName);
			// The value type is written only when it is not Object, so a missing value type stands
			// for Object.
			if (parameter.ValueType != RenraNia.Writer.Data.DocumentParameterValueType.Object)
			{
				writer.z0ldk(z0ZzZzvmk.z0opk, z0ZzZzvmk.z0qdk(parameter.ValueType), z0ZzZzvij.z0ylj.z0kdk);
			}
		}

		/// <summary>
		/// Unlike the other readers, this loop tests the current token first and advances at the
		/// bottom. It therefore works when entered on the start token or on the first property
		/// name.
		/// </summary>
		internal static RenraNia.TemperatureChart.TemperatureDocument z0qdk(z0ZzZznmk reader, RenraNia.TemperatureChart.TemperatureDocument document)
		{
			z0ZzZzcdk tokenReader = reader;
			while (tokenReader.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (tokenReader.z0idk() == z0ZzZzfsk.PropertyName)
				{
					string name = (string)reader.z0cdk();
					if (reader.z0cfk())
					{
						// Every branch leaves the reader on the closing token of the value it
						// read. The advance at the bottom then steps past that token.
						if (name == z0ZzZzvmk.z0uvk)
						{
							if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
							{
								document.z0zfk(z0qdk(reader, new RenraNia.TemperatureChart.TemperatureDocumentConfig()));
							}
						}
						else if (name == z0ZzZzvmk.z0dik)
						{
							// The loop inside this branch stops on the array's EndArray token.
							if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
							{
								RenraNia.TemperatureChart.DocumentDataList datas = new RenraNia.TemperatureChart.DocumentDataList();
								while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndArray)
								{
									if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
									{
										datas.Add(z0qdk(reader, new RenraNia.TemperatureChart.DocumentData()));
									}
								}
								// An empty array leaves the document's current list in place
								// instead of replacing it with an empty one. The same rule applies
								// to the labels and the parameters.
								if (datas.Count > 0)
								{
									document.Datas = datas;
								}
							}
						}
						else if (name == z0ZzZzvmk.z0fsk)
						{
							if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
							{
								RenraNia.TemperatureChart.HeaderLabelInfoList labels = new RenraNia.TemperatureChart.HeaderLabelInfoList();
								while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndArray)
								{
									if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
									{
										labels.Add(z0qdk(reader, new RenraNia.TemperatureChart.HeaderLabelInfo()));
									}
								}
								if (labels.Count > 0)
								{
									document.HeaderLabels = labels;
								}
							}
						}
						else if (name == z0ZzZzvmk.z0pvk)
						{
							if (tokenReader.z0idk() == z0ZzZzfsk.StartArray)
							{
								RenraNia.TemperatureChart.DCTimeLineParameterList parameters = new RenraNia.TemperatureChart.DCTimeLineParameterList();
								while (reader.z0cfk() && tokenReader.z0idk() != z0ZzZzfsk.EndArray)
								{
									if (tokenReader.z0idk() == z0ZzZzfsk.StartObject)
									{
										parameters.Add(z0qdk(reader, new RenraNia.TemperatureChart.DCTimeLineParameter()));
									}
								}
								if (parameters.Count > 0)
								{
									document.Parameters = parameters;
								}
							}
						}
						else
						{
							// Unmatched names go to the generic handler with the reader on their
							// value.
							reader.z0kdk(document, name);
						}
					}
				}
				// Also ends the read when the stream runs out before the closing EndObject.
				if (!reader.z0cfk())
				{
					break;
				}
			}
			return document;
		}
	}
}
