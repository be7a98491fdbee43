using System.Collections.Generic;
using System.Runtime.CompilerServices;

using RenraNia.Drawing;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Serialize;
using RenraNia.Printing;
using RenraNia.Writer.Script;
using RenraNia.Common;
using RenraNia.Writer.Dom.Undo;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		internal static void z0qdk(z0ZzZzbmk writer, RenraNia.ShapeEditor.Dom.ShapeEllipseElement element)
		{
			RenraNia.ShapeEditor.Dom.ShapeElement shape = element;
			writer.z0ldk(z0ZzZzvmk.z0cgj, shape.z0zfk());
			if (element.z0gdk() != 100f)
			{
				writer.z0ldk(z0ZzZzvmk.z0zwj, element.z0gdk());
			}
			if (element.z0ddk() != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0xik, element.z0ddk());
			}
			if (shape.z0fdk() != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0ynj);
				z0qdk(writer, shape.z0fdk());
				writer.z0hdk();
			}
			if (!element.Resizeable)
			{
				writer.z0ldk(z0ZzZzvmk.z0mwj, element.Resizeable);
			}
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0ZzZzvmk.z0xsk, element.z0hdk());
			if (element.z0fdk() != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0aik, element.z0fdk());
			}
			if (!shape.z0ddk())
			{
				writer.z0ldk(z0ZzZzvmk.z0nck, shape.z0ddk());
			}
			if (element.z0sdk() != 100f)
			{
				writer.z0ldk(z0ZzZzvmk.z0pok, element.z0sdk());
			}
		}

		internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Chart.ColorTheme theme)
		{
			if (theme.Colors != null)
			{
				List<XColorValue> colors = theme.Colors;
				int count = colors.Count;
				if (count > 0)
				{
					writer.z0kdk(z0ZzZzvmk.z0tdk);
					writer.z0jdk();
					for (int f = 0; f < count; f++)
					{
						writer.z0ldk();
						z0qdk(writer, colors[f]);
						writer.z0adk();
					}
					writer.z0ddk();
					writer.z0fdk();
				}
			}
			if (theme.LightCorrectionFactor != 0.5f)
			{
				writer.z0ldk(z0ZzZzvmk.z0sik, theme.LightCorrectionFactor);
			}
			if (theme.ShadeCount != 1)
			{
				writer.z0ldk(z0ZzZzvmk.z0rvk, theme.ShadeCount);
			}
			if (theme.ThemeType == RenraNia.Chart.ColorThemeType.Default)
			{
				return;
			}
			writer.z0ldk(z0ZzZzvmk.z0ank, z0ZzZzvmk.z0qdk(theme.ThemeType), z0ZzZzvij.z0ylj.z0kdk);
		}

		internal static void z0qdk(z0ZzZzbmk writer, XMLViewStateBagItem item)
		{
			writer.z0ldk(z0ZzZzvmk.z0ock, item.Name);
			writer.z0ldk(z0ZzZzvmk.z0cpj, item.TypeName);
		}

		internal static RenraNia.TemperatureChart.TitleLineInfoList z0qdk(z0ZzZznmk reader, RenraNia.TemperatureChart.TitleLineInfoList list)
		{
			z0ZzZzcdk baseReader = reader;
			while (reader.z0cfk())
			{
				if (baseReader.z0idk() == z0ZzZzfsk.EndArray)
				{
					break;
				}
				if (baseReader.z0idk() == z0ZzZzfsk.StartObject)
				{
					list.Add(z0qdk(reader, new RenraNia.TemperatureChart.TitleLineInfo()));
				}
			}
			return list;
		}

		internal static void z0qdk(z0ZzZzbmk writer, XTextRemarkElement element)
		{
			XTextElement textElement = element;
			writer.z0ldk(z0ZzZzvmk.z0cgj, textElement.z0mdk());
			if (textElement.z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, textElement.z0kdk());
			}
			XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer, attributes);
				writer.z0fdk();
			}
			if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (!element.z0gdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0cik, element.z0kdk());
			if (element.z0wdk() != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(writer, element.z0wdk());
				writer.z0hdk();
			}
			if (!element.z0ydk())
			{
				writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
			}
			writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
			writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
			writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
			writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
			writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
			if (element.LinkInfo != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0lqk);
				z0qdk(writer, element.LinkInfo);
				writer.z0hdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0ock, element.Name);
			if (element.z0zfk() != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0sdj, element.z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
			}
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			PropertyExpressionInfoList expressions = element.z0edk();
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(writer, expressions);
				writer.z0fdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0mwj, z0ZzZzvmk.z0qdk(element.Resizeable), z0ZzZzvij.z0ylj.z0kdk);
			VBScriptItemList scripts = element.ScriptItems;
			if (scripts != null && scripts.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
				z0qdk(writer, scripts);
				writer.z0fdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0ZzZzvmk.z0xsk, element.Text);
			writer.z0ldk(z0ZzZzvmk.z0xoj, element.z0ldk());
			if (element.z0rdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
			if (!element.Visible)
			{
				writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
			}
			writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
			if (element.ZOrderStyle == 0)
			{
				return;
			}
			writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
		}

		internal static void z0qdk(z0ZzZzbmk writer, DCContentLockInfo info)
		{
			writer.z0ldk(z0ZzZzvmk.z0xdk, info.AuthorisedUserIDList);
			writer.z0ldk(z0ZzZzvmk.z0snj, info.CreationTime);
			writer.z0ldk(z0ZzZzvmk.z0ubj, info.OwnerUserID);
		}

		internal static void z0qdk(z0ZzZzbmk writer, XTextHorizontalLineElement element)
		{
			XTextElement textElement = element;
			XTextObjectElement objectElement = element;
			writer.z0ldk(z0ZzZzvmk.z0cgj, textElement.z0mdk());
			if (textElement.z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, textElement.z0kdk());
			}
			if (element.LineWidth != 1f)
			{
				writer.z0ldk(z0ZzZzvmk.z0fvj, element.LineWidth);
			}
			XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer, attributes);
				writer.z0fdk();
			}
			if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (!element.z0gdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0cik, objectElement.z0kdk());
			if (element.z0wdk() != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(writer, element.z0wdk());
				writer.z0hdk();
			}
			if (!element.z0ydk())
			{
				writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
			}
			writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
			writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
			if (element.Height != 20f)
			{
				writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
			}
			writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
			writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
			if (element.LineLengthInCM != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0tlj, element.LineLengthInCM);
			}
			if (element.LineStyle != System.Drawing.Drawing2D.DashStyle.Solid)
			{
				writer.z0ldk(z0ZzZzvmk.z0fsj, z0ZzZzvmk.z0qdk(element.LineStyle), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.LinkInfo != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0lqk);
				z0qdk(writer, element.LinkInfo);
				writer.z0hdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0ock, element.z0pdk());
			if (objectElement.z0zfk() != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0sdj, objectElement.z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
			}
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			PropertyExpressionInfoList expressions = element.z0edk();
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(writer, expressions);
				writer.z0fdk();
			}
			VBScriptItemList scripts = element.ScriptItems;
			if (scripts != null && scripts.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
				z0qdk(writer, scripts);
				writer.z0fdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0ZzZzvmk.z0xoj, objectElement.z0ldk());
			if (element.z0rdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
			if (!element.Visible)
			{
				writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
			}
			if (element.ZOrderStyle == 0)
			{
				return;
			}
			writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
		}

		/// <summary>
		/// Writes an embedded file block as the horizontal-line writer above does, without the
		/// line's own values and Height, plus Text and the content source, the values the other
		/// format's file block reader and writer hold.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer, XTextFileBlockElement element)
		{
			XTextElement textElement = element;
			writer.z0ldk(z0ZzZzvmk.z0cgj, textElement.z0mdk());
			if (textElement.z0kdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0ptk, textElement.z0kdk());
			}
			XAttributeList attributes = element.Attributes;
			if (attributes != null && attributes.z0isk() > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0uuk);
				z0qdk(writer, attributes);
				writer.z0fdk();
			}
			if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
			{
				writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
			}
			if (element.ContentSource != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0mdj);
				z0qdk(writer, element.ContentSource);
				writer.z0hdk();
			}
			if (!element.z0gdk())
			{
				writer.z0ldk(z0ZzZzvmk.z0yuj, element.z0gdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0cik, element.z0kdk());
			if (element.z0wdk() != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0ppk);
				z0qdk(writer, element.z0wdk());
				writer.z0hdk();
			}
			if (!element.z0ydk())
			{
				writer.z0ldk(z0ZzZzvmk.z0unj, element.z0adk());
			}
			writer.z0ldk(z0ZzZzvmk.z0gbk, element.z0ddk());
			writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());
			writer.z0ldk(z0ZzZzvmk.z0xfj, element.z0sdk());
			writer.z0ldk(z0ZzZzvmk.z0tzk, element.z0fdk());
			if (element.LinkInfo != null)
			{
				writer.z0jdk(z0ZzZzvmk.z0lqk);
				z0qdk(writer, element.LinkInfo);
				writer.z0hdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0ock, element.z0pdk());
			if (element.z0zfk() != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0sdj, element.z0zfk());
			}
			if (element.OffsetY != 0f)
			{
				writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
			}
			if (element.PrintVisibility != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
			}
			PropertyExpressionInfoList expressions = element.z0edk();
			if (expressions != null && expressions.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0mnj);
				z0qdk(writer, expressions);
				writer.z0fdk();
			}
			VBScriptItemList scripts = element.ScriptItems;
			if (scripts != null && scripts.Count > 0)
			{
				writer.z0kdk(z0ZzZzvmk.z0nej_jiejie20250110151206);
				z0qdk(writer, scripts);
				writer.z0fdk();
			}
			writer.z0ldk(z0ZzZzvmk.z0hyj, element.z0qdk());
			if (element.StyleIndex != -1)
			{
				writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
			}
			writer.z0ldk(z0ZzZzvmk.z0xsk, element.Text);
			writer.z0ldk(z0ZzZzvmk.z0xoj, element.z0ldk());
			if (element.z0rdk() != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0dvk, element.z0rdk());
			}
			writer.z0ldk(z0ZzZzvmk.z0kyj, element.z0udk());
			if (!element.Visible)
			{
				writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
			}
			if (element.ZOrderStyle != 0)
			{
				writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(element.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
			}
		}

		/// <summary>
		/// Fills a horizontal line from the current object with the names the writer above writes,
		/// as the other format's horizontal-line reader does. Other names go to reader.z0kdk.
		/// </summary>
		internal static XTextHorizontalLineElement z0qdk(z0ZzZznmk reader, XTextHorizontalLineElement element)
		{
			while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
			{
				if (reader.z0idk() != z0ZzZzfsk.PropertyName)
				{
					continue;
				}
				string name = (string)reader.z0cdk();
				if (!reader.z0cfk())
				{
					continue;
				}
				if (name == z0ZzZzvmk.z0cgj)
				{
					((XTextElement)element).ID = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0ptk)
				{
                    element.z0kdk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0fvj)
				{
					element.LineWidth = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0uuk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.Attributes = z0qdk(reader, new XAttributeList());
					}
				}
				else if (name == z0ZzZzvmk.z0rzk)
				{
					element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
				}
				else if (name == z0ZzZzvmk.z0yuj)
				{
                    element.z0zfk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0cik)
				{
					element.z0gdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0ppk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.z0zfk(z0qdk(reader, new DCEmitDataSource()));
					}
				}
				else if (name == z0ZzZzvmk.z0unj)
				{
					element.z0ldk(reader.z0edk());
				}
				else if (name == z0ZzZzvmk.z0gbk)
				{
					element.z0hdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0qmk)
				{
					element.z0zfk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0zwj)
				{
					element.Height = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0xfj)
				{
					element.z0fdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0tzk)
				{
					element.z0ldk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0tlj)
				{
					element.LineLengthInCM = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0fsj)
				{
					element.LineStyle = (System.Drawing.Drawing2D.DashStyle)reader.z0kdk(z0ZzZzvmk.z0caj);
				}
				else if (name == z0ZzZzvmk.z0lqk)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartObject)
					{
						element.LinkInfo = z0qdk(reader, new HyperlinkInfo());
					}
				}
				else if (name == z0ZzZzvmk.z0ock)
				{
					element.Name = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0sdj)
				{
					element.z0ldk(reader.z0qdk());
				}
				else if (name == z0ZzZzvmk.z0iak)
				{
					element.OffsetY = reader.z0qdk();
				}
				else if (name == z0ZzZzvmk.z0gbj_jiejie20250110151206)
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
				}
				else if (name == z0ZzZzvmk.z0mnj)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.z0zfk(z0qdk(reader, new PropertyExpressionInfoList()));
					}
				}
				else if (name == z0ZzZzvmk.z0nej_jiejie20250110151206)
				{
					if (reader.z0idk() == z0ZzZzfsk.StartArray)
					{
						element.ScriptItems = z0qdk(reader, new VBScriptItemList());
					}
				}
				else if (name == z0ZzZzvmk.z0hyj)
				{
					element.z0kdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0agj)
				{
					element.StyleIndex = reader.z0gdk();
				}
				else if (name == z0ZzZzvmk.z0xoj)
				{
					element.z0jdk(reader.z0wdk());
				}
				else if (name == z0ZzZzvmk.z0dvk)
				{
					((XTextObjectElement)element).z0zfk(reader.z0gdk());
				}
				else if (name == z0ZzZzvmk.z0kyj)
				{
					element.ValueExpression = reader.z0wdk();
				}
				else if (name == z0ZzZzvmk.z0nck)
				{
					element.Visible = reader.z0edk();
				}
				else if (name == z0ZzZzvmk.z0mqk)
				{
					element.ZOrderStyle = (ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
				}
				else
				{
					reader.z0kdk(element, name);
				}
			}
			return element;
		}
	}
}
