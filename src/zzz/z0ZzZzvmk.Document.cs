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
		/// <summary>
		/// Reads the document element: its attributes first, then its child elements (the values
		/// every container has, as the header element reads them, and the document's styles, page
		/// settings and parameters). Returns the same instance it was given.
		/// </summary>
		internal static XTextDocument z0qdk( z0ZzZzxmk serializer ,XTextDocument element )
		{
			XmlReader reader = serializer.z0jdk();
			// A reader that has not yet been moved (the format handler's debug path passes a fresh one) is moved onto
			// the root element; on an element this does nothing.
			reader.MoveToContent();
			while( reader.MoveToNextAttribute())
			{
				string name = reader.LocalName;
				// Names are compared by reference, not by text. A branch matches only when the
				// reader returns the very string instance held in the field. An attribute whose
				// name has equal text but is a different instance falls through every branch and
				// is ignored.
				if( object.ReferenceEquals( name , z0ptk ))
				{
                    element.z0kdk( z0ZzZzcmk.z0jdk( reader.Value ));
				}
				else if( object.ReferenceEquals( name , z0oik ))
				{
					element.AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0dxk ))
				{
					element.AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk.z0zfk( reader.Value , z0wbk );
				}
				else if( object.ReferenceEquals( name , z0xvk ))
				{
					element.AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk.z0zfk( reader.Value , z0ghj );
				}
				else if( object.ReferenceEquals( name , z0ayk ))
				{
					// XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with surrounding
					// whitespace allowed. Any other text throws FormatException, which stops the
					// whole read.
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
					element.z0sdk( z0ZzZzcmk.z0jdk( reader.Value ));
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
			// The attribute loop leaves the reader on the last attribute. IsEmptyElement and
			// ReadStartElement below need the element node itself.
			reader.MoveToElement();
			// An empty header has no end tag. Skip consumes it, so ReadEndElement must not run.
			if( reader.IsEmptyElement)
			{
				reader.Skip();
				return element;
			}
			reader.ReadStartElement();
			reader.MoveToContent();
			System.Xml.XmlNodeType nodeType = reader.NodeType;
			// None also ends the loop, so truncated input stops here instead of looping forever.
			while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
			{
				if( nodeType == System.Xml.XmlNodeType.Element)
				{
					string name = reader.LocalName;
					if( object.ReferenceEquals( name , z0uuk ))
					{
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
						// For single-object children an empty tag can still carry its settings as
						// attributes. It is skipped only when it has none. List children above are
						// skipped whenever the tag is empty, because their data lives only in
						// nested elements.
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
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
					else if( object.ReferenceEquals( name , z0xwk ))
					{
						if( reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.ContentStyles = z0qdk( serializer , new RenraNia.Writer.Dom.DocumentContentStyleContainer());
						}
					}
					else if( object.ReferenceEquals( name , z0yuk ))
					{
						if( reader.IsEmptyElement && reader.AttributeCount == 0)
						{
							reader.Skip();
						}
						else
						{
							element.PageSettings = z0qdk( serializer , new RenraNia.Printing.XPageSettings());
						}
					}
					else if( object.ReferenceEquals( name , z0xwj ))
					{
						if( reader.IsEmptyElement)
						{
							reader.Skip();
						}
						else
						{
							element.Parameters = z0qdk( serializer , new RenraNia.Writer.Data.DocumentParameterCollection());
						}
					}
					else
					{
						serializer.z0zfk(element, name );
					}
				}
				// Every branch must leave the reader past the child it handled. MoveToContent then
				// steps over whitespace and comments, so the next type check sees an element or
				// the end tag.
				reader.MoveToContent();
				nodeType = reader.NodeType;
			}
			reader.ReadEndElement();
			return element ;
		}
        /// <summary>
        /// Writes the document element's values inside the element the caller opened: the values
        /// every container has, as the header element writes them, then the document's styles,
        /// page settings and parameters, under the names its reader looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.XTextDocument element)
        {
            RenraNia.Writer.Dom.XAttributeList myAtts;
            RenraNia.Writer.Script.DomExpressionList myEs;
            RenraNia.Writer.Dom.PropertyExpressionInfoList myPEs;
            RenraNia.Writer.Script.VBScriptItemList myVBSL;

            if (element.z0kdk() != 0)
                writer.z0ldk(z0ptk, element.z0kdk());
            if (element.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All)
                writer.z0ldk(z0oik, z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk(element.AcceptChildElementTypes2));
            if (element.AutoFixTextMode != 0)
                writer.z0ldk(z0dxk, z0qdk(element.AutoFixTextMode));
            if (element.AutoHideMode != 0)
                writer.z0ldk(z0xvk, z0qdk(element.AutoHideMode));
            if (element.BringoutToSave)
                writer.z0kdk(z0ayk, element.BringoutToSave);
            if (element.CanBeReferenced)
                writer.z0kdk(z0txk, element.CanBeReferenced);
            if (element.z0tdk() != 2)
                writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)element.z0tdk()));
            writer.z0ldk(z0gfj, element.ContentReadonlyExpression);
            writer.z0ldk(z0dtk, element.DataName);
            writer.z0ldk(z0zpj, element.DefaultValueForValueBinding);
            if (element.Deleteable == false)
                writer.z0kdk(z0yuj, element.Deleteable);
            writer.z0ldk(z0uck, element.ElementIDForEditableDependent);
            writer.z0ldk(z0cik, element.EmitDataFieldName);
            if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
                writer.z0ldk(z0itj, z0qdk(element.EnablePermission));
            if (element.EnableValueValidate)
                writer.z0kdk(z0rnj, element.EnableValueValidate);
            writer.z0ldk(z0qmk, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk());
            if (element.HiddenPrintWhenEmpty)
                writer.z0kdk(z0lwj, element.HiddenPrintWhenEmpty);
            // This is written unconditionally here, while the field writer writes it right after
            // the style index.
            writer.z0ldk(z0cgj, ((RenraNia.Writer.Dom.XTextElement)element).z0mdk());
            writer.z0ldk(z0xfj, element.JavaScriptForClick);
            writer.z0ldk(z0tzk, element.JavaScriptForDoubleClick);
            writer.z0ldk(z0fkj, element.LimitedInputChars);
            if (element.MaxInputLength != 0)
                writer.z0ldk(z0czk, element.MaxInputLength);
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk() != 0)
                writer.z0ldk(z0wrj, ((RenraNia.Writer.Dom.XTextContainerElement)element).z0edk());
            if (element.PrintVisibility != 0)
                writer.z0ldk(z0gbj_jiejie20250110151206, z0qdk(element.PrintVisibility));
            writer.z0ldk(z0rbj, element.PrintVisibilityExpression);
            writer.z0ldk(z0ksj, element.ReferencedDataName);
            writer.z0ldk(z0xoj, element.ToolTip);
            if (element.TransparentEncryptMode != 0)
                writer.z0ldk(z0yqk, z0qdk(element.TransparentEncryptMode));
            if (element.UserFlags != 0)
                writer.z0ldk(z0dvk, element.UserFlags);
            writer.z0ldk(z0kyj, element.ValueExpression);
            if (element.Visible == false)
                writer.z0kdk(z0nck, element.Visible);
            writer.z0ldk(z0unk, element.VisibleExpression);
            myAtts = element.Attributes;
            if (myAtts != null && myAtts.z0isk() > 0)
            {
                writer.z0kdk(z0uuk);
                z0qdk(writer, myAtts);
                writer.z0gdk();
            }
            // This uses the list's own static check instead of the null and count test used for
            // the other lists.
            if (RenraNia.Writer.Dom.XTextElementList.z0gdk(element.Elements))
            {
                writer.z0kdk(z0ysk);
                z0qdk(writer, element.Elements);
                writer.z0gdk();
            }
            if (((XTextContainerElement)element).z0ksk() != null)
            {
                writer.z0ldk(z0pgj);
                z0qdk(writer, ((XTextContainerElement)element).z0ksk());
                writer.z0hdk();
            }
            if (element.CopySource != null)
            {
                writer.z0ldk(z0ptj);
                z0qdk(writer, element.CopySource);
                writer.z0hdk();
            }
            if (element.DataFeedback != null)
            {
                writer.z0ldk(z0vwj);
                z0qdk(writer, element.DataFeedback);
                writer.z0hdk();
            }
            if (element.EmitDataSource != null)
            {
                writer.z0ldk(z0ppk);
                z0qdk(writer, element.EmitDataSource);
                writer.z0hdk();
            }
            myEs = element.Expressions;
            if (myEs != null && myEs.Count > 0)
            {
                writer.z0kdk(z0dvj);
                z0qdk(writer, myEs);
                writer.z0gdk();
            }
            myPEs = element.PropertyExpressions;
            if (myPEs != null && myPEs.Count > 0)
            {
                writer.z0kdk(z0mnj);
                z0qdk(writer, myPEs);
                writer.z0gdk();
            }
            myVBSL = element.ScriptItems;
            if (myVBSL != null && myVBSL.Count > 0)
            {
                writer.z0kdk(z0nej_jiejie20250110151206);
                z0qdk(writer, myVBSL);
                writer.z0gdk();
            }
            if (element.ValidateStyle != null)
            {
                writer.z0ldk(z0xyk);
                z0qdk(writer, element.ValidateStyle);
                writer.z0hdk();
            }
            if (element.ValueBinding != null)
            {
                writer.z0ldk(z0luj);
                z0qdk(writer, element.ValueBinding);
                writer.z0hdk();
            }
            if (element.ContentStyles != null)
            {
                writer.z0ldk(z0xwk);
                z0qdk(writer, element.ContentStyles);
                writer.z0hdk();
            }
            if (element.PageSettings != null)
            {
                writer.z0ldk(z0yuk);
                z0qdk(writer, element.PageSettings);
                writer.z0hdk();
            }
            if (element.Parameters != null && element.Parameters.Count > 0)
            {
                writer.z0kdk(z0xwj);
                z0qdk(writer, element.Parameters);
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Reads the document's content styles: the default style and the list of styles, each
        /// list item in its own element.
        /// </summary>
        internal static RenraNia.Writer.Dom.DocumentContentStyleContainer z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.DocumentContentStyleContainer container)
        {
            XmlReader reader = serializer.z0jdk();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return container;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string name = reader.LocalName;
                    if (object.ReferenceEquals(name, z0xgj))
                    {
                        container.Default = (RenraNia.Writer.Dom.DocumentContentStyle)z0qdk(serializer, new RenraNia.Writer.Dom.DocumentContentStyle());
                    }
                    else if (object.ReferenceEquals(name, z0cdj))
                    {
                        RenraNia.Drawing.ContentStyleList list = new RenraNia.Drawing.ContentStyleList();
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType itemNodeType = reader.NodeType;
                            while (itemNodeType != XmlNodeType.EndElement && itemNodeType != XmlNodeType.None)
                            {
                                if (itemNodeType == XmlNodeType.Element)
                                {
                                    if (object.ReferenceEquals(reader.LocalName, z0hsk))
                                    {
                                        list.Add(z0qdk(serializer, new RenraNia.Writer.Dom.DocumentContentStyle()));
                                    }
                                    else
                                    {
                                        serializer.z0zfk(list, reader.LocalName);
                                    }
                                }
                                reader.MoveToContent();
                                itemNodeType = reader.NodeType;
                            }
                            reader.ReadEndElement();
                        }
                        // As in the internal format, an empty list leaves the styles as they were.
                        if (list.z0isk() > 0)
                        {
                            container.Styles = list;
                        }
                    }
                    else
                    {
                        serializer.z0zfk(container, name);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return container;
        }

        /// <summary>
        /// Writes the document's content styles under the names their reader looks for.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Dom.DocumentContentStyleContainer container)
        {
            if (container.Default != null)
            {
                writer.z0ldk(z0xgj);
                z0qdk(writer, container.Default);
                writer.z0hdk();
            }
            RenraNia.Drawing.ContentStyleList list = container.Styles;
            if (list != null && list.z0isk() > 0)
            {
                int count = list.z0isk();
                writer.z0kdk(z0cdj);
                for (int index = 0; index < count; index++)
                {
                    writer.z0kdk(z0hsk);
                    z0qdk(writer, list[index]);
                    writer.z0gdk();
                }
                writer.z0gdk();
            }
        }

        /// <summary>
        /// Reads the document's parameters, each in its own element, as their writer
        /// (z0ZzZzvmk.DocumentParameterCollectionWriter.cs) writes them.
        /// </summary>
        internal static RenraNia.Writer.Data.DocumentParameterCollection z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Data.DocumentParameterCollection parameters)
        {
            XmlReader reader = serializer.z0jdk();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return parameters;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (object.ReferenceEquals(reader.LocalName, z0hsk))
                    {
                        parameters.Add(z0qdk(serializer, new RenraNia.Writer.Data.DocumentParameter()));
                    }
                    else
                    {
                        serializer.z0zfk(parameters, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return parameters;
        }

        /// <summary>
        /// Writes page settings under the names their reader (z0ZzZzvmk.PageSettingsAndTemperatureChartReaders.cs) looks for;
        /// converted from the internal format's writer (DocumentJsonSerializer.PageSettingsWriter.cs): the single values as
        /// attributes first, the nested parts after.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Printing.XPageSettings settings)
        {
			if(settings.z0rsk() != 100)
			{
				writer.z0ldk( z0hlj , settings.z0rsk() );
			}
			if(settings.z0fsk() != 100)
			{
				writer.z0ldk( z0kak , settings.z0fsk() );
			}
			// These two values and the three page-index lists below are always written, default or
			// not.
			writer.z0ldk( z0xsj , settings.z0nsk() );
			writer.z0ldk( z0sgj , settings.z0zdk() );
			if(settings.z0gsk() != 100)
			{
				writer.z0ldk( z0gik , settings.z0gsk() );
			}
			if(settings.z0ydk() != 100)
			{
				writer.z0ldk( z0dbj , settings.z0ydk() );
			}
			if(settings.z0ysk() != 50)
			{
				writer.z0ldk( z0wxk , settings.z0ysk() );
			}
			if(settings.z0tdk() != 50)
			{
				writer.z0ldk( z0smk , settings.z0tdk() );
			}
			if( settings.DesignerPaperHeight != 0 )
			{
				writer.z0ldk( z0drk , settings.DesignerPaperHeight );
			}
			if( settings.DesignerPaperWidth != 0 )
			{
				writer.z0ldk( z0ltk , settings.DesignerPaperWidth );
			}
			if( settings.PaperHeight != 1169)
			{
				writer.z0ldk( z0mjj , settings.PaperHeight );
			}
			if( settings.z0ask() != System.Drawing.Printing.PaperKind.A4 )
			{
				// The paper kind is stored as its enum name through the converter rather than as a
				// number.
				writer.z0ldk( z0hvk , z0ZzZzgpj<System.Drawing.Printing.PaperKind>.z0ldk( settings.z0ask() ) );
			}
			if(settings.PaperWidth != 827)
			{
				writer.z0ldk( z0pdj , settings.PaperWidth );
			}
			if(settings.z0udk())
			{
				writer.z0ldk( z0pyk , settings.z0udk() );
			}
			writer.z0ldk( z0qhj , settings.PageIndexsForHideHeaderFooter );
			// The default is true, so only false is stored; the same applies to the other "==
			// false" checks.
			if( settings.AutoChoosePageSize == false )
			{
				writer.z0ldk( z0kvj , settings.AutoChoosePageSize );
			}
			if( settings.z0psk()  )
			{
				writer.z0ldk( z0cmj , settings.z0psk() );
			}
			if(settings.AutoPaperWidth)
			{
				writer.z0ldk( z0wok , settings.AutoPaperWidth);
			}
			if( settings.z0kdk() != 1)
			{
				writer.z0ldk( z0tyj , settings.z0kdk() );
			}
			if( settings.z0rdk() == false )
			{
				writer.z0ldk( z0jqj , settings.z0rdk() );
			}
			if( settings.z0jdk())
			{
				writer.z0ldk( z0rak , settings.z0jdk());
			}
			if(settings.z0zsk() != 0.0F)
			{
				writer.z0ldk( z0vak , settings.z0zsk() );
			}
			if( settings.z0idk() != 0 )
			{
				// The integer is cast to the gutter enum and stored by name, so values outside
				// that enum depend on how the converter handles them.
				writer.z0ldk( z0knj , z0qdk(settings.z0idk()) );
			}
			if(settings.z0ndk() != false)
			{
				writer.z0ldk( z0wsj , settings.z0ndk() );
			}
			if( settings.JointPrintNumber != 1)
			{
				writer.z0ldk( z0pdk , settings.JointPrintNumber );
			}
			if( settings.z0fdk() != 0.0f )
			{
				writer.z0ldk( z0sdj , settings.z0fdk() );
			}
			if(settings.OffsetY != 0.0F)
			{
				writer.z0ldk( z0iak , settings.OffsetY );
			}
			writer.z0ldk( z0pfj , settings.PageIndexsForPrintBackgroundImage );
			writer.z0ldk( z0imj , settings.PageIndexsForShowBackgroundImage );
			if(settings.z0hdk())
			{
				writer.z0ldk( z0csk , settings.z0hdk() );
			}
			if( settings.z0mdk() != 1.0f )
			{
				writer.z0ldk( z0jvj , settings.z0mdk() );
			}
			if( settings.z0jsk() )
			{
				writer.z0ldk( z0zbj , settings.z0jsk() );
			}
			if( settings.z0jak() != 0 )
			{
				writer.z0ldk( z0mzk , z0qdk(settings.z0jak()) );
			}
			if( settings.z0tsk() )
			{
				writer.z0ldk( z0lnj , settings.z0tsk() );
			}
			if(settings.z0ldk() == false )
			{
				writer.z0ldk( z0qik , settings.z0ldk() );
			}
			if(settings.SwapLeftRightMargin )
			{
				writer.z0ldk( z0crk , settings.SwapLeftRightMargin );
			}
			if(settings.z0ksk() != null)
			{
				// Every nested block opened here must be closed by the matching call after it, or
				// later keys land inside the nested block.
				writer.z0ldk( z0kyk );
				z0qdk( writer , settings.z0ksk());
				writer.z0hdk();
			}
			if( settings.z0zfk() != null )
			{
				writer.z0ldk( z0qwj );
				z0qdk( writer , settings.z0zfk() );
				writer.z0hdk();
			}
			if( settings.z0wdk() != null )
			{
				writer.z0ldk( z0mhj );
				z0qdk( writer , settings.z0wdk() );
				writer.z0hdk();
			}
			if( settings.TerminalText != null )
			{
				writer.z0ldk( z0hoj );
				z0qdk( writer , settings.TerminalText );
				writer.z0hdk();
			}
			if( settings.z0hak() != null )
			{
				writer.z0ldk( z0zij );
				z0qdk( writer , settings.z0hak() );
				writer.z0hdk();
			}

        }

        /// <summary>
        /// Writes a watermark under the names its reader (z0ZzZzvmk.WatermarkReader.cs) looks for: the single
        /// values as attributes, then the font and the image.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Drawing.WatermarkInfo item)
        {
            writer.z0ldk(z0swj, item.Alpha);
            writer.z0ldk(z0gck, item.Angle);
            writer.z0ldk(z0bwj, item.BackColor);
            writer.z0ldk(z0rck, item.Color);
            writer.z0ldk(z0vvk, item.DensityForRepeat);
            writer.z0ldk(z0lbk, item.Repeat);
            writer.z0ldk(z0xsk, item.Text);
            writer.z0ldk(z0sqk, z0qdk(item.Type));
            if (item.Font != null)
            {
                writer.z0ldk(z0rxk);
                z0qdk(writer, item.Font);
                writer.z0hdk();
            }
            if (item.Image != null)
            {
                writer.z0ldk(z0rdk);
                z0qdk(writer, item.Image);
                writer.z0hdk();
            }
        }
    }
}
