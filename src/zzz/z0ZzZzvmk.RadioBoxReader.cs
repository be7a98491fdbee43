/*
 * Reads and writes XML for several document objects. Each reader overload of z0qdk fills the
 * object it is given from the current element of the XmlReader returned by p0.z0jdk. It first
 * walks the element's attributes, compares each local name with a string field and converts the
 * value into a property, ignoring names that match nothing. The radio box reader then reads child
 * elements and passes each known child to another z0qdk overload together with a new object, while
 * the grid-split and copy-source readers skip the rest of the element. The two writer overloads
 * send property values through calls on their first parameter, and the legend writer leaves out
 * values that equal fixed defaults.
 */
using System.Xml;
using System.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Expression;
using RenraNia.Writer.Script;
using RenraNia.Writer.Security;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.TemperatureChart;
using RenraNia.Chart;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Fills p1 from the current element and returns that same instance. The reader must be on
        /// the element's start tag, because attributes are walked first with MoveToNextAttribute.
        /// On return the reader has moved past the element: past its end tag, or past the tag
        /// itself when the element is empty.
        /// </summary>
        internal static XTextRadioBoxElement z0qdk(
            z0ZzZzxmk p0 ,
            XTextRadioBoxElement p1 )
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            // MoveToNextAttribute visits each attribute once and returns false after the last one.
            // When there are no attributes it returns false at once, so the loop body never runs.
            while (reader.MoveToNextAttribute())
            {
                string attrName = reader.LocalName;
                // Casting one side to object makes == compare references, not text. A name matches
                // only when the reader hands back the very same string instance as the field. An
                // equal string held in a different instance falls through every branch and is
                // ignored.
                if (attrName == (object)z0yuj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (attrName == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)p1).ID = p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0ptk)
                {
                    p1.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (attrName == (object)z0ock)
                {
                    p1 .Name =p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0jek)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with
                    // surrounding whitespace allowed. Any other text throws FormatException, which
                    // stops the whole read partway, with earlier attributes already applied.
                    p1 .Checked =System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
                else if (attrName == (object)z0ftk)
                {
                    p1.CheckValue = p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0agj)
                {
                    p1.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (attrName == (object)z0lhj)
                {
                    p1 .z0ldk (z0ZzZzcmk.z0zfk (reader .Value ,z0aij));
                }
                else if (attrName == (object)z0ctj)
                {
                    p1 .Caption = p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0hyj)
                {
                    p1.z0kdk(p0.z0zfk(reader.Value));
                }
                else if (attrName == (object)z0syj)
                {
                    p1.AutoHeightForMultiline = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (attrName == (object)z0ayk)
                {
                    p1 .BringoutToSave =System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
                else if (attrName == (object)z0txk)
                {
                    p1 .CanBeReferenced =System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
                else if (attrName == (object)z0vaj)
                {
                    // An enum cast in C# does no range check, so the integer from the helper
                    // becomes a StringAlignment even when it names no defined member. The later
                    // casts to ContentReadonlyState, EnableState, ElementVisibility and
                    // ElementZOrderStyle work the same way.
                    p1.CaptionAlign = (System.Drawing.StringAlignment)z0ZzZzcmk.z0zfk(reader.Value, z0xok);
                }
                else if (attrName == (object)z0ztk)
                {
                    p1 .z0zfk (System .Xml .XmlConvert .ToBoolean (reader .Value ));
                }
                else if (attrName == (object)z0qtk)
                {
                    p1 .CheckAlignLeft =System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
                else if (attrName == (object)z0qtj)
                {
                    p1.CheckBoxVisible = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (attrName == (object)z0epk)
                {
                    // Unlike the cast branches, this value goes through a generic helper typed on
                    // RenderVisibility instead of an integer cast.
                    p1.CheckboxVisibility = z0ZzZzgpj<RenraNia.Drawing.RenderVisibility>.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0rzk)
                {
                    p1.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (attrName == (object)z0dtk)
                {
                    p1.DataName = p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0vrk)
                {
                    p1.DefaultCheckedForValueBinding = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (attrName == (object)z0cik)
                {
                    p1.z0gdk(p0.z0zfk(reader.Value));
                }
                else if (attrName == (object)z0qkj)
                {
                    p1 .EnableHighlight =(RenraNia .Writer .EnableState )z0ZzZzcmk.z0zfk (reader .Value ,z0gxk);
                }
                else if (attrName == (object)z0unj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ldk(System.Xml.XmlConvert.ToBoolean(reader.Value));
                }
                else if (attrName == (object)z0gbk)
                {
                    p1 .z0hdk (p0.z0zfk(reader.Value));
                }
                else if (attrName == (object)z0qmk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(p0.z0zfk(reader.Value));
                }
                else if (attrName == (object)z0zwj)
                {
                    p1.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attrName == (object)z0xfj)
                {
                    p1 .z0fdk (p0.z0zfk(reader.Value));
                }
                else if (attrName == (object)z0tzk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0ldk(p0.z0zfk(reader.Value));
                }
                else if (attrName == (object)z0vej)
                {
                    p1 .Multiline = System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
                else if (attrName == (object)z0sdj)
                {
                    p1.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (attrName == (object)z0iak)
                {
                    p1.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attrName == (object)z0jvk)
                {
                    p1 .PrintTextForChecked =p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0qsk)
                {
                    p1 .PrintTextForUnChecked =p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0gbj_caldavel20250110151206)
                {
                    p1 .PrintVisibility =(RenraNia .Writer .ElementVisibility )z0ZzZzcmk.z0zfk (reader .Value ,z0fej);
                }
                else if (attrName == (object)z0dwj)
                {
                    p1 .z0zfk (z0ZzZzcmk.z0zfk (reader.Value ,z0sij));
                }
                else if (attrName == (object)z0kwj)
                {
                    p1 .Readonly =System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
                else if (attrName == (object)z0ksj)
                {
                    p1 .ReferencedDataName =p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0fnk)
                {
                    p1.Requried = System.Xml.XmlConvert.ToBoolean(reader.Value);
                }
                else if (attrName == (object)z0xoj)
                {
                    p1 .z0jdk (p0.z0zfk(reader.Value));
                }
                else if (attrName == (object)z0dvk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)p1).z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (attrName == (object)z0kyj)
                {
                    p1 .ValueExpression =p0.z0zfk(reader.Value);
                }
                else if (attrName == (object)z0nck)
                {
                    p1 .Visible =System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
                else if (attrName == (object)z0pok)
                {
                    p1 .Width =z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (attrName == (object)z0mqk)
                {
                    p1.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vek);
                }
            }
            // The attribute loop leaves the reader on an attribute node. It has to move back to
            // the element before IsEmptyElement, Skip or ReadStartElement refer to the element
            // itself.
            reader.MoveToElement();
            // For a self-closing element, Skip moves past it and the method returns p1 with only
            // its attribute values set.
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return p1;
            }
            // ReadStartElement consumes the start tag. MoveToContent then skips whitespace,
            // comments and processing instructions, so the loop starts on a child element, text or
            // the end tag.
            reader.ReadStartElement();
            reader.MoveToContent();
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            // The loop ends at this element's end tag. It also ends at None, which the reader
            // reports at end of input, so truncated input ends the loop instead of spinning.
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None)
            {
                if (nodeType == System.Xml.XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    // Each nested z0qdk call reads its child element through to the end, so after
                    // any branch MoveToContent lands on the next sibling or on the parent's end
                    // tag.
                    if (elementName == (object)z0uuk)
                    {
                        // An empty child is skipped without building a new list, so Attributes
                        // keeps whatever value it had before.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1 .Attributes =z0qdk(p0 ,new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0xxk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is handed to SetUserTrace before any entries are read into
                            // it.
                            RenraNia.Writer.Security.UserHistoryInfoList histories = new RenraNia .Writer .Security .UserHistoryInfoList ();
                            p1.SetUserTrace(histories);
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            System.Xml.XmlNodeType itemType = reader.NodeType;
                            // This inner loop mirrors the outer one. Child elements named z0hsk
                            // each become a UserHistoryInfo added to the list, other element names
                            // go to p0.z0zfk together with the list, and non-element nodes are
                            // skipped.
                            while (itemType != System.Xml.XmlNodeType.EndElement && itemType != System.Xml.XmlNodeType.None)
                            {
                                if (itemType == System.Xml.XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0hsk)
                                    {
                                        histories.Add(z0qdk(p0 ,new RenraNia .Writer .Security .UserHistoryInfo ()));
                                    }
                                    else
                                    {
                                        p0.z0zfk(histories, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    reader.Skip();
                                }
                                reader.MoveToContent();
                                itemType = reader.NodeType;
                            }
                            // Consumes the closing tag of the trace wrapper, so the outer loop
                            // continues with the wrapper's next sibling.
                            reader.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0vwj)
                    {
                        // The child is skipped only when it is empty and has no attributes. An
                        // empty element that carries attributes is still passed to the nested
                        // reader, because its values are stored in those attributes.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1 .DataFeedback =z0qdk(p0 ,new RenraNia .Writer .Data .DataFeedbackInfo ());
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip ();
                        }
                        else
                        {
                            p1.z0zfk(z0qdk(p0 ,new RenraNia .Writer .Data .DCEmitDataSource ()));
                        }
                    }
                    else if (elementName == (object)z0tbk)
                    {
                        // This test and the ones for the first child, property expressions and
                        // script items skip any empty element, even one with attributes. The
                        // data-feedback, emit-source, link and value-binding children skip only
                        // when there are no attributes as well.
                        if(reader.IsEmptyElement)
                        {
                            reader.Skip ();
                        }
                        else
                        {
                            p1.EventExpressions = z0qdk(p0 ,new RenraNia .Writer .Expression .EventExpressionInfoList ());
                        }
                    }
                    else if (elementName == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader .Skip ();
                        }
                        else
                        {
                            p1 .LinkInfo = z0qdk(p0,new RenraNia .Common .HyperlinkInfo ());
                        }
                    }
                    else if (elementName == (object)z0mnj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.z0zfk(z0qdk(p0, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (elementName == (object)z0nej_caldavel20250110151206)
                    {
                        if(reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ScriptItems = z0qdk(p0 ,new RenraNia.Writer.Script.VBScriptItemList ());
                        }
                    }
                    else if (elementName == (object)z0luj)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            p1.ValueBinding = z0qdk(p0, new RenraNia.Writer.Data.XDataBinding());
                        }
                    }
                    else
                    {
                        // An unrecognized child element goes to p0.z0zfk along with the element
                        // and the name. The loop depends on that call moving the reader past the
                        // child; otherwise MoveToContent returns to the same node and the loop
                        // repeats it.
                        p0.z0zfk(p1, elementName);
                    }
                }
                else
                {
                    // Text, CDATA and any other non-element node directly inside the radio box is
                    // passed over.
                    reader.Skip();
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes this element's end tag, which leaves the reader on the next sibling for the
            // caller.
            reader.ReadEndElement();
            return p1;
        }
        /// <summary>
        /// Reads the five grid split settings from attributes only, then returns the same instance
        /// it was given.
        /// </summary>
        internal static RenraNia.TemperatureChart.GridYSplitInfo z0qdk(
            z0ZzZzxmk p0 ,
            RenraNia.TemperatureChart.GridYSplitInfo p1 )
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0zxk)
                {
                    p1.GridYSpaceNum = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0poj)
                {
                    p1 .GridYSpaceNumForBottomPadding =z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0dtj)
                {
                    p1 .GridYSplitNum =z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0ebj)
                {
                    p1 .ThickLineWidth =z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0mfj)
                {
                    p1 .ThinLineWidth =z0ZzZzcmk.z0ldk(reader.Value);
                }
            }
            // Skip first returns to the owning element and then moves past it and all its
            // children. Any child content of this element is therefore never read, and the
            // caller's loop sees the next sibling.
            reader .Skip ();
            return p1;
        }
        /// <summary>
        /// Writes Name under z0ock and the value returned by p1.z0zfk() under z0uoj, always in that
        /// order and without comparing either one to a default.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Common.DCNameValueItem p1)
        {
            p0.z0ldk(z0ock , p1 .Name);
            p0.z0ldk(z0uoj, p1.z0zfk());
        }
        /// <summary>
        /// Like the grid split reader, this reads only attributes and then skips the whole element.
        /// Attributes that match none of the four names are ignored.
        /// </summary>
        internal static RenraNia.Writer.Dom.CopySourceInfo z0qdk(
            z0ZzZzxmk p0 ,
            RenraNia.Writer.Dom.CopySourceInfo p1 )
        {
            System.Xml.XmlReader reader = p0.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ack)
                {
                    p1.DescPropertyName = p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0muk)
                {
                    p1 .SourceID =p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0adj)
                {
                    p1 .SourcePropertyName =p0.z0zfk(reader.Value);
                }
                else if (name == (object)z0wnj)
                {
                    p1 .IgnoreChildElements =System .Xml .XmlConvert .ToBoolean (reader .Value );
                }
            }
            reader.Skip();
            return p1;
        }
        /// <summary>
        /// Writes only the settings that differ from the defaults tested here. For example, Size 40
        /// writes nothing while Size 30 writes z0cbj with 30. AutoSize is written only when it is
        /// false, and MaxSize only when it is not zero.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk p0, RenraNia.Chart.ChartLegendStyle p1)
        {
            if (!p1.AutoSize)
            {
                p0.z0kdk(z0krk, p1.AutoSize);
            }
            if (p1.MaxSize != 0f)
            {
                p0.z0ldk(z0obk, p1.MaxSize);
            }
            if (p1.Size != 40)
            {
                p0.z0ldk(z0cbj, p1.Size);
            }
            if (p1.SymbolSize != 40f)
            {
                p0 .z0ldk (z0zuk, p1.SymbolSize);
            }
            // Compares the packed ARGB value with a fixed integer, so a colour counts as equal
            // only when alpha and all three channels match exactly.
            if (p1 .TextColor .ToArgb() != -16777216)
            {
                p0 .z0ldk (z0waj, p1 .TextColor );
            }
            // Visible is written only when it is true; a false value is left out.
            if (p1.Visible)
            {
                p0.z0kdk(z0nck , p1.Visible);
            }
            if (p1.Background != null)
            {
                // The z0ldk call with a single name and the z0hdk call form a pair, and the
                // background's own properties are written between them. Changing that order would
                // place those properties outside the pair.
                p0.z0ldk(z0kwk);
                z0qdk(p0 ,p1.Background);
                p0.z0hdk();
            }
            // A null font ends the method. Font is written last, so returning here leaves out
            // nothing else.
            if (p1.Font == null)
            {
                return;
            }
            p0.z0ldk(z0rxk);
            z0qdk(p0 ,p1.Font);
            p0.z0hdk();
        }
    }
}
