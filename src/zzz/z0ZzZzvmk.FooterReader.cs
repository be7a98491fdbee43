/*
 * Reads objects back from XML through the XmlReader that serializer.z0jdk returns: a
 * ShapeContainerElement, a ShapeContentStyleContainer and an XTextDocumentFooterElement. Each
 * z0qdk overload starts on the element's start tag and walks its attributes, assigning those whose
 * local name matches a known name field. It then moves back to the element and either skips it
 * when empty or reads child elements up to its end tag. Known children are read by other z0qdk
 * overloads into new objects, and unknown ones go to serializer.z0zfk with the owner and name.
 * Every path returns the object passed in, with the reader placed after the element.
 */
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;

namespace zzz
{
	public static partial class z0ZzZzvmk
	{
		/// <summary>
		/// Fills the given shape container from the current element and returns it. Attributes
		/// whose names match none of the branches below are ignored, because the chain has no final
		/// else.
		/// </summary>
		internal static RenraNia.ShapeEditor.Dom.ShapeContainerElement z0qdk( z0ZzZzxmk serializer, RenraNia.ShapeEditor.Dom.ShapeContainerElement element )
		{
			System.Xml.XmlReader xmlReader = serializer.z0jdk();
			while( xmlReader.MoveToNextAttribute() )
			{
				string name = xmlReader.LocalName;
				// Names are compared by reference, so a match needs the name field to be the same
				// string instance the reader returns for LocalName, as when names are atomized in
				// the reader's NameTable; an equal but separate string falls through every branch.
				if( ReferenceEquals( name, z0cgj ) )
				{
					( ( RenraNia.ShapeEditor.Dom.ShapeElement )element ).z0zfk( serializer.z0zfk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0zwj ) )
				{
					element.z0jdk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0xik ) )
				{
					element.z0ldk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0mwj ) )
				{
					// XmlConvert.ToBoolean accepts "true", "false", "1" and "0" (surrounding
					// whitespace is allowed) and throws a FormatException for anything else, so
					// one bad attribute stops the whole read.
					element.Resizeable = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0agj ) )
				{
					element.StyleIndex = z0ZzZzcmk.z0jdk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0xsk ) )
				{
					element.z0zfk( serializer.z0zfk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0aik ) )
				{
                    element.z0zfk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0nck ) )
				{
                    element.z0kdk( System.Xml.XmlConvert.ToBoolean( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0pok ) )
				{
					element.z0kdk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
				}
			}
			// After the attribute loop the reader sits on the last attribute; it has to return to
			// the element node before IsEmptyElement and ReadStartElement will work on the
			// element.
			xmlReader.MoveToElement();
			if( xmlReader.IsEmptyElement )
			{
				// Skip moves past the self-closing tag, so the caller's loop next sees the
				// following sibling and no end tag is read for this element.
				xmlReader.Skip();
				return element;
			}
			// Consumes the start tag; MoveToContent then steps over whitespace, comments and
			// processing instructions so the loop starts on a child or on the end tag.
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType xmlNodeType = xmlReader.NodeType;
			// The loop stops at this element's end tag, or at None when the input ends early, in
			// which case the ReadEndElement below throws.
			while( xmlNodeType != System.Xml.XmlNodeType.EndElement && xmlNodeType != System.Xml.XmlNodeType.None )
			{
				if( xmlNodeType == System.Xml.XmlNodeType.Element )
				{
					string name = xmlReader.LocalName;
					if( ReferenceEquals( name, z0ysk ) )
					{
						// An empty list wrapper is skipped and Elements keeps its previous value;
						// no empty list is assigned.
						if( xmlReader.IsEmptyElement )
						{
							xmlReader.Skip();
						}
						else
						{
							// The nested overload starts on the child's start tag, fills a new
							// list and consumes the child, and its result replaces Elements.
							element.Elements = z0qdk( serializer, new RenraNia.ShapeEditor.Dom.ShapeElementList() );
						}
					}
					else if( ReferenceEquals( name, z0ynj ) )
					{
						// For single objects an empty tag is skipped only if it has no attributes;
						// an empty tag that has attributes still goes to the overload, which has
						// to consume the tag itself.
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							element.z0zfk( z0qdk( serializer, new RenraNia.Drawing.ContentStyle() ) );
						}
					}
					else
					{
						// Unknown children go to the serializer; the loop relies on this call
						// moving the reader past the child, or the same element would come up
						// again.
						serializer.z0zfk(element, name );
					}
				}
				// Skips whitespace between siblings before the node type is checked again.
				xmlReader.MoveToContent();
				xmlNodeType = xmlReader.NodeType;
			}
			// Consumes this element's end tag, leaving the reader on whatever follows it for the
			// caller.
			xmlReader.ReadEndElement();
			return element;
		}
		/// <summary>
		/// Fills a style container from its child elements. Attributes on the element are walked
		/// but none is stored.
		/// </summary>
		internal static RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer z0qdk( z0ZzZzxmk serializer, RenraNia.ShapeEditor.Dom.ShapeContentStyleContainer container )
		{
			System.Xml.XmlReader xmlReader = serializer.z0jdk();
			// The empty body only moves through the attributes; any attribute here is dropped.
			while( xmlReader.MoveToNextAttribute() )
			{
			}
			xmlReader.MoveToElement();
			if( xmlReader.IsEmptyElement )
			{
				xmlReader.Skip();
				return container;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType xmlNodeType = xmlReader.NodeType;
			while( xmlNodeType != System.Xml.XmlNodeType.EndElement && xmlNodeType != System.Xml.XmlNodeType.None )
			{
				if( xmlNodeType == System.Xml.XmlNodeType.Element )
				{
					string name = xmlReader.LocalName;
					if( ReferenceEquals( name, z0xgj ) )
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							// Default is replaced by a new ContentStyle read from this child; a
							// bare empty tag leaves Default as it was.
							container.Default = z0qdk( serializer, new RenraNia.Drawing.ContentStyle() );
						}
					}
					else if( ReferenceEquals( name, z0cdj ) )
					{
						if( xmlReader.IsEmptyElement )
						{
							xmlReader.Skip();
						}
						else
						{
							// The new list is attached before its items are read, so items added
							// below show through container.Styles; an empty wrapper leaves Styles
							// unchanged.
							RenraNia.Drawing.ContentStyleList styles = new RenraNia.Drawing.ContentStyleList();
							container.Styles = styles;
							// The wrapper's items use the same pattern as the outer loop: read the
							// start tag, handle children until the end tag, then close it.
							xmlReader.ReadStartElement();
							xmlReader.MoveToContent();
							System.Xml.XmlNodeType itemNodeType = xmlReader.NodeType;
							while( itemNodeType != System.Xml.XmlNodeType.EndElement && itemNodeType != System.Xml.XmlNodeType.None )
							{
								if( itemNodeType == System.Xml.XmlNodeType.Element )
								{
									if( ReferenceEquals( xmlReader.LocalName, z0dsj ) )
									{
										// Each matching item is read into its own new ContentStyle
										// and appended, keeping document order.
										styles.Add( z0qdk( serializer, new RenraNia.Drawing.ContentStyle() ) );
									}
									else
									{
										// Other item names go to the serializer with the list as
										// owner, in the same way as unknown children elsewhere.
										serializer.z0zfk(styles, xmlReader.LocalName );
									}
								}
								xmlReader.MoveToContent();
								itemNodeType = xmlReader.NodeType;
							}
							// Closes the wrapper only; the outer loop then moves on to the
							// container's next child.
							xmlReader.ReadEndElement();
						}
					}
					else
					{
						serializer.z0zfk(container, name );
					}
				}
				xmlReader.MoveToContent();
				xmlNodeType = xmlReader.NodeType;
			}
			xmlReader.ReadEndElement();
			return container;
		}
		/// <summary>
		/// Fills an XTextDocumentFooterElement from its attributes and child elements and returns
		/// it. As in the shape reader, unmatched attributes are ignored.
		/// </summary>
		internal static RenraNia.Writer.Dom.XTextDocumentFooterElement z0qdk( z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextDocumentFooterElement element )
		{
			System.Xml.XmlReader xmlReader = serializer.z0jdk();
			while( xmlReader.MoveToNextAttribute() )
			{
				string name = xmlReader.LocalName;
				if( ReferenceEquals( name, z0ptk ) )
				{
					( ( RenraNia.Writer.Dom.XTextElement )element ).z0kdk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0oik ) )
				{
					// The attribute text is parsed by the generic helper for ElementType, and its
					// result is assigned as a whole.
					element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0dxk ) )
				{
					// The helper parses the text with the second argument and the result is cast
					// to the enum. The same call form, with a different second argument, serves
					// each enum attribute below.
					element.AutoFixTextMode = ( RenraNia.Writer.Dom.DCAutoFixTextMode )z0ZzZzcmk.z0zfk( xmlReader.Value, z0wbk );
				}
				else if( ReferenceEquals( name, z0xvk ) )
				{
					element.AutoHideMode = ( RenraNia.Writer.Dom.ContainerAutoHideMode )z0ZzZzcmk.z0zfk( xmlReader.Value, z0ghj );
				}
				else if( ReferenceEquals( name, z0ayk ) )
				{
					element.BringoutToSave = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0txk ) )
				{
					element.CanBeReferenced = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0rzk ) )
				{
					element.z0ddk( z0ZzZzcmk.z0zfk( xmlReader.Value, z0gpj ) );
				}
				else if( ReferenceEquals( name, z0gfj ) )
				{
					element.ContentReadonlyExpression = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0dtk ) )
				{
					element.DataName = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0zpj ) )
				{
					element.DefaultValueForValueBinding = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0yuj ) )
				{
					element.Deleteable = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0uck ) )
				{
					element.ElementIDForEditableDependent = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0cik ) )
				{
					element.EmitDataFieldName = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0itj ) )
				{
					element.EnablePermission = ( RenraNia.Writer.DCBooleanValue )z0ZzZzcmk.z0zfk( xmlReader.Value, z0ook );
				}
				else if( ReferenceEquals( name, z0rnj ) )
				{
					element.EnableValueValidate = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0gbk ) )
				{
					element.z0cdk(System.Xml.XmlConvert.ToBoolean(xmlReader.Value));
				}
				else if( ReferenceEquals( name, z0qmk ) )
				{
					element.z0idk( serializer.z0zfk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0lwj ) )
				{
					element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0cgj ) )
				{
					element.ID = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0xfj ) )
				{
					element.JavaScriptForClick = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0tzk ) )
				{
					element.JavaScriptForDoubleClick = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0fkj ) )
				{
					element.LimitedInputChars = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0czk ) )
				{
					element.MaxInputLength = z0ZzZzcmk.z0jdk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0wrj ) )
				{
					element.z0edk( z0ZzZzcmk.z0jdk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0gbj_jiejie20250110151206 ) )
				{
					element.PrintVisibility = ( RenraNia.Writer.ElementVisibility )z0ZzZzcmk.z0zfk( xmlReader.Value, z0fej );
				}
				else if( ReferenceEquals( name, z0rbj ) )
				{
					element.PrintVisibilityExpression = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0ksj ) )
				{
					element.ReferencedDataName = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0syk ) )
				{
                    element.z0kdk( z0ZzZzcmk.z0ldk( xmlReader.Value ) );
				}
				else if( ReferenceEquals( name, z0xoj ) )
				{
					element.ToolTip = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0yqk ) )
				{
					element.TransparentEncryptMode = ( RenraNia.Writer.Dom.DCEncryptMode )z0ZzZzcmk.z0zfk( xmlReader.Value, z0eij );
				}
				else if( ReferenceEquals( name, z0dvk ) )
				{
					element.UserFlags = z0ZzZzcmk.z0jdk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0kyj ) )
				{
					element.ValueExpression = serializer.z0zfk( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0nck ) )
				{
					// The z0nck name field sets Visible here, while the shape reader feeds the
					// same attribute to element.z0kdk.
					element.Visible = System.Xml.XmlConvert.ToBoolean( xmlReader.Value );
				}
				else if( ReferenceEquals( name, z0unk ) )
				{
					element.VisibleExpression = serializer.z0zfk( xmlReader.Value );
				}
			}
			// Returns from the attribute nodes to the element so the empty check below reads the
			// element itself.
			xmlReader.MoveToElement();
			if( xmlReader.IsEmptyElement )
			{
				xmlReader.Skip();
				return element;
			}
			xmlReader.ReadStartElement();
			xmlReader.MoveToContent();
			System.Xml.XmlNodeType xmlNodeType = xmlReader.NodeType;
			while( xmlNodeType != System.Xml.XmlNodeType.EndElement && xmlNodeType != System.Xml.XmlNodeType.None )
			{
				if( xmlNodeType == System.Xml.XmlNodeType.Element )
				{
					string name = xmlReader.LocalName;
					if( ReferenceEquals( name, z0uuk ) )
					{
						if( xmlReader.IsEmptyElement )
						{
							xmlReader.Skip();
						}
						else
						{
							// An empty attribute-list wrapper is skipped and Attributes is left as
							// it was.
							element.Attributes = z0qdk( serializer, new RenraNia.Writer.Dom.XAttributeList() );
						}
					}
					else if( ReferenceEquals( name, z0ysk ) )
					{
						if( xmlReader.IsEmptyElement )
						{
							xmlReader.Skip();
						}
						else
						{
							element.Elements = z0qdk( serializer, new RenraNia.Writer.Dom.XTextElementList() );
						}
					}
					else if( ReferenceEquals( name, z0pgj ) )
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							// Lock info is passed to element.z0ddk and not to a property; it is
							// read unless the tag is empty and has no attributes.
							element.z0ddk( z0qdk( serializer, new RenraNia.Writer.Dom.DCContentLockInfo() ) );
						}
					}
					else if( ReferenceEquals( name, z0ptj ) )
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							element.CopySource = z0qdk( serializer, new RenraNia.Writer.Dom.CopySourceInfo() );
						}
					}
					else if( ReferenceEquals( name, z0vwj ) )
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							element.DataFeedback = z0qdk( serializer, new RenraNia.Writer.Data.DataFeedbackInfo() );
						}
					}
					else if( ReferenceEquals( name, z0ppk ) )
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							element.EmitDataSource = z0qdk( serializer, new RenraNia.Writer.Data.DCEmitDataSource() );
						}
					}
					else if( ReferenceEquals( name, z0dvj ) )
					{
						if( xmlReader.IsEmptyElement )
						{
							xmlReader.Skip();
						}
						else
						{
							// Expressions and PropertyExpressions are lists, so only
							// IsEmptyElement decides whether they are skipped.
							element.Expressions = z0qdk( serializer, new RenraNia.Writer.Script.DomExpressionList() );
						}
					}
					else if( ReferenceEquals( name, z0mnj ) )
					{
						if( xmlReader.IsEmptyElement )
						{
							xmlReader.Skip();
						}
						else
						{
							element.PropertyExpressions = z0qdk( serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList() );
						}
					}
					else if( ReferenceEquals( name, z0nej_jiejie20250110151206 ) )
					{
						if( xmlReader.IsEmptyElement )
						{
							xmlReader.Skip();
						}
						else
						{
							// The script item list also goes to element.z0ddk, a different
							// overload from the lock info one above.
							element.z0ddk( z0qdk( serializer, new RenraNia.Writer.Script.VBScriptItemList() ) );
						}
					}
					else if( ReferenceEquals( name, z0xyk ) )
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							element.ValidateStyle = z0qdk( serializer, new RenraNia.Common.ValueValidateStyle() );
						}
					}
					else if( ReferenceEquals( name, z0luj ) )
					{
						if( xmlReader.IsEmptyElement && xmlReader.AttributeCount == 0 )
						{
							xmlReader.Skip();
						}
						else
						{
							// ValueBinding is replaced by a new XDataBinding read from this child
							// unless the tag is empty and has no attributes.
							element.ValueBinding = z0qdk( serializer, new RenraNia.Writer.Data.XDataBinding() );
						}
					}
					else
					{
						serializer.z0zfk(element, name );
					}
				}
				else
				{
					// Non-element content such as text is skipped here so the loop always moves
					// forward before MoveToContent runs again.
					xmlReader.Skip();
				}
				xmlReader.MoveToContent();
				xmlNodeType = xmlReader.NodeType;
			}
			// Consumes this element's end tag so the caller continues with the next sibling.
			xmlReader.ReadEndElement();
			return element;
		}
	}
}
