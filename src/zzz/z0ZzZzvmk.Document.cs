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
					((RenraNia.Writer.Dom.XTextElement)element).z0kdk( z0ZzZzcmk.z0jdk( reader.Value ));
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
					((RenraNia.Writer.Dom.XTextContainerElement)element).z0idk( serializer.z0zfk( reader.Value ));
				}
				else if( object.ReferenceEquals( name , z0lwj ))
				{
					element.HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean( reader.Value );
				}
				else if( object.ReferenceEquals( name , z0cgj ))
				{
					element.z0hdk( serializer.z0zfk( reader.Value ));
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
						serializer.z0zfk( (object)element , name );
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

            if (((RenraNia.Writer.Dom.XTextElement)element).z0kdk() != 0)
                writer.z0ldk(z0ptk, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk());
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
            if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
                writer.z0ldk(z0rzk, z0qdk((RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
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
            if (element.z0ksk() != null)
            {
                writer.z0ldk(z0pgj);
                z0qdk(writer, element.z0ksk());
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
    }
}
