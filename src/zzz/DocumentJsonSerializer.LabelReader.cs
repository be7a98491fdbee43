#pragma warning disable
using RenraNia.Writer;
using RenraNia.Writer.Dom;
namespace zzz{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Writes a body element's properties to the writer. Most scalar properties are written
        /// only when they differ from the value tested beside them, so those values are left out of
        /// the output. String and expression properties are written every time, with no check here.
        /// Nested collections are wrapped in a z0kdk/z0fdk pair and nested objects in a z0jdk/z0hdk
        /// pair; every open call must be matched by its close call, or the rest of the output nests
        /// under the wrong parent.
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk writer,  RenraNia.Writer.Dom.XTextDocumentBodyElement element)
        {
            RenraNia.Writer.Dom.XAttributeList attributes=element.Attributes;
            // Attributes are written only when the list exists and z0isk() is positive, so an
            // empty list produces no wrapper at all.
            if(attributes!=null && attributes.z0isk()>0)
            {
            writer.z0kdk( z0ZzZzvmk.z0uuk );
            z0qdk( writer ,  attributes);
            writer.z0fdk();
            }
            if( RenraNia.Writer.Dom.XTextElementList.z0gdk( element.Elements ) )
            {
            writer.z0kdk(  z0ZzZzvmk.z0ysk );
            z0qdk( writer  , element.Elements );
            writer.z0fdk();
            }
            // The same z0ptk key is read back into the label by the reader below, so the key name
            // must stay in step on both sides.
            if(((XTextElement)element).z0kdk()!=0)
            {
            writer.z0ldk(z0ZzZzvmk.z0ptk , ((XTextElement)element).z0kdk());
            }
            // A value of 2 is never written; any other value is written after conversion by
            // z0ZzZzvmk.z0qdk.
            if(((XTextContainerElement)element).z0tdk()!=2)
            {
            writer.z0ldk( z0ZzZzvmk.z0rzk,z0ZzZzvmk.z0qdk((ContentReadonlyState)((XTextContainerElement)element).z0tdk()) , z0ZzZzvij.z0ylj.z0kdk );
            }
            // ElementType.All is not written, so a reader that finds no such entry keeps its own
            // default.
            if(!(element.AcceptChildElementTypes2==ElementType.All))
            {
            writer.z0ldk( z0ZzZzvmk.z0oik,z0ZzZzgpj<ElementType >.z0ldk(element.AcceptChildElementTypes2) , z0ZzZzvij.z0ylj.z0kdk );
            }
            if((int)element.AutoFixTextMode!=0)
            {
            writer.z0ldk( z0ZzZzvmk.z0dxk,z0ZzZzvmk.z0qdk(element.AutoFixTextMode) , z0ZzZzvij.z0ylj.z0kdk );
            }
            if((int)element.AutoHideMode!=0)
            {
            writer.z0ldk(z0ZzZzvmk.z0xvk,z0ZzZzvmk.z0qdk(element.AutoHideMode), z0ZzZzvij.z0ylj.z0kdk );
            }
            if(element.BringoutToSave)
            {
            writer.z0ldk( z0ZzZzvmk.z0ayk , element.BringoutToSave);
            }
            if(element.CanBeReferenced)
            {
            writer.z0ldk( z0ZzZzvmk.z0txk , element.CanBeReferenced);
            }
            // z0ksk() is called twice, once for the null test and once for the write.
            if(element.z0ksk() != null)
            {
            writer.z0jdk( z0ZzZzvmk.z0pgj);
            z0qdk(  writer,   element.z0ksk() );
            writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0gfj,element.ContentReadonlyExpression);
            if(element.CopySource!=null)
            {
            writer.z0jdk( z0ZzZzvmk.z0ptj);
            z0qdk(  writer,  element.CopySource );
            writer.z0hdk();
            }
            if(element.DataFeedback!=null)
            {
            writer.z0jdk( z0ZzZzvmk.z0vwj);
            z0qdk(  writer,   element.DataFeedback );
            writer.z0hdk();
            }
            writer.z0ldk( z0ZzZzvmk.z0dtk , element.DataName);
            writer.z0ldk( z0ZzZzvmk.z0zpj , element.DefaultValueForValueBinding);
            // Deleteable is written only when it is false; true is left out.
            if(!element.Deleteable)
            {
            writer.z0ldk(z0ZzZzvmk.z0yuj, element.Deleteable );
            }
            writer.z0ldk(z0ZzZzvmk.z0uck, element.ElementIDForEditableDependent );
            writer.z0ldk(z0ZzZzvmk.z0cik, element.EmitDataFieldName);
            if(element.EmitDataSource!=null)
            {
            writer.z0jdk( z0ZzZzvmk.z0ppk);
            z0qdk(  writer,   element.EmitDataSource );
            writer.z0hdk();
            }
            // Inherit is not written; only an explicit setting appears in the output.
            if(!(element.EnablePermission==DCBooleanValue.Inherit))
            {
            writer.z0ldk( z0ZzZzvmk.z0itj,z0ZzZzvmk.z0qdk(element.EnablePermission) , z0ZzZzvij.z0ylj.z0kdk );
            }
            if(element.EnableValueValidate)
            {
             writer.z0ldk( z0ZzZzvmk.z0rnj , element.EnableValueValidate);
            }
            writer.z0ldk(z0ZzZzvmk.z0gbk , element.z0cdk());
            writer.z0ldk(z0ZzZzvmk.z0qmk , ((XTextContainerElement)element).z0idk());
            RenraNia.Writer.Script.DomExpressionList expressions=element.Expressions;
            // Expression, property-expression and script lists are each written only when non-null
            // with Count above zero.
            if(expressions!=null && expressions.Count >0)
            {
            writer.z0kdk( z0ZzZzvmk.z0dvj );
            z0qdk( writer ,  expressions);
            writer.z0fdk();
            }
            if(element.HiddenPrintWhenEmpty)
            {
            writer.z0ldk( z0ZzZzvmk.z0lwj ,element.HiddenPrintWhenEmpty );
            }
            writer.z0ldk(z0ZzZzvmk.z0cgj,((XTextElement)element).z0mdk());
            writer.z0ldk( z0ZzZzvmk.z0xfj,element.JavaScriptForClick);
            writer.z0ldk( z0ZzZzvmk.z0tzk,element.JavaScriptForDoubleClick);
            writer.z0ldk( z0ZzZzvmk.z0fkj,element.LimitedInputChars);
            if(element.MaxInputLength!=0)
            {
            writer.z0ldk( z0ZzZzvmk.z0czk , element.MaxInputLength);
            }
            if(((XTextContainerElement)element).z0edk()!=0)
            {
            writer.z0ldk(  z0ZzZzvmk.z0wrj,  ((XTextContainerElement)element).z0edk() );
            }
            if((int)element.PrintVisibility!=0)
            {
            writer.z0ldk( z0ZzZzvmk.z0gbj_jiejie20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility),z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk(z0ZzZzvmk.z0rbj, element.PrintVisibilityExpression);
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions=element.PropertyExpressions;
            if(propertyExpressions!=null && propertyExpressions.Count >0)
            {
            writer.z0kdk(  z0ZzZzvmk.z0mnj);
            z0qdk( writer ,  propertyExpressions);
            writer.z0fdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0ksj,element.ReferencedDataName);
            RenraNia.Writer.Script.VBScriptItemList scriptItems=element.ScriptItems;
            if(scriptItems!=null && scriptItems.Count>0)
            {
            writer.z0kdk( z0ZzZzvmk.z0nej_jiejie20250110151206 );
            z0qdk( writer,  scriptItems );
            writer.z0fdk();
            }
            // This float is written only when it differs from 0f.
            if(((XTextContentElement)element).z0kdk()!=0f)
            {
            writer.z0ldk( z0ZzZzvmk.z0syk,((XTextContentElement)element).z0kdk());
            }
            writer.z0ldk( z0ZzZzvmk.z0xoj , element.ToolTip);
            if((int)element.TransparentEncryptMode!=0)
            {
            writer.z0ldk( z0ZzZzvmk.z0yqk, z0ZzZzvmk.z0qdk(element.TransparentEncryptMode) , z0ZzZzvij.z0ylj.z0kdk );
            }
            if(element.UserFlags!=0)
            {
             writer.z0ldk( z0ZzZzvmk.z0dvk , element.UserFlags);
            }
            if(element.ValidateStyle!=null)
            {
            writer.z0jdk( z0ZzZzvmk.z0xyk);
            z0qdk(  writer,  element.ValidateStyle );
            writer.z0hdk();
            }
            if(element.ValueBinding!=null)
            {
            writer.z0jdk( z0ZzZzvmk.z0luj);
            z0qdk(  writer,   element.ValueBinding );
            writer.z0hdk();
            }
            writer.z0ldk(z0ZzZzvmk.z0kyj , element.ValueExpression);
            // Visible is written only when false, like Deleteable above.
            if(!element.Visible)
            {
            writer.z0ldk( z0ZzZzvmk.z0nck,element.Visible );
            }
            writer.z0ldk(z0ZzZzvmk.z0unk , element.VisibleExpression);
        }

        /// <summary>
        /// Appends page label texts to the given list until the z0fsk end token or until the reader
        /// stops advancing. Only z0mgk tokens start an item; any other token is skipped. Existing
        /// items are kept, and the same list instance is returned.
        /// </summary>
        internal static RenraNia.Writer.Dom.PageLabelTextList z0qdk( z0ZzZznmk reader, RenraNia.Writer.Dom.PageLabelTextList list )
        {
            while ( reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.z0fsk )
            {
                if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0mgk )
                {
                    list.Add(z0qdk(reader, new RenraNia.Writer.Dom.PageLabelText()));
                }
            }
            RenraNia.Writer.Dom.PageLabelTextList result = list;
            return result;
        }

        /// <summary>
        /// Fills the given parameter from name/value pairs until the z0cfk token or until the
        /// reader stops. Tokens other than z0tsk are skipped, so only property-name tokens are
        /// acted on.
        /// </summary>
        internal static RenraNia.Writer.Dom.ObjectParameter z0qdk( z0ZzZznmk reader, RenraNia.Writer.Dom.ObjectParameter parameter )
        {
            while ( reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.z0cfk )
            {
                if ( ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                // The name is taken before advancing; the value is read from the token that
                // follows it.
                string propertyName=( string )reader.z0cdk();
                // If the reader cannot advance past the name, no value is read for that property.
                if ( !reader.z0cfk() )
                {
                    continue;
                }
                if ( propertyName == z0ZzZzvmk.z0ock )
                {
                    parameter.Name = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0uoj )
                {
                    parameter.Value = reader.z0wdk();
                }
                else
                {
                    // Unrecognised names go to the reader's general handler with the target
                    // object, so an unknown property does not stop the loop.
                    reader.z0kdk( ( object )parameter, propertyName );
                }
            }
            // The passed-in instance is returned, so a caller can pass a new object and use the
            // result directly.
            RenraNia.Writer.Dom.ObjectParameter result = parameter;
            return result;
        }

        /// <summary>
        /// Fills the given label one property at a time with the same loop shape as the parameter
        /// reader. The keys match those used when writing, for example z0cgj, z0ptk, z0rzk and
        /// z0cik, so a renamed key must change on both sides.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextLabelElement z0qdk( z0ZzZznmk reader, RenraNia.Writer.Dom.XTextLabelElement label )
        {
            while ( reader.z0cfk() && ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.z0cfk )
            {
                if ( ((z0ZzZzcdk)reader).z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                string propertyName = ( string )reader.z0cdk();
                if ( !reader.z0cfk() )
                {
                    continue;
                }
                if ( propertyName == z0ZzZzvmk.z0cgj )
                {
                    ((XTextElement)label).ID = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0ptk )
                {
                    ((XTextElement)label).z0kdk( reader.z0gdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0cdk )
                {
                    // List-valued properties are read only when the value token is z0msk;
                    // otherwise nothing is assigned for that property.
                    if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0msk )
                    {
                        // A fresh list is filled and then passed to the label, so earlier content
                        // from the stream is not merged into it.
                        label.PageTitleTexts = z0qdk(reader, new RenraNia.Writer.Dom.PageLabelTextList( ));
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0ock )
                {
                    label.Name = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0agj )
                {
                    label.StyleIndex = reader.z0gdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0vej )
                {
                    label.Multiline = reader.z0edk();
                }
                else if ( propertyName == z0ZzZzvmk.z0yuj )
                {
                    ((XTextObjectElement)label).z0zfk( reader.z0edk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0zej )
                {
                    // The raw value is converted to the alignment enum through z0ZzZzgpj, the same
                    // helper family used for ElementType when writing.
                    label.Alignment =z0ZzZzgpj<RenraNia.Drawing.DCContentAlignment>.z0zfk(reader.z0adk());
                }
                else if ( propertyName == z0ZzZzvmk.z0qmk )
                {
                    label.z0zfk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0uuk )
                {
                    if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0msk )
                    {
                        label.Attributes = z0qdk(reader, new RenraNia.Writer.Dom.XAttributeList( ));
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0krk )
                {
                    label.AutoSize = reader.z0edk();
                }
                else if ( propertyName == z0ZzZzvmk.z0lqk )
                {
                    // Object-valued properties such as LinkInfo, the emit data source and the
                    // value binding are read only when the value token is z0mgk, the same token
                    // the list reader treats as an item start.
                    if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0mgk )
                    {
                        label.LinkInfo = z0qdk(reader, new RenraNia.Common.HyperlinkInfo( ) );
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0vuj )
                {
                    label.TitleStyleIndex = reader.z0gdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0nak )
                {
                    label.AttributeNameForContactAction = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0ntk )
                {
                    label.LinkTextForContactAction = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0lek )
                {
                    // The value is read with a type key and then cast to the enum; PrintVisibility
                    // and ContentReadonly are read the same way with their own keys.
                    label.ContactAction = ( RenraNia.Writer.Dom.LabelTextContactActionMode )reader.z0kdk( z0ZzZzvmk.z0slj );
                }
                else if ( propertyName == z0ZzZzvmk.z0mej )
                {
                    label.AllowUserEditCurrentPageLabelText = reader.z0edk();
                }
                else if ( propertyName == z0ZzZzvmk.z0rzk )
                {
                    label.ContentReadonly = ( RenraNia.Writer.ContentReadonlyState )reader.z0kdk( z0ZzZzvmk.z0gpj );
                }
                else if ( propertyName == z0ZzZzvmk.z0cik )
                {
                    label.z0gdk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0ppk )
                {
                    if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0mgk )
                    {
                        label.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.DCEmitDataSource( )));
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0unj )
                {
                    label.z0ldk( reader.z0edk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0jfj )
                {
                    label.EnabledTransprentEncrypt = reader.z0edk();
                }
                else if ( propertyName == z0ZzZzvmk.z0gbk )
                {
                    label.z0hdk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0zwj )
                {
                    label.Height = reader.z0qdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0xfj )
                {
                    label.z0fdk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0tzk )
                {
                    label.z0ldk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0sdj )
                {
                    label.z0ldk( reader.z0qdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0iak )
                {
                    label.OffsetY = reader.z0qdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0gbj_jiejie20250110151206 )
                {
                    label.PrintVisibility = ( RenraNia.Writer.ElementVisibility )reader.z0kdk( z0ZzZzvmk.z0fej );
                }
                else if ( propertyName == z0ZzZzvmk.z0mnj )
                {
                    if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0msk )
                    {
                        label.z0zfk(z0qdk(reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList( )));
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0nej_jiejie20250110151206 )
                {
                    if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0msk )
                    {
                        label.ScriptItems = z0qdk(reader, new RenraNia.Writer.Script.VBScriptItemList( ));
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0fbj )
                {
                    ((XTextLabelElementBase)label).z0zfk( reader.z0edk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0hyj )
                {
                    label.z0kdk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0xsk )
                {
                    label.Text = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0xoj )
                {
                    label.z0jdk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0dvk )
                {
                    ((XTextObjectElement)label).z0zfk( reader.z0gdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0luj )
                {
                    if ( ((z0ZzZzcdk)reader).z0idk() == z0ZzZzfsk.z0mgk )
                    {
                        label.z0zfk(z0qdk(reader, new RenraNia.Writer.Data.XDataBinding()));
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0kyj )
                {
                    label.ValueExpression = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0nck )
                {
                    label.Visible = reader.z0edk();
                }
                else if ( propertyName == z0ZzZzvmk.z0pok )
                {
                    label.Width = reader.z0qdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0mqk )
                {
                    label.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk( z0ZzZzvmk.z0vek );
                }
                else
                {
                    // Any property not listed above goes to the general handler, so new keys can
                    // be read without extending this chain.
                    reader.z0kdk( ( object )label, propertyName );
                }
            }
            // As with the other readers, the label that was passed in is the one returned.
            RenraNia.Writer.Dom.XTextLabelElement result = label;
            return result;
        }
    }
}
