/*
 * Turns XML read through an XmlReader back into writer objects: a document body element with its
 * settings and child parts, and a chart data item read from attributes alone, plus a helper that
 * maps a chart drawing style to text. The body reader works in two passes over one reader taken
 * from the serializer: it first walks the start tag's attributes and sets matching properties,
 * then returns to the element and walks its children. Each known child is filled by another
 * overload of z0qdk, which leaves the reader after that child. The chart item reader takes only
 * attributes, then skips the whole element.
 */
#pragma warning disable
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Drawing;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Commands;
    using RenraNia.Printing;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Script;
    using RenraNia.CSharpWriter;
    using RenraNia.CSharpWriter.Commands;
    using RenraNia.Writer.Data;

    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills the given body element from the element the reader stands on and returns that same
        /// instance. On return the reader has moved past the element's end tag, or past the element
        /// itself if it was empty.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocumentBodyElement z0qdk( z0ZzZzxmk serializer , RenraNia.Writer.Dom.XTextDocumentBodyElement element )
        {
            // The reader belongs to the serializer, so every nested z0qdk call below moves this
            // same reader forward, and the loops here depend on where those calls leave it.
            System.Xml.XmlReader xmlReader = serializer . z0jdk ( ) ;
            // Attributes are applied in document order, one at a time. A name that matches none of
            // the branches is ignored, because the chain has no final else.
            while( xmlReader . MoveToNextAttribute ( ) )
            {
                string localName = xmlReader . LocalName;
                // The names are compared by reference, not by content. A branch is taken only when
                // the reader returns the very same string instance as the stored name, as happens
                // with names atomized in one shared name table. A string with equal text but a
                // different instance falls through to the next test.
                if( (object)localName == (object)z0ptk )
                {
                    ( (RenraNia.Writer.Dom.XTextElement)element ) . z0kdk ( z0ZzZzcmk . z0jdk ( xmlReader . Value ) ) ;
                }
                else if( (object)localName == (object)z0rzk )
                {
                    // Numeric and enum attributes go through z0ZzZzcmk.z0zfk with a second
                    // argument. Its integer result is cast straight to the target enum, and a C#
                    // cast accepts any integer, defined member or not.
                    element . z0ddk ( z0ZzZzcmk . z0zfk ( xmlReader . Value , z0gpj ) ) ;
                }
                else if( (object)localName == (object)z0oik )
                {
                    // The list of element types comes from a generic helper over ElementType, not
                    // from the single-value parser used for the other enum attributes.
                    element . AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0dxk )
                {
                    element . AutoFixTextMode = (RenraNia.Writer.Dom.DCAutoFixTextMode)z0ZzZzcmk . z0zfk ( xmlReader . Value , z0wbk ) ;
                }
                else if( (object)localName == (object)z0xvk )
                {
                    element . AutoHideMode = (RenraNia.Writer.Dom.ContainerAutoHideMode)z0ZzZzcmk . z0zfk ( xmlReader . Value , z0ghj ) ;
                }
                else if( (object)localName == (object)z0ayk )
                {
                    // XmlConvert.ToBoolean trims whitespace and accepts "true", "false", "1" or
                    // "0". Any other text throws a FormatException, which ends the whole read.
                    element . BringoutToSave = System.Xml.XmlConvert . ToBoolean ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0txk )
                {
                    element . CanBeReferenced = System.Xml.XmlConvert . ToBoolean ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0gfj )
                {
                    // Text attributes pass through serializer.z0zfk instead of taking
                    // xmlReader.Value as is.
                    element . ContentReadonlyExpression = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0dtk )
                {
                    element . DataName = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0zpj )
                {
                    element . DefaultValueForValueBinding = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0yuj )
                {
                    element . Deleteable = System.Xml.XmlConvert . ToBoolean ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0uck )
                {
                    element . ElementIDForEditableDependent = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0cik )
                {
                    element . EmitDataFieldName = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0itj )
                {
                    element . EnablePermission = (RenraNia.Writer.DCBooleanValue)z0ZzZzcmk . z0zfk ( xmlReader . Value , z0ook ) ;
                }
                else if( (object)localName == (object)z0rnj )
                {
                    element . EnableValueValidate = System.Xml.XmlConvert . ToBoolean ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0gbk )
                {
                    // Some values go through methods rather than property setters (z0cdk, z0idk,
                    // z0edk, z0ddk). Whatever those methods do with the value happens as part of
                    // this read.
                    element .z0cdk(System.Xml.XmlConvert.ToBoolean(xmlReader.Value)) ;
                }
                else if( (object)localName == (object)z0qmk )
                {
                    element .z0idk( serializer . z0zfk ( xmlReader . Value ) ) ;
                }
                else if( (object)localName == (object)z0lwj )
                {
                    element . HiddenPrintWhenEmpty = System.Xml.XmlConvert.ToBoolean ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0cgj )
                {
                    element . ID = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0xfj )
                {
                    element . JavaScriptForClick = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0tzk )
                {
                    element . JavaScriptForDoubleClick = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0fkj )
                {
                    element . LimitedInputChars = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0czk )
                {
                    // MaxInputLength and UserFlags take the one-argument z0ZzZzcmk.z0jdk, the same
                    // call used for the first attribute branch.
                    element . MaxInputLength = z0ZzZzcmk . z0jdk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0wrj )
                {
                    element .z0edk( z0ZzZzcmk . z0jdk ( xmlReader . Value ) ) ;
                }
                else if( (object)localName == (object)z0gbj_caldavel20250110151206 )
                {
                    element . PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk . z0zfk ( xmlReader . Value , z0fej ) ;
                }
                else if( (object)localName == (object)z0rbj )
                {
                    element . PrintVisibilityExpression = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0ksj )
                {
                    element . ReferencedDataName = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0syk )
                {
                    ( (RenraNia.Writer.Dom.XTextContentElement)element ) . z0kdk ( z0ZzZzcmk . z0ldk ( xmlReader . Value ) ) ;
                }
                else if( (object)localName == (object)z0xoj )
                {
                    element . ToolTip = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0yqk )
                {
                    element . TransparentEncryptMode = (RenraNia.Writer.Dom.DCEncryptMode)z0ZzZzcmk . z0zfk ( xmlReader . Value , z0eij ) ;
                }
                else if( (object)localName == (object)z0dvk )
                {
                    element . UserFlags = z0ZzZzcmk . z0jdk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0kyj )
                {
                    element . ValueExpression = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0nck )
                {
                    element . Visible = System.Xml.XmlConvert . ToBoolean ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0unk )
                {
                    element . VisibleExpression = serializer . z0zfk ( xmlReader . Value ) ;
                }
            }
            // After the attribute loop the reader stands on the last attribute it visited. This
            // call moves it back to the element node, so IsEmptyElement and ReadStartElement below
            // act on the element and not on an attribute.
            xmlReader . MoveToElement ( ) ;
            // A self-closing element such as <x a="1"/> has no children and no end tag. Skip moves
            // past it, and the method returns at once with only the attribute values set.
            if( xmlReader . IsEmptyElement )
            {
                xmlReader . Skip ( ) ;
                return element;
            }
            // ReadStartElement consumes the start tag. MoveToContent then steps over whitespace,
            // comments and processing instructions, so the loop begins on the first meaningful
            // node.
            xmlReader . ReadStartElement ( ) ;
            xmlReader . MoveToContent ( ) ;
            System.Xml.XmlNodeType nodeType = xmlReader . NodeType;
            // The loop stops at this element's end tag, or at None when the input runs out.
            while( nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None )
            {
                if( nodeType == System.Xml.XmlNodeType.Element )
                {
                    string localName = xmlReader . LocalName;
                    // List-valued children are skipped when written as empty tags, because a list
                    // carries its data only in child elements.
                    if( (object)localName == (object)z0uuk )
                    {
                        if( xmlReader . IsEmptyElement )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            // The new list is passed to the matching z0qdk overload, chosen by its
                            // type, and the property receives whatever that call returns. The
                            // overload reads the child element and leaves the reader after it.
                            element . Attributes = z0qdk ( serializer , new RenraNia.Writer.Dom.XAttributeList ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0ysk )
                    {
                        if( xmlReader . IsEmptyElement )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . Elements = z0qdk ( serializer , new RenraNia.Writer.Dom.XTextElementList ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0pgj )
                    {
                        // Object-valued children are skipped only when they are empty and also
                        // have no attributes. An element such as <lock a="1"/> still holds data in
                        // its attributes, so it is read.
                        if( xmlReader . IsEmptyElement && xmlReader . AttributeCount == 0 )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            // The content-lock info is not assigned to a property. It goes into
                            // z0ddk, the same method name used for the second attribute branch and
                            // for the script item list below.
                            element . z0ddk ( z0qdk ( serializer , new RenraNia.Writer.Dom.DCContentLockInfo ( ) ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0ptj )
                    {
                        if( xmlReader . IsEmptyElement && xmlReader . AttributeCount == 0 )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . CopySource = z0qdk ( serializer , new RenraNia.Writer.Dom.CopySourceInfo ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0vwj )
                    {
                        if( xmlReader . IsEmptyElement && xmlReader . AttributeCount == 0 )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . DataFeedback = z0qdk ( serializer , new RenraNia.Writer.Data.DataFeedbackInfo ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0ppk )
                    {
                        if( xmlReader . IsEmptyElement && xmlReader . AttributeCount == 0 )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . EmitDataSource = z0qdk ( serializer , new RenraNia.Writer.Data.DCEmitDataSource ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0dvj )
                    {
                        if( xmlReader . IsEmptyElement )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . Expressions = z0qdk ( serializer , new RenraNia.Writer.Script.DomExpressionList ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0mnj )
                    {
                        if( xmlReader . IsEmptyElement )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . PropertyExpressions = z0qdk ( serializer , new RenraNia.Writer.Dom.PropertyExpressionInfoList ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0nej_caldavel20250110151206 )
                    {
                        if( xmlReader . IsEmptyElement )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . z0ddk ( z0qdk ( serializer , new RenraNia.Writer.Script.VBScriptItemList ( ) ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0xyk )
                    {
                        if( xmlReader . IsEmptyElement && xmlReader . AttributeCount == 0 )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . ValidateStyle = z0qdk ( serializer , new RenraNia.Common.ValueValidateStyle ( ) ) ;
                        }
                    }
                    else if( (object)localName == (object)z0luj )
                    {
                        if( xmlReader . IsEmptyElement && xmlReader . AttributeCount == 0 )
                        {
                            xmlReader . Skip ( ) ;
                        }
                        else
                        {
                            element . ValueBinding = z0qdk ( serializer , new RenraNia.Writer.Data.XDataBinding ( ) ) ;
                        }
                    }
                    else
                    {
                        // Any child element name not matched above is handed to the serializer
                        // together with this element and the name, rather than skipped here.
                        serializer . z0zfk ( ( object ) element , localName ) ;
                    }
                }
                else
                {
                    // Non-element nodes at this level, such as text or CDATA, are skipped whole,
                    // so stray content between child elements does not stop the loop.
                    xmlReader . Skip ( ) ;
                }
                // Each branch leaves the reader just after the node it handled. This call moves it
                // to the next meaningful node so its type can be tested again.
                xmlReader . MoveToContent ( ) ;
                nodeType = xmlReader . NodeType;
            }
            // Consumes this element's closing tag, so the caller's loop continues with the next
            // sibling.
            xmlReader . ReadEndElement ( ) ;
            return element;
        }
        
        /// <summary>
        /// Maps a chart drawing style to a string, taking the text from a lookup table when one
        /// exists.
        /// </summary>
        internal static string z0qdk( RenraNia.Chart.DrawingStyle p0 )
        {
            // The cast to uint turns negative values into very large ones, so one comparison
            // limits the index to 0, 1 or 2. A value of -1, for example, becomes 4294967295, fails
            // the test and goes to z0ZzZzkbj.z0hdk, which receives the integer. A value of 2
            // returns z0vxk[2].
            return ( ( uint ) ( int ) p0 <= 2u ) ? z0ZzZzvmk . z0vxk [ (int) p0 ] : z0ZzZzkbj . z0hdk ( (int) p0 );
        }
        
        /// <summary>
        /// Reads a chart data item only from its start tag's attributes and returns the same
        /// instance it was given. Unlike the body reader, it never reads children.
        /// </summary>
        internal static RenraNia.Writer.Dom.DCChartDataItem z0qdk( z0ZzZzxmk serializer , RenraNia.Writer.Dom.DCChartDataItem item )
        {
            System.Xml.XmlReader xmlReader = serializer . z0jdk ( ) ;
            while( xmlReader . MoveToNextAttribute ( ) )
            {
                string localName = xmlReader . LocalName;
                // The same reference comparison of names applies here as in the body reader.
                // Unmatched attributes are ignored.
                if( (object)localName == (object)z0wtk )
                {
                    // The chart style is parsed as an integer with a lookup argument and cast to
                    // ChartStyleConsts, like the enum attributes of the body element.
                    item . ChartStyle = (RenraNia.Chart.ChartStyleConsts)z0ZzZzcmk . z0zfk ( xmlReader . Value , z0eqj ) ;
                }
                else if( (object)localName == (object)z0rck )
                {
                    // Color is the one attribute parsed by z0ZzZzxbj instead of the shared
                    // z0ZzZzcmk helper, with z0tfj passed as its second argument.
                    item . Color = z0ZzZzxbj . z0zfk ( xmlReader . Value , z0tfj ) ;
                }
                else if( (object)localName == (object)z0opj )
                {
                    item . GroupName = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0vmk )
                {
                    item . Link = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0krj )
                {
                    item . SeriesName = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0zuk )
                {
                    item . SymbolSize = z0ZzZzcmk . z0jdk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0bpk )
                {
                    // The symbol type follows the same pattern: an integer from the helper and
                    // z0jyk, then a cast to ShapeTypes.
                    item . SymbolType = (RenraNia.Drawing.ShapeTypes)z0ZzZzcmk . z0zfk ( xmlReader . Value , z0jyk ) ;
                }
                else if( (object)localName == (object)z0xsk )
                {
                    item . Text = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0emj )
                {
                    item . TipText = serializer . z0zfk ( xmlReader . Value ) ;
                }
                else if( (object)localName == (object)z0uoj )
                {
                    // Value uses the one-argument z0ZzZzcmk.z0zfk, unlike the integer parses
                    // above, which take z0jdk.
                    item . Value = z0ZzZzcmk . z0zfk ( xmlReader . Value ) ;
                }
            }
            // The reader still stands on an attribute here. XmlReader.Skip then moves back to the
            // element and skips past it, along with any child content. That content is discarded,
            // which is why the item never needs a separate path for empty tags.
            xmlReader . Skip ( ) ;
            return item;
        }
    }
}
