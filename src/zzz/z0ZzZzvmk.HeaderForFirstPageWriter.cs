/*
 * Converts document elements and their settings to and from XML. Each writer overload takes a
 * z0ZzZzzmk `p0` and an object `p1`. It writes scalar values first, mostly only when they differ
 * from their defaults, and then nested sections, each wrapped in a start call and a matching end
 * call. Each reader overload takes a z0ZzZzxmk `p0` whose z0jdk() yields an XmlReader. It consumes
 * the attributes, then walks the child elements, and returns `p1` filled in. Unrecognized child
 * elements go to `p0.z0zfk` together with the object being filled.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer.Script;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Writes a first-page header element. A value left at its default (0, `ElementType.All`,
		/// `DCBooleanValue.Inherit`, false, or true for Deleteable and Visible) is not written, so
		/// a reader must start from those same defaults to get back an equal element.
		/// </summary>
		internal static void z0qdk ( z0ZzZzzmk p0 , XTextDocumentHeaderForFirstPageElement p1 )
		{
			if ( ( ( XTextElement ) p1 ).z0kdk ( ) != 0 )
			{
				p0.z0ldk ( z0ptk , ( ( XTextElement ) p1 ).z0kdk ( ) );
			}
			if ( p1.AcceptChildElementTypes2 != ElementType.All )
			{
				p0.z0ldk ( z0oik , z0ZzZzgpj<ElementType>.z0ldk ( p1.AcceptChildElementTypes2 ) );
			}
			if ( p1.AutoFixTextMode != 0 )
			{
				p0.z0ldk ( z0dxk , z0qdk ( p1.AutoFixTextMode ) );
			}
			if ( p1.AutoHideMode != 0 )
			{
				p0.z0ldk ( z0xvk , z0qdk ( p1.AutoHideMode ) );
			}
			if ( p1.BringoutToSave )
			{
				p0.z0kdk ( z0ayk , p1.BringoutToSave );
			}
			if ( p1.CanBeReferenced )
			{
				p0.z0kdk ( z0txk , p1.CanBeReferenced );
			}
			// The container's value is written unless it equals 2, so 2 is the implied default. It
			// is cast to ContentReadonlyState only so the enum-to-text overload can be used.
			if ( ( ( XTextContainerElement ) p1 ).z0tdk ( ) != 2 )
			{
				p0.z0ldk ( z0rzk , z0qdk ( ( ContentReadonlyState ) ( ( XTextContainerElement ) p1 ).z0tdk ( ) ) );
			}
			// String values here are passed with no default check; any skipping of null or empty
			// text is left to `p0.z0ldk`.
			p0.z0ldk ( z0gfj , p1.ContentReadonlyExpression );
			p0.z0ldk ( z0dtk , p1.DataName );
			p0.z0ldk ( z0zpj , p1.DefaultValueForValueBinding );
			// Deleteable and, further down, Visible are written only when false, so an absent
			// value reads as true.
			if ( p1.Deleteable == false )
			{
				p0.z0kdk ( z0yuj , p1.Deleteable );
			}
			p0.z0ldk ( z0uck , p1.ElementIDForEditableDependent );
			p0.z0ldk ( z0cik , p1.EmitDataFieldName );
			if ( p1.EnablePermission != DCBooleanValue.Inherit )
			{
				p0.z0ldk ( z0itj , z0qdk ( p1.EnablePermission ) );
			}
			if ( p1.EnableValueValidate )
			{
				p0.z0kdk ( z0rnj , p1.EnableValueValidate );
			}
			p0.z0ldk ( z0gbk , p1.z0cdk ( ) );
			p0.z0ldk ( z0qmk , ( ( XTextContainerElement ) p1 ).z0idk ( ) );
			if ( p1.HiddenPrintWhenEmpty )
			{
				p0.z0kdk ( z0lwj , p1.HiddenPrintWhenEmpty );
			}
			p0.z0ldk ( z0cgj , ( ( XTextElement ) p1 ).z0mdk ( ) );
			p0.z0ldk ( z0xfj , p1.JavaScriptForClick );
			p0.z0ldk ( z0tzk , p1.JavaScriptForDoubleClick );
			p0.z0ldk ( z0fkj , p1.LimitedInputChars );
			if ( p1.MaxInputLength != 0 )
			{
				p0.z0ldk ( z0czk , p1.MaxInputLength );
			}
			if ( ( ( XTextContainerElement ) p1 ).z0edk ( ) != 0 )
			{
				p0.z0ldk ( z0wrj , ( ( XTextContainerElement ) p1 ).z0edk ( ) );
			}
			if ( p1.PrintVisibility != 0 )
			{
				p0.z0ldk ( z0gbj_jiejie20250110151206 , z0qdk ( p1.PrintVisibility ) );
			}
			p0.z0ldk ( z0rbj , p1.PrintVisibilityExpression );
			p0.z0ldk ( z0ksj , p1.ReferencedDataName );
			if (p1.z0kdk ( ) != 0f )
			{
				p0.z0ldk ( z0syk , p1.z0kdk ( ) );
			}
			p0.z0ldk ( z0xoj , p1.ToolTip );
			if ( p1.TransparentEncryptMode != 0 )
			{
				p0.z0ldk ( z0yqk , z0qdk ( p1.TransparentEncryptMode ) );
			}
			if ( p1.UserFlags != 0 )
			{
				p0.z0ldk ( z0dvk , p1.UserFlags );
			}
			p0.z0ldk ( z0kyj , p1.ValueExpression );
			if ( p1.Visible == false )
			{
				p0.z0kdk ( z0nck , p1.Visible );
			}
			p0.z0ldk ( z0unk , p1.VisibleExpression );
			// A nested section is emitted only if it has content. Lists use the z0kdk/z0gdk pair
			// and single objects the z0ldk/z0hdk pair. Every start call is closed before the next
			// section begins.
			XAttributeList attributes = p1.Attributes;
			if ( attributes != null && attributes.z0isk ( ) > 0 )
			{
				p0.z0kdk ( z0uuk );
				z0qdk ( p0 , attributes );
				p0.z0gdk ( );
			}
			// The element list is gated by the static `XTextElementList.z0gdk` test rather than a
			// direct count check.
			if ( XTextElementList.z0gdk ( p1.Elements ) )
			{
				p0.z0kdk ( z0ysk );
				z0qdk ( p0 , p1.Elements );
				p0.z0gdk ( );
			}
			if ( p1.z0ksk ( ) != null )
			{
				p0.z0ldk ( z0pgj );
				z0qdk ( p0 , p1.z0ksk ( ) );
				p0.z0hdk ( );
			}
			if ( p1.CopySource != null )
			{
				p0.z0ldk ( z0ptj );
				z0qdk ( p0 , p1.CopySource );
				p0.z0hdk ( );
			}
			if ( p1.DataFeedback != null )
			{
				p0.z0ldk ( z0vwj );
				z0qdk ( p0 , p1.DataFeedback );
				p0.z0hdk ( );
			}
			if ( p1.EmitDataSource != null )
			{
				p0.z0ldk ( z0ppk );
				z0qdk ( p0 , p1.EmitDataSource );
				p0.z0hdk ( );
			}
			DomExpressionList expressions = p1.Expressions;
			if ( expressions != null && expressions.Count > 0 )
			{
				p0.z0kdk ( z0dvj );
				z0qdk ( p0 , expressions );
				p0.z0gdk ( );
			}
			PropertyExpressionInfoList propertyExpressions = p1.PropertyExpressions;
			if ( propertyExpressions != null && propertyExpressions.Count > 0 )
			{
				p0.z0kdk ( z0mnj );
				z0qdk ( p0 , propertyExpressions );
				p0.z0gdk ( );
			}
			VBScriptItemList scriptItems = p1.ScriptItems;
			if ( scriptItems != null && scriptItems.Count > 0 )
			{
				p0.z0kdk ( z0nej_jiejie20250110151206 );
				z0qdk ( p0 , scriptItems );
				p0.z0gdk ( );
			}
			if ( p1.ValidateStyle != null )
			{
				p0.z0ldk ( z0xyk );
				z0qdk ( p0 , p1.ValidateStyle );
				p0.z0hdk ( );
			}
			if ( p1.ValueBinding != null )
			{
				p0.z0ldk ( z0luj );
				z0qdk ( p0 , p1.ValueBinding );
				p0.z0hdk ( );
			}
		}
		/// <summary>
		/// Writes a paragraph flag element. StyleIndex and OutlineLevel treat -1 as their default,
		/// so a value of 0 is still written. AutoCreate and ResetListIndexFlag are written only
		/// when true.
		/// </summary>
		internal static void z0qdk ( z0ZzZzzmk p0 , XTextParagraphFlagElement p1 )
		{
			if (p1.z0kdk ( ) != 0 )
			{
				p0.z0ldk ( z0ptk , p1.z0kdk ( ) );
			}
			if ( p1.AutoCreate )
			{
				p0.z0kdk ( z0yek , p1.AutoCreate );
			}
			if ( p1.StyleIndex != -1 )
			{
				p0.z0ldk ( z0agj , p1.StyleIndex );
			}
			if ( p1.OutlineLevel != -1 )
			{
				p0.z0ldk ( z0fuk , p1.OutlineLevel );
			}
			p0.z0ldk ( z0cgj , p1.z0mdk ( ) );
			if ( p1.ResetListIndexFlag )
			{
				p0.z0kdk ( z0bak , p1.ResetListIndexFlag );
			}
			XAttributeList attributes = p1.Attributes;
			if ( attributes != null && attributes.z0isk ( ) > 0 )
			{
				p0.z0kdk ( z0uuk );
				z0qdk ( p0 , attributes );
				p0.z0gdk ( );
			}
		}
		/// <summary>
		/// Turns a LabelPositionFixMode into text. Values 0 to 3 index the `z0qdj` table; for
		/// example, 2 returns `z0qdj[2]`. Any other value, such as 5 or -1, is passed as an int to
		/// `z0ZzZzkbj.z0hdk`.
		/// </summary>
		internal static string z0qdk ( LabelPositionFixMode p0 ) {
			string result = null ;
			if ( ( int ) p0 >= 0 && ( int ) p0 < 4 ) {
				result = z0qdj [ ( int ) p0 ] ;
			}
			else
				result = z0ZzZzkbj.z0hdk ( ( int ) p0 ) ;
			return result;
		}
		/// <summary>
		/// Reads a KBLibrary from the element the reader is on. The attributes are read first, then
		/// the KBEntries and TemplateDocuments child lists, and the reader is left just past the
		/// element's end tag.
		/// </summary>
		internal static KBLibrary z0qdk ( z0ZzZzxmk p0 , KBLibrary p1 )
		{
			XmlReader reader = p0.z0jdk ( );
			while ( reader.MoveToNextAttribute ( ) )
			{
				String name = reader.LocalName;
				// The cast to object makes this a reference comparison, so it matches only when
				// the reader returns the very same string instance as the name constant.
				if (name == ( object ) z0joj )
				{
					p1.BaseURL = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0osk )
				{
					p1.ListItemsSourceFormatString = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0tqj )
				{
					p1.TemplateFileFormat = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0arj )
				{
					p1.TemplateFileSystemName = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0crj )
				{
					p1.TemplateSourceFormatString = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0tbj )
				{
					p1.Title = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0zmj )
				{
					p1.Version = p0.z0zfk ( reader.Value );
				}
			}
			// MoveToNextAttribute leaves the reader on the last attribute, so it must return to
			// the element before IsEmptyElement can describe the element itself.
			reader.MoveToElement ( );
			if ( reader.IsEmptyElement )
			{
				// For a self-closing element, Skip moves past it. There is no end tag to read, and
				// no list property is assigned.
				reader.Skip ( );
				return p1;
			}
			reader.ReadStartElement ( );
			reader.MoveToContent ( );
			XmlNodeType nodeType = reader.NodeType;
			while ( nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None )
			{
				if ( nodeType == XmlNodeType.Element )
				{
					String elementName = reader.LocalName;
					if (elementName == ( object ) z0dzk )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip ( );
						}
						else
						{
							// The list is created and attached before it is filled, and only for a
							// non-empty element. An empty or self-closing list element leaves
							// KBEntries as it was.
							KBEntryList entries = new KBEntryList ( );
							p1.KBEntries = entries;
							reader.ReadStartElement ( );
							reader.MoveToContent ( );
							XmlNodeType entryNodeType = reader.NodeType;
							while ( entryNodeType != XmlNodeType.EndElement && entryNodeType != XmlNodeType.None )
							{
								if ( entryNodeType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0bik )
									{
										// The nested read is handed a fresh KBEntry and returns it
										// filled. It must leave the reader past that entry's
										// element, or this loop would see the same element again.
										entries.Add ( z0qdk ( p0 , new KBEntry ( ) ) );
									}
									else
									{
										p0.z0zfk (entries, reader.LocalName );
									}
								}
								// MoveToContent skips whitespace, comments and processing
								// instructions, so the loop test sees the next element or the
								// closing tag.
								reader.MoveToContent ( );
								entryNodeType = reader.NodeType;
							}
							// Consumes the list's closing tag so the outer loop continues with the
							// library's next child.
							reader.ReadEndElement ( );
						}
					}
					else if (elementName == ( object ) z0qpk )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip ( );
						}
						else
						{
							List<KBTemplateDocument> documents = new List<KBTemplateDocument> ( );
							p1.TemplateDocuments = documents;
							reader.ReadStartElement ( );
							reader.MoveToContent ( );
							XmlNodeType documentNodeType = reader.NodeType;
							while ( documentNodeType != XmlNodeType.EndElement && documentNodeType != XmlNodeType.None )
							{
								if ( documentNodeType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0npk )
									{
										documents.Add ( z0qdk ( p0 , new KBTemplateDocument ( ) ) );
									}
									else
									{
										p0.z0zfk (documents, reader.LocalName );
									}
								}
								reader.MoveToContent ( );
								documentNodeType = reader.NodeType;
							}
							reader.ReadEndElement ( );
						}
					}
					else
					{
						// Any other child name is handed to `p0.z0zfk` along with the library, so
						// unknown content does not stop the read.
						p0.z0zfk (p1, elementName );
					}
				}
				reader.MoveToContent ( );
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement ( );
			return p1;
		}

		/// <summary>
		/// 从XML读取器中读取输入框设置类型对象
		/// Read the <see cref="InputFieldSettings" /> type object from a XMLReader
		/// </summary>
		/// <param name="p0">XML读取器 / XMLReader</param>
		/// <param name="p1">输入框设置类型对象 / Element of InputFieldSettings</param>
		/// <returns>输入框设置类型对象 / Element of InputFieldSettings</returns>
		internal static InputFieldSettings z0qdk ( z0ZzZzxmk p0 , InputFieldSettings p1 )
		{
			// Works like the KBLibrary reader: attributes first, then ListSource and ListItems
			// children, with the reader left after the end tag.
			XmlReader reader = p0.z0jdk ( );
			while ( reader.MoveToNextAttribute ( ) )
			{
				String name = reader.LocalName;
				if (name == ( object ) z0enj )
				{
					// This attribute goes through `z0ZzZzcmk.z0zfk` with `z0fnj` and is stored
					// through the `p1.z0zfk` method instead of a property.
					p1.z0zfk ( z0ZzZzcmk.z0zfk ( reader.Value , z0fnj ) );
				}
				else if (name == ( object ) z0abk_jiejie20250110151206 )
				{
					p1.ListValueFormatString = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0wyj )
				{
					// XmlConvert.ToBoolean accepts only "true", "false", "1" or "0" (surrounding
					// whitespace allowed) and throws FormatException for anything else. The same
					// applies to the other boolean attributes here.
					p1.MultiSelect = XmlConvert.ToBoolean ( reader.Value );
				}
				else if (name == ( object ) z0sak )
				{
					p1.ListValueSeparatorChar = p0.z0zfk ( reader.Value );
				}
				else if (name == ( object ) z0hik )
				{
					p1.DynamicListItems = XmlConvert.ToBoolean ( reader.Value );
				}
				else if (name == ( object ) z0euj )
				{
					p1.GetValueOrderByTime = XmlConvert.ToBoolean ( reader.Value );
				}
				else if (name == ( object ) z0yrk )
				{
					p1.MultiColumn = XmlConvert.ToBoolean ( reader.Value );
				}
				else if (name == ( object ) z0rmj )
				{
					p1.RepulsionForGroup = XmlConvert.ToBoolean ( reader.Value );
				}
			}
			reader.MoveToElement ( );
			if ( reader.IsEmptyElement )
			{
				reader.Skip ( );
				return p1;
			}
			reader.ReadStartElement ( );
			reader.MoveToContent ( );
			XmlNodeType nodeType = reader.NodeType;
			while ( nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None )
			{
				if ( nodeType == XmlNodeType.Element )
				{
					String elementName = reader.LocalName;
					if (elementName == ( object ) z0nrj )
					{
						// Unlike the list branches, this one skips the element only when it is
						// both self-closing and has no attributes. A self-closing ListSource with
						// attributes is still read into a new ListSourceInfo.
						if ( reader.IsEmptyElement && reader.AttributeCount == 0 )
						{
							reader.Skip ( );
						}
						else
						{
							p1.ListSource = z0qdk ( p0 , new ListSourceInfo ( ) );
						}
					}
					else if (elementName == ( object ) z0skj )
					{
						if ( reader.IsEmptyElement )
						{
							reader.Skip ( );
						}
						else
						{
							// As with KBEntries, ListItems is replaced only when the element has
							// content. Children whose name does not match go to `p0.z0zfk` with
							// the list.
							InputFieldListItemList listItems = new InputFieldListItemList ( );
							p1.ListItems = listItems;
							reader.ReadStartElement ( );
							reader.MoveToContent ( );
							XmlNodeType itemNodeType = reader.NodeType;
							while ( itemNodeType != XmlNodeType.EndElement && itemNodeType != XmlNodeType.None )
							{
								if ( itemNodeType == XmlNodeType.Element )
								{
									if (reader.LocalName == ( object ) z0hsk )
									{
										listItems.Add ( z0qdk ( p0 , new InputFieldListItem ( ) ) );
									}
									else
									{
										p0.z0zfk (listItems, reader.LocalName );
									}
								}
								reader.MoveToContent ( );
								itemNodeType = reader.NodeType;
							}
							reader.ReadEndElement ( );
						}
					}
					else
					{
						p0.z0zfk (p1, elementName );
					}
				}
				reader.MoveToContent ( );
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement ( );
			return p1;
		}

		/// <summary>
		/// Writes every DataFeedbackInfo value with no default check, in a fixed order: field name,
		/// field value, the value from `p1.z0zfk()`, key field name, key field value, then table
		/// name.
		/// </summary>
		internal static void z0qdk ( z0ZzZzzmk p0 , DataFeedbackInfo p1 )
		{
			p0.z0ldk ( z0jbk , p1.FieldName );
			p0.z0ldk ( z0mvk , p1.FieldValue );
			p0.z0ldk ( z0upk , p1.z0zfk () );
			p0.z0ldk ( z0gvj , p1.KeyFieldName );
			p0.z0ldk ( z0pnj , p1.KeyFieldValue );
			p0.z0ldk ( z0kik , p1.TableName );
		}
		internal static void z0qdk ( z0ZzZzzmk p0 , CopySourceInfo p1 )
		{
			p0.z0ldk ( z0ack , p1.DescPropertyName );
			p0.z0ldk ( z0muk , p1.SourceID );
			p0.z0ldk ( z0adj , p1.SourcePropertyName );
			// IgnoreChildElements is written only when false, so a missing value is taken as true.
			if ( p1.IgnoreChildElements == false )
			{
				p0.z0kdk ( z0wnj , p1.IgnoreChildElements );
			}
		}
		/// <summary>
		/// The two float values from z0zfk() and z0wdk() are written only when non-zero; ImageData
		/// is always passed on.
		/// </summary>
		internal static void z0qdk ( z0ZzZzzmk p0 , XImageValue p1 )
		{
			if ( p1.z0zfk () != 0f )
			{
				p0.z0ldk ( z0zfj , p1.z0zfk () );
			}
			if ( p1.z0wdk () != 0f )
			{
				p0.z0ldk ( z0oxk , p1.z0wdk () );
			}
			p0.z0ldk ( z0bij , p1.ImageData );
		}
	}
}
