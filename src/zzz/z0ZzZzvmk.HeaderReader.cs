/*
 * Reads and writes XML for header elements, document comments and template document lists, with a
 * helper that turns a LineJoin into its text form. The reader matches each attribute and child
 * element by name: scalar attributes are converted and assigned to the header, and each known
 * child is read into a new object by the z0qdk overload for that object's type. Child names it
 * does not know are handed back to the serializer. The writers emit attributes, skipping several
 * when they hold their default values. Nested lists are written between z0kdk(name) and z0gdk()
 * calls on the writer.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using RenraNia.Writer.Script;
using RenraNia.Writer.Data;
using RenraNia.Common;
using RenraNia.Writer.Dom;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
		internal static XTextDocumentHeaderElement z0qdk( z0ZzZzxmk serializer ,XTextDocumentHeaderElement element )
		{
			// The reader must be positioned on the header's start tag, since the loop below walks
			// that tag's attributes before any content is read.
			XmlReader reader = serializer.z0jdk();
			while( reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				// Names are compared by reference, not by content, so an attribute whose name
				// matches in text but is a different string instance matches no branch and is
				// ignored.
				if( object.ReferenceEquals( name , z0ptk ))
				{
					((RenraNia.Writer.Dom.XTextElement)element).z0kdk( z0ZzZzcmk.z0jdk( reader.Value ));
				}
				else if( object.ReferenceEquals( name , z0oik ))
				{
					// The attribute text is parsed into a set of ElementType values through the
					// generic converter.
					element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0dxk ))
				{
					// Enum attributes are converted by z0ZzZzcmk.z0zfk against a per-enum table
					// field and then cast to the property's enum type.
					element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk( reader.Value , z0wbk );
				}
				else if( object.ReferenceEquals( name , z0xvk ))
				{
					element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk( reader.Value , z0ghj );
				}
				else if( object.ReferenceEquals( name , z0ayk ))
				{
					// XmlConvert.ToBoolean accepts only "true", "false", "1" or "0" (surrounding
					// whitespace allowed) and throws FormatException for anything else, which
					// stops the whole read.
					element.BringoutToSave = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0txk ))
				{
					element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0rzk ))
				{
					element.z0ddk( z0ZzZzcmk.z0zfk( reader.Value , z0gpj ));
				}
				else if( object.ReferenceEquals( name , z0gfj ))
				{
					// String-valued attributes pass through serializer.z0zfk rather than being
					// assigned directly from reader.Value.
					element.ContentReadonlyExpression = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0dtk ))
				{
					element.DataName = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0zpj ))
				{
					element.DefaultValueForValueBinding = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0yuj ))
				{
					element.Deleteable = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0uck ))
				{
					element.ElementIDForEditableDependent = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0cik ))
				{
					element.EmitDataFieldName = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0itj ))
				{
					element.EnablePermission = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk.z0zfk( reader.Value , z0ook );
				}
				else if( object.ReferenceEquals( name , z0rnj ))
				{
					element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0gbk ))
				{
					element.z0cdk(System.Xml.XmlConvert.ToBoolean(reader.Value));
				}
				else if( object.ReferenceEquals( name , z0qmk ))
				{
					element.z0idk( serializer.z0zfk( reader.Value ));
				}
				else if( object.ReferenceEquals( name , z0lwj ))
				{
					element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0cgj ))
				{
					element.ID = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0xfj ))
				{
					element.JavaScriptForClick = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0tzk ))
				{
					element.JavaScriptForDoubleClick = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0fkj ))
				{
					element.LimitedInputChars = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0czk ))
				{
					element.MaxInputLength = z0ZzZzcmk.z0jdk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0wrj ))
				{
					element.z0edk( z0ZzZzcmk.z0jdk( reader.Value ));
				}
				else if( object.ReferenceEquals( name , z0gbj_jiejie20250110151206 ))
				{
					element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk( reader.Value , z0fej );
				}
				else if( object.ReferenceEquals( name , z0rbj ))
				{
					element.PrintVisibilityExpression = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0ksj ))
				{
					element.ReferencedDataName = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0syk ))
				{
                    element.z0kdk( z0ZzZzcmk.z0ldk( reader.Value ));
				}
				else if( object.ReferenceEquals( name , z0xoj ))
				{
					element.ToolTip = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0yqk ))
				{
					element.TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk.z0zfk( reader.Value , z0eij );
				}
				else if( object.ReferenceEquals( name , z0dvk ))
				{
					element.UserFlags = z0ZzZzcmk.z0jdk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0kyj ))
				{
					element.ValueExpression = serializer.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0nck ))
				{
					element.Visible = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0unk ))
				{
					element.VisibleExpression = serializer.z0zfk( reader.Value );
				}
			}
			// After the attribute loop the reader sits on the last attribute. Moving back to the
			// element makes IsEmptyElement refer to the header tag itself.
			reader.MoveToElement();
			if( reader.IsEmptyElement)
			{
				// A self-closing header has no content or end tag, so Skip moves past it and the
				// start/end element reads below are bypassed.
				reader.Skip();
				return element;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			System.Xml.XmlNodeType nodeType = reader.NodeType;
			// None means the input has run out, so a truncated document ends the loop instead of
			// looping forever.
			while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if( nodeType == System.Xml.XmlNodeType.Element)
				{
					string name = reader.LocalName;
					if( object.ReferenceEquals( name , z0uuk ))
					{
						// List-type children are skipped only when they are self-closing, since a
						// list reads its items from child elements.
						if( reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Attributes = z0qdk( serializer , new RenraNia.Writer.Dom.XAttributeList());
						}
					}
					else if( object.ReferenceEquals( name , z0ysk ))
					{
						if( reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Elements = z0qdk( serializer , new RenraNia.Writer.Dom.XTextElementList());
						}
					}
					else if( object.ReferenceEquals( name , z0pgj ))
					{
						// Object-type children are skipped only when self-closing with no
						// attributes. A tag like <X a="1"/> is still read, because the object
						// takes its values from attributes.
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							// Lock info goes through the z0ddk setter, the same method the scalar
							// attribute branch above calls with a converted value.
							element.z0ddk( z0qdk( serializer , new RenraNia.Writer.Dom.DCContentLockInfo()));
						}
					}
					else if( object.ReferenceEquals( name , z0ptj ))
					{
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.CopySource = z0qdk( serializer , new RenraNia.Writer.Dom.CopySourceInfo());
						}
					}
					else if( object.ReferenceEquals( name , z0vwj ))
					{
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.DataFeedback = z0qdk( serializer , new RenraNia.Writer.Data.DataFeedbackInfo());
						}
					}
					else if( object.ReferenceEquals( name , z0ppk ))
					{
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.EmitDataSource = z0qdk( serializer , new RenraNia.Writer.Data.DCEmitDataSource());
						}
					}
					else if( object.ReferenceEquals( name , z0dvj ))
					{
						if( reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Expressions = z0qdk( serializer , new RenraNia.Writer.Script.DomExpressionList());
						}
					}
					else if( object.ReferenceEquals( name , z0mnj ))
					{
						if( reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.PropertyExpressions = z0qdk( serializer , new RenraNia.Writer.Dom.PropertyExpressionInfoList());
						}
					}
					else if( object.ReferenceEquals( name , z0nej_jiejie20250110151206 ))
					{
						if( reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							// The script item list is also assigned through a z0ddk overload
							// rather than a property.
							element.z0ddk( z0qdk( serializer , new RenraNia.Writer.Script.VBScriptItemList()));
						}
					}
					else if( object.ReferenceEquals( name , z0xyk ))
					{
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.ValidateStyle = z0qdk( serializer , new RenraNia.Common.ValueValidateStyle());
						}
					}
					else if( object.ReferenceEquals( name , z0luj ))
					{
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.ValueBinding = z0qdk( serializer , new RenraNia.Writer.Data.XDataBinding());
						}
					}
					else
					{
						// Children with no matching branch go to the serializer's handler, which
						// receives the header so it can read the child into it.
						serializer.z0zfk(element, name );
					}
				}
				else
				{
					// Text and other non-element nodes between children are skipped.
					reader.Skip();
				}
				// Every branch must leave the reader past the child it handled. MoveToContent then
				// steps over whitespace and comments, so the next type check sees an element, text
				// or the end tag.
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			// Consumes the header's end tag, leaving the reader after the header for the caller.
			reader.ReadEndElement();
			return element ;
		}

		// 类型: System.Drawing.Drawing2D.LineJoin
		// 访问说明符: "internal"
		internal static string z0qdk(System.Drawing.Drawing2D.LineJoin lineJoin)
		{
            // LineJoin values 0 to 3 cover its four defined members and index the z0cyk string
            // table. Any other number, for example (LineJoin)7, falls to z0ZzZzkbj.z0hdk with the
            // raw integer.
            if (((int)lineJoin) >= 0 && ((int)lineJoin) < 4)
            {
                return z0cyk[((int)lineJoin)];
            }
            return z0ZzZzkbj.z0hdk((int)lineJoin);
		}

		// 类型: RenraNia.Writer.Dom.DocumentComment
		// 访问说明符: "internal"
		internal static void z0qdk(z0ZzZzzmk writer , RenraNia.Writer.Dom.DocumentComment comment)
		{
			// BindingUserTrack is written only when true, so a missing attribute stands for false.
			if( comment.BindingUserTrack)
			{
				writer.z0kdk( z0wak , comment.BindingUserTrack );
			}
			// The border colour is written only when its ARGB value differs from -65536, so a
			// reader must supply that colour when the attribute is absent.
			if( comment.BorderColor.ToArgb() != -65536)
			{
				writer.z0ldk(z0vyj, comment.BorderColor );
			}
			// Same rule for the second colour, with -16777216 as the value that is left out.
			if( comment.z0qdk().ToArgb() != -16777216)
			{
				writer.z0ldk(z0jok, comment.z0qdk() );
			}
			// z0cgj is the same name field the header reader maps to ID.
			writer.z0ldk(z0cgj, comment.z0pdk());
			// -1 marks an unset value, which is not written.
			if( comment.z0ddk() !=-1)
			{
				writer.z0ldk(z0usk, comment.z0ddk());
			}
			writer.z0ldk(z0ntj, comment.z0sdk());
			writer.z0ldk(z0bwj, comment.z0ydk());
			writer.z0ldk(z0ioj, comment.z0mdk());
			System.DateTime time = comment.z0ndk();
            // The time is omitted when its ticks equal this constant, so that exact value does not
            // round-trip as an attribute.
            if (time.Ticks != 624511296000000000L)
			{
				writer.z0ldk(z0snj, comment.z0ndk());
			}
			writer.z0ldk(z0xsk, comment.z0rdk());
			writer.z0ldk(z0eck, comment.z0gdk());
			writer.z0ldk(z0tbj, comment.z0tdk());
			// z0nck is the name the header reader maps to Visible. It is written only when false,
			// so absence means true.
			if( !comment.z0odk())
			{
				writer.z0kdk(z0nck, comment.z0odk());
			}
			RenraNia.Writer.Dom.XAttributeList attributes = comment.z0ldk();
			// A null list and a list whose z0isk() returns zero are both treated as empty, and no
			// wrapper element is produced for them.
			if( attributes ==null || attributes.z0isk() ==0)
			{
				return;
			}
			// z0uuk is the child name the header reader matches for Attributes. The nested write
			// sits between z0kdk(z0uuk) and z0gdk().
			writer.z0kdk( z0uuk );
			z0qdk(writer ,attributes );
			writer.z0gdk();
		}
		/// <summary>
		/// Writes each template document inside its own z0hsk wrapper, in list order. The list must
		/// not be null, since Count is read before the loop.
		/// </summary>
		internal static void z0fdk( z0ZzZzzmk writer , System.Collections.Generic.List<RenraNia.Writer.Data.KBTemplateDocument> documents )
		{
			if( documents.Count > 0)
			{
				// Count is read once before the loop, so the list must not change while it is
				// being written.
				int count = documents.Count;
				for(int index = 0;index < count;index++)
				{
					writer.z0kdk( z0hsk );
					z0qdk(writer ,documents[index]);
					writer.z0gdk();
				}
			}
		}
	}
}
