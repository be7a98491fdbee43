/*
 * Reads several document element types back from XML and converts two enums and a point for
 * writing. Each element reader takes the XmlReader exposed by z0ZzZzxmk, assigns the attributes it
 * recognises onto the passed instance, then walks the child elements. Known children go to other
 * z0qdk overloads, and unknown ones go back to the reader object. The caller creates the instance
 * and gets the same object back, now filled. On return the reader is past the element, so the
 * caller can read the next sibling. The enum converters look up a string table by the enum's
 * integer value and use a fallback outside the table's range.
 */
#pragma warning disable
using System;

using System.Drawing;
using System.Xml;
using System.Drawing.Text;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Collections;
using RenraNia.Security;
using RenraNia.Security.Cryptography;
using RenraNia.Design;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Controls;
using RenraNia.Drawing;
using RenraNia.Writer.XamlHelper;
using RenraNia.Common;
using RenraNia.Writer.Utility;
using RenraNia.Writer.Json;
using RenraNia.Expression;
using RenraNia.Writer.Commands;
using RenraNia.Writer.I18N;
using RenraNia.Writer.Extenstion;
using RenraNia.Writer.Highlighting;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Editor;
using RenraNia.Writer.Security;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Metaobject;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.RTF;
using RenraNia.Writer.Script;
#pragma warning restore
namespace zzz
{
	#region Class z0ZzZzvmk
	
	/// <summary>
	/// 序列化辅助类
	/// </summary>
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Read element from dcsft file model.
		/// </summary>
		/// <param name="reader">xml reader object instance</param>
		/// <param name="instance">object value that read from dcsft file model.</param>
		/// <returns>return value</returns>
		internal static RenraNia.Writer.Dom.XTextHorizontalLineElement z0qdk(z0ZzZzxmk reader
			, RenraNia.Writer.Dom.XTextHorizontalLineElement instance)
		{
			// The reader must be positioned on this element's start tag. On return it sits after
			// the end tag, or after the tag itself if the element is self-closing.
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			//
			// Read attributes
			//
			while( xmlReader.MoveToNextAttribute())
			{
				string attributeName = xmlReader.LocalName;
				// Casting to object makes this a reference comparison. It matches only when
				// LocalName is the very same string instance as the constant, not just an equal
				// string. An attribute that matches no branch is ignored.
				if(attributeName == (object)z0cgj)
				{
					((RenraNia.Writer.Dom.XTextElement)instance).ID = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0ptk)
				{
                    // Numeric attributes go through z0ZzZzcmk.z0jdk or z0ZzZzcmk.z0ldk, and the
                    // result is passed straight to the setter or property.
                    instance.z0kdk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0fvj)
				{
					instance.LineWidth = z0ZzZzcmk.z0ldk( xmlReader.Value );
				}
				else if(attributeName == (object)z0rzk)
				{
					// Enum attributes are converted by z0ZzZzcmk.z0zfk against the table given as
					// the second argument, then cast to the target enum type.
					instance.ContentReadonly = (RenraNia.Writer.ContentReadonlyState) z0ZzZzcmk.z0zfk( xmlReader.Value , z0gpj);
				}
				else if(attributeName == (object)z0yuj)
				{
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
                    // surrounding whitespace allowed. Any other text throws FormatException, which
                    // aborts the whole read.
                    instance.z0zfk( System.Xml.XmlConvert.ToBoolean( xmlReader.Value ));
				}
				else if(attributeName == (object)z0cik)
				{
					instance.z0gdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0unj)
				{
					instance.z0ldk( System.Xml.XmlConvert.ToBoolean( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0gbk)
				{
					instance.z0hdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0qmk)
				{
					instance.z0zfk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0zwj)
				{
					instance.Height = z0ZzZzcmk.z0ldk( xmlReader.Value );
				}
				else if(attributeName == (object)z0xfj)
				{
					instance.z0fdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0tzk)
				{
					instance.z0ldk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0tlj)
				{
					instance.LineLengthInCM = z0ZzZzcmk.z0ldk( xmlReader.Value );
				}
				else if(attributeName == (object)z0fsj)
				{
					instance.LineStyle = (System.Drawing.Drawing2D.DashStyle) z0ZzZzcmk.z0zfk( xmlReader.Value , z0caj );
				}
				else if(attributeName == (object)z0ock)
				{
					instance.Name = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0sdj)
				{
					instance.z0ldk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0iak)
				{
					instance.OffsetY =  z0ZzZzcmk.z0ldk( xmlReader.Value ) ;
				}
				else if(attributeName == (object)z0gbj_jiejie20250110151206)
				{
					instance.PrintVisibility = (RenraNia.Writer.ElementVisibility) z0ZzZzcmk.z0zfk( xmlReader.Value , z0fej );
				}
				else if(attributeName == (object)z0hyj)
				{
					instance.z0kdk( reader.z0zfk( xmlReader.Value ));
				}
				else if(attributeName == (object)z0agj)
				{
					instance.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value );
				}
				else if(attributeName == (object)z0xoj)
				{
					instance.z0jdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0dvk)
				{
					((RenraNia.Writer.Dom.XTextObjectElement)instance).z0zfk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0kyj)
				{
					instance.ValueExpression = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0nck)
				{
					instance.Visible = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if(attributeName == (object)z0mqk)
				{
					instance.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk( xmlReader.Value , z0vek );
				}
			}
			
			// After the attribute loop the reader is left on the last attribute, where
			// IsEmptyElement does not describe the element. Moving back to the element makes the
			// check below valid.
			xmlReader.MoveToElement();
			if( xmlReader.IsEmptyElement)
			{
				// A self-closing element has no end tag, so ReadEndElement would throw. Skip
				// consumes the single tag instead, and the method returns with only the attributes
				// applied.
				xmlReader.Skip();
				return instance;
			}
			
			xmlReader.ReadStartElement();
			// MoveToContent steps over whitespace, comments and processing instructions, so the
			// loop starts on the first child element or on this element's end tag.
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
			//
			// Read child elements
			//
			while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
			{
				// The loop stops at this element's end tag, or at None if the input ends first.
				if( nodeType == System.Xml.XmlNodeType.Element)
				{
					string elementName = xmlReader.LocalName;
					// Each known child is handed to the matching z0qdk overload together with a
					// fresh object. That call consumes the whole child, including its end tag.
					if(elementName == (object)z0uuk)
					{
						if( xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							instance.Attributes = z0qdk( reader
			, new RenraNia.Writer.Dom.XAttributeList() );
						}
					}
					else if(elementName == (object)z0ppk)
					{
						// Object-valued children can carry their data in attributes, so a
						// self-closing child is parsed if it has any attributes. List-valued
						// children, such as the one above, are skipped whenever they are empty.
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							instance.z0zfk( z0qdk( reader
			, new RenraNia.Writer.Data.DCEmitDataSource() ));
						}
					}
					else if(elementName == (object)z0lqk)
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							instance.LinkInfo = z0qdk( reader
			, new RenraNia.Common.HyperlinkInfo() );
						}
					}
					else if(elementName == (object)z0mnj)
					{
						if( xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							instance.z0zfk( z0qdk( reader
			, new RenraNia.Writer.Dom.PropertyExpressionInfoList() ));
						}
					}
					else if(elementName == (object)z0nej_jiejie20250110151206)
					{
						if( xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							instance.ScriptItems = ( z0qdk( reader
			, new RenraNia.Writer.Script.VBScriptItemList() ));
						}
					}
					else
					{
						// Unrecognised child names go to reader.z0zfk with the instance and the
						// name. That call has to move the reader past the child, otherwise the
						// loop would meet the same element again.
						reader.z0zfk(instance, elementName );
					}
				}
				
				// The node type is read again after each child, because the child readers have
				// moved the reader.
				xmlReader.MoveToContent();
				nodeType = xmlReader.NodeType;
			}
			
			//
			// Read element end tag
			//
			xmlReader.ReadEndElement();
			return instance;
		}
		
		/// <summary>
		/// Read element from dcsft file model.
		/// </summary>
		/// <param name="reader">xml reader object instance</param>
		/// <param name="list">ArrayList value that read from dcsft file model.</param>
		/// <returns>return value</returns>
		internal static System.Collections.ArrayList z0qdk(z0ZzZzxmk reader
			, System.Collections.ArrayList list)
		{
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			// Only an end tag is consumed here. The list is returned as it was passed, and nothing
			// is added to it.
			xmlReader.ReadEndElement();
			return list;
		}
		
		/// <summary>
		/// Read element from dcsft file model.
		/// </summary>
		/// <param name="reader">xml reader object instance</param>
		/// <param name="instance">object value that read from dcsft file model.</param>
		/// <returns>return value</returns>
		internal static RenraNia.Writer.Data.XMLViewStateBagItem z0qdk(z0ZzZzxmk reader
			, RenraNia.Writer.Data.XMLViewStateBagItem instance)
		{
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			// Only two attributes, Name and TypeName, are taken from this element. Any others are
			// passed over.
			while( xmlReader.MoveToNextAttribute())
			{
				string attributeName = xmlReader.LocalName;
				if(attributeName == (object)z0ock)
				{
					instance.Name = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0cpj)
				{
					instance.TypeName = reader.z0zfk( xmlReader.Value );
				}
			}
			
			// Skip also works when the reader is on an attribute. It moves past the whole element,
			// including any children and its end tag, so the content is never read.
			xmlReader.Skip();
			return instance;
		}
		
		/// <summary>
		/// Write point value to dcsft file model.
		/// </summary>
		/// <param name="writer">xml writer object instance</param>
		/// <param name="point">point value.</param>
		internal static void z0qdk( z0ZzZzzmk writer
			, System.Drawing.PointF point )
		{
			// The two coordinates are written as two separate values, X first and then Y, through
			// writer.z0ldk.
			writer.z0ldk( z0pmj , point.X );
			writer.z0ldk( z0iqj , point.Y );
		}
		
		/// <summary>
		/// Convert enum value to string.
		/// </summary>
		/// <param name="value">enum value.</param>
		/// <returns>return value</returns>
		internal static string z0qdk( RenraNia.Writer.Data.DocumentParameterValueType value )
		{
			int index = (int)value;
			// The range check keeps the array access in bounds when an undefined integer has been
			// cast to the enum. For example, 3 returns z0aqk[3], while 8 or -1 is passed unchanged
			// to z0ZzZzkbj.z0hdk.
			if( index >=0 && index <= 7)
			{
				return z0aqk[index];
			}
			else
			{
				return z0ZzZzkbj.z0hdk( index );
			}
			
		}
		
		/// <summary>
		/// Read element from dcsft file model.
		/// </summary>
		/// <param name="reader">xml reader object instance</param>
		/// <param name="instance">object value that read from dcsft file model.</param>
		/// <returns>return value</returns>
		internal static RenraNia.Writer.Dom.XTextFileBlockElement z0qdk(z0ZzZzxmk reader
			, RenraNia.Writer.Dom.XTextFileBlockElement instance)
		{
			// Follows the same attribute-then-children pattern as the horizontal-line reader. It
			// adds a Text attribute and a ContentSource child, and has no LineWidth, Height,
			// LineLengthInCM or LineStyle branches.
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			//
			// Read attributes
			//
			while( xmlReader.MoveToNextAttribute())
			{
				string attributeName = xmlReader.LocalName;
				if(attributeName == (object)z0cgj)
				{
					((RenraNia.Writer.Dom.XTextElement)instance).ID = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0ptk)
				{
                    instance.z0kdk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0rzk)
				{
					instance.ContentReadonly = (RenraNia.Writer.ContentReadonlyState) z0ZzZzcmk.z0zfk( xmlReader.Value , z0gpj);
				}
				else if(attributeName == (object)z0yuj)
				{
                    instance.z0zfk( System.Xml.XmlConvert.ToBoolean( xmlReader.Value ));
				}
				else if(attributeName == (object)z0cik)
				{
					instance.z0gdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0unj)
				{
					instance.z0ldk( System.Xml.XmlConvert.ToBoolean( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0gbk)
				{
					instance.z0hdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0qmk)
				{
					instance.z0zfk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0xfj)
				{
					instance.z0fdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0tzk)
				{
					instance.z0ldk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0ock)
				{
					instance.Name = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0sdj)
				{
					instance.z0ldk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0iak)
				{
					instance.OffsetY =  z0ZzZzcmk.z0ldk( xmlReader.Value ) ;
				}
				else if(attributeName == (object)z0gbj_jiejie20250110151206)
				{
					instance.PrintVisibility = (RenraNia.Writer.ElementVisibility) z0ZzZzcmk.z0zfk( xmlReader.Value , z0fej);
				}
				else if(attributeName == (object)z0hyj)
				{
					instance.z0kdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0agj)
				{
					instance.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value );
				}
				else if(attributeName == (object)z0xsk)
				{
					// The Text attribute goes through reader.z0zfk, like the other string
					// attributes.
					instance.Text = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0xoj)
				{
					instance.z0jdk( reader.z0zfk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0dvk)
				{
                    instance.z0zfk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0kyj)
				{
					instance.ValueExpression = reader.z0zfk( xmlReader.Value );
				}
				else if(attributeName == (object)z0nck)
				{
					instance.Visible = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if(attributeName == (object)z0mqk)
				{
					instance.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk( xmlReader.Value , z0vek );
				}
			}
			
			xmlReader.MoveToElement();
			if( xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return instance;
			}
			
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
			//
			// Read child elements
			//
			while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
			{
				if( nodeType == System.Xml.XmlNodeType.Element)
				{
					string elementName = xmlReader.LocalName;
					if(elementName == (object)z0uuk)
					{
						if( xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							instance.Attributes = z0qdk( reader
			, new RenraNia.Writer.Dom.XAttributeList() );
						}
					}
					else if(elementName == (object)z0mdj)
					{
						// The content source is parsed even when it is self-closing, as long as it
						// carries attributes. An empty tag with no attributes leaves ContentSource
						// unchanged.
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							instance.ContentSource = z0qdk( reader
			, new RenraNia.Writer.Dom.FileContentSource() );
						}
					}
					else if(elementName == (object)z0ppk)
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							instance.z0zfk( z0qdk( reader
			, new RenraNia.Writer.Data.DCEmitDataSource() ));
						}
					}
					else if(elementName == (object)z0lqk)
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							instance.LinkInfo = z0qdk( reader
			, new RenraNia.Common.HyperlinkInfo() );
						}
					}
					else if(elementName == (object)z0mnj)
					{
						if( xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							instance.z0zfk( z0qdk( reader
			, new RenraNia.Writer.Dom.PropertyExpressionInfoList() ));
						}
					}
					else if(elementName == (object)z0nej_jiejie20250110151206)
					{
						if( xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							instance.ScriptItems = ( z0qdk( reader
			, new RenraNia.Writer.Script.VBScriptItemList() ));
						}
					}
					else
					{
						reader.z0zfk(instance, elementName );
					}
				}
				
				xmlReader.MoveToContent();
				nodeType = xmlReader.NodeType;
			}
			
			//
			// Read element end tag
			//
			xmlReader.ReadEndElement();
			return instance;
		}
		
		/// <summary>
		/// Read element from dcsft file model.
		/// </summary>
		/// <param name="reader">xml reader object instance</param>
		/// <param name="instance">object value that read from dcsft file model.</param>
		/// <returns>return value</returns>
		internal static RenraNia.Writer.Dom.TempClassForSer20200817 z0qdk(z0ZzZzxmk reader
			, RenraNia.Writer.Dom.TempClassForSer20200817 instance)
		{
			// Any attributes on this element are stepped through and discarded. Only the child
			// content matters to this reader.
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			//
			// Skip Element Attributes
			//
			while( xmlReader.MoveToNextAttribute())
			{
			}
			
			// MoveToElement returns from the last attribute to the element, so that IsEmptyElement
			// reflects the tag itself.
			xmlReader.MoveToElement();
			if( xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return instance;
			}
			
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
			while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
			{
				if( nodeType == System.Xml.XmlNodeType.Element)
				{
					// Only one child name is recognised here. Every other child element is skipped
					// together with its subtree.
					if(xmlReader.LocalName == (object)z0vgj)
					{
						//
						// Import KB Data
						//
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							// An empty, attribute-free payload element is skipped, and KB keeps
							// whatever value it had.
							xmlReader.Skip();
						}
						else
						{
							// The text is decoded as Base64, so "AQI=" would give the two bytes 1
							// and 2. Text that is not valid Base64 throws FormatException.
							instance.KB = System.Convert.FromBase64String( xmlReader.ReadElementContentAsString() );
							// The loop ends as soon as the first payload is decoded.
							// ReadElementContentAsString has already moved past that child, so the
							// following ReadEndElement expects this element's end tag to be next.
							break;
						}
					}
					else
					{
						//
						// Skip Unknown Element
						//
						xmlReader.Skip();
					}
				}
				
				xmlReader.MoveToContent();
				nodeType = xmlReader.NodeType;
			}
			
			//
			// Read element end tag
			//
			xmlReader.ReadEndElement();
			return instance;
		}
		
		/// <summary>
		/// Read element from dcsft file model.
		/// </summary>
		/// <param name="reader">xml reader object instance</param>
		/// <param name="instance">object value that read from dcsft file model.</param>
		/// <returns>return value</returns>
		internal static RenraNia.Writer.Dom.XTextPageBreakElement z0qdk(z0ZzZzxmk reader
			, RenraNia.Writer.Dom.XTextPageBreakElement instance)
		{
			System.Xml.XmlReader xmlReader = reader.z0jdk();
			//
			// Read attributes
			//
			while( xmlReader.MoveToNextAttribute())
			{
				string attributeName = xmlReader.LocalName;
				// A page break reads only three attributes: the one passed to z0kdk, StyleIndex
				// and ID.
				if(attributeName == (object)z0ptk)
				{
					instance.z0kdk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
				}
				else if(attributeName == (object)z0agj)
				{
					instance.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value );
				}
				else if(attributeName == (object)z0cgj)
				{
					instance.ID = reader.z0zfk( xmlReader.Value );
				}
			}
			
			xmlReader.MoveToElement();
			if( xmlReader.IsEmptyElement)
			{
				xmlReader.Skip();
				return instance;
			}
			
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType nodeType = xmlReader.NodeType;
			while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
			{
				if( nodeType == System.Xml.XmlNodeType.Element)
				{
					// Attributes is the only child this reader understands. Every other child
					// element is skipped.
					if(xmlReader.LocalName == (object)z0uuk)
					{
						if( xmlReader.IsEmptyElement)
						{
							xmlReader.Skip();
						}
						else
						{
							instance.Attributes = z0qdk( reader
			, new RenraNia.Writer.Dom.XAttributeList() );
							// Reading stops after the first non-empty Attributes child. The end
							// tag read after the loop must then be the next node.
							break;
						}
					}
					else
					{
						//
						// Skip Unknown Element
						//
						xmlReader.Skip();
					}
				}
				
				xmlReader.MoveToContent();
				nodeType = xmlReader.NodeType;
			}
			
			//
			// Read element end tag
			//
			xmlReader.ReadEndElement();
			return instance;
		}
		
		/// <summary>
		/// Convert enum value to string.
		/// </summary>
		/// <param name="value">enum value.</param>
		/// <returns>return value</returns>
		internal static string z0qdk( RenraNia.Writer.EnableState value )
		{
			// Values 0 to 2 index z0gxk directly, so 2 gives z0gxk[2]. Any other value, such as 5,
			// is passed as its integer to z0ZzZzkbj.z0hdk.
			if( (int)value >=0 && (int)value <= 2)
			{
				return z0gxk[(int)value];
			}
			else
			{
				return z0ZzZzkbj.z0hdk( (int)value );
			}
			
		}
	}
	#endregion
}
