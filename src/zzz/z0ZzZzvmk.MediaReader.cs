/*
 * Reads one media element from XML into the XTextMediaElement the caller passes in, first its
 * attributes and then its child elements, leaving the shared reader just past the element's end.
 * Each attribute is matched by local name against a string field, converted (booleans by
 * XmlConvert, enums and numbers by z0ZzZzcmk helpers, text through context.z0zfk) and stored on
 * the element; attributes that match nothing are ignored. Most child elements are built as new
 * objects and filled by other z0qdk overloads of this partial class. The parameter list and view
 * state bag are read in loops here, and children that match nothing go to context.z0zfk.
 */
namespace zzz
{
    using System;
    using System.Xml;

    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Expects the context's reader to sit on the element's start tag, and returns the same
        /// instance it was given so a caller can assign the result directly; nested objects are
        /// read through this same reader, so each step must leave it where the next one expects.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextMediaElement z0qdk(z0ZzZzxmk context, RenraNia.Writer.Dom.XTextMediaElement element)
        {
            // The reader is shared with every nested z0qdk call, so anything read here advances
            // the caller's position as well.
            XmlReader reader = context.z0jdk();
            // The loop visits every attribute once; on an element with none it does not run and
            // the reader stays on the element.
            while (reader.MoveToNextAttribute())
            {
                // LocalName drops any prefix, so p:Name and Name are both matched by the same
                // branch.
                string name = reader.LocalName;
                // Casting to object makes == a reference comparison, so a branch is taken only
                // when the field holds the very string instance the reader returns; an equal but
                // separate string falls through to the next test, and finally past every branch.
                if (name == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    // The same z0ZzZzcmk.z0jdk converter also feeds StyleIndex and the z0dvk
                    // branch below.
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0lkj)
                {
                    // The helper's result is cast to the enum type; each enum branch passes its
                    // own field as the second argument.
                    element.AllowUserResize = (RenraNia.WinForms.ResizeableType)z0ZzZzcmk.z0zfk(reader.Value, z0eoj);
                }
                else if (name == (object)z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (name == (object)z0xbj)
                {
                    // XmlConvert.ToBoolean trims the text and accepts only true, false, 1 and 0,
                    // case-sensitively; a value such as True throws FormatException and stops the
                    // whole read.
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0ehj)
                {
                    element.DelayLoadControl = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0yuj)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0cik)
                {
                    element.z0gdk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0unj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0twk)
                {
                    element.EnableMediaContextMenu = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0bdj)
                {
                    element.EnableViewState = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0gbk)
                {
                    element.z0hdk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    ((RenraNia.Writer.Dom.XTextObjectElement)element).z0zfk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0ikj)
                {
                    element.z0zfk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0pek)
                {
                    element.FileName = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0iij)
                {
                    element.FileSystemName = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0zwj)
                {
                    // Height, Width, OffsetY and the z0sdj value all go through the same
                    // z0ZzZzcmk.z0ldk converter.
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0ktk)
                {
                    element.HostMode = (RenraNia.Writer.Dom.ObjectHostMode)z0ZzZzcmk.z0zfk(reader.Value, z0etj);
                }
                else if (name == (object)z0xfj)
                {
                    element.z0fdk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0tzk)
                {
                    element.z0ldk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0yik)
                {
                    element.LoopPlay = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    element.Name = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0okj)
                {
                    element.OptionsPropertyName = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0qlj)
                {
                    element.PlayerUIMode = (RenraNia.Writer.Dom.WindowsMediaPlayerUIMode)z0ZzZzcmk.z0zfk(reader.Value, z0spj);
                }
                else if (name == (object)z0gbj_jiejie20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0hjj)
                {
                    element.SavePreviewImage = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0hyj)
                {
                    element.z0kdk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    element.Text = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    element.z0jdk(context.z0zfk(reader.Value));
                }
                else if (name == (object)z0dvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0gnj_jiejie20250110151206)
                {
                    element.VAlign = (RenraNia.Drawing.VerticalAlignStyle)z0ZzZzcmk.z0zfk(reader.Value, z0srj);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0erj)
                {
                    element.ValuePropertyName = context.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    element.Visible = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0pok)
                {
                    element.Width = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0mqk)
                {
                    element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)z0ZzZzcmk.z0zfk(reader.Value, z0vek);
                }
            }
            // After the attribute loop the reader is left on the last attribute, where
            // IsEmptyElement is false; without moving back, a self-closing element would be
            // treated as having content and ReadStartElement would fail.
            reader.MoveToElement();
            // A self-closing element carries only attributes, so they are all that gets set.
            if (reader.IsEmptyElement)
            {
                // Skip moves past the self-closing tag, so the caller's loop sees the next
                // sibling.
                reader.Skip();
                return element;
            }
            // This consumes the start tag; MoveToContent then skips whitespace, comments and
            // processing instructions so the loop's first check sees real content.
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            // The loop ends at this element's closing tag, or at None if the input runs out.
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                // Text or CDATA directly under the media element is not used and is skipped below.
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0uuk)
                    {
                        // For these children an empty element is skipped even if it carries
                        // attributes, and the element's property is left as it was.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // Each nested object is created empty and filled by the z0qdk overload
                            // for its type, which reads the child element from this reader.
                            element.Attributes = z0qdk(context, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        // Here an empty element is skipped only when it has no attributes; a
                        // self-closing tag with attributes still goes to the nested reader, so
                        // those attributes are kept.
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(context, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (elementName == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement && reader.AttributeCount == 0)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(context, new RenraNia.Common.HyperlinkInfo());
                        }
                    }
                    else if (elementName == (object)z0pvk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // The list is attached to the element before it is filled, so if a
                            // parameter throws, the element already holds the entries read up to
                            // that point.
                            RenraNia.Writer.Dom.ObjectParameterList parameters = new RenraNia.Writer.Dom.ObjectParameterList();
                            element.Parameters = parameters;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType parameterNodeType = reader.NodeType;
                            while (parameterNodeType != XmlNodeType.EndElement && parameterNodeType != XmlNodeType.None)
                            {
                                if (parameterNodeType == XmlNodeType.Element)
                                {
                                    // Same reference comparison as for attributes: only the exact
                                    // field instance marks a parameter entry.
                                    if (reader.LocalName == (object)z0kej)
                                    {
                                        parameters.Add(z0qdk(context, new RenraNia.Writer.Dom.ObjectParameter()));
                                    }
                                    else
                                    {
                                        // Any other child is handed to the context together with
                                        // the list; this loop then only calls MoveToContent, so it
                                        // relies on that call leaving the reader past the child.
                                        context.z0zfk(parameters, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    // Text or other non-element content inside the parameter list
                                    // is skipped.
                                    reader.Skip();
                                }
                                // MoveToContent skips whitespace, comments and processing
                                // instructions between entries, so the next check sees the next
                                // element, text or the closing tag.
                                reader.MoveToContent();
                                parameterNodeType = reader.NodeType;
                            }
                            // Consumes the list's closing tag so the outer loop resumes at the
                            // media element's next child.
                            reader.ReadEndElement();
                        }
                    }
                    else if (elementName == (object)z0wkj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // ReadElementString returns the text content and moves past the end
                            // tag, throwing XmlException if the element holds child elements;
                            // FromBase64String throws FormatException on text that is not valid
                            // base64.
                            element.PreviewImageData = Convert.FromBase64String(reader.ReadElementString());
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
                            element.z0zfk(z0qdk(context, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (elementName == (object)z0nej_jiejie20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(context, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else if (elementName == (object)z0anj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(context, new RenraNia.Writer.Dom.TempClassForSer20200817()));
                        }
                    }
                    else if (elementName == (object)z0otj)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            // As with the parameter list, the bag is attached first and filled in
                            // place, so a failure partway leaves the items read so far on the
                            // element.
                            RenraNia.Writer.Data.XMLViewStateBag bag = new RenraNia.Writer.Data.XMLViewStateBag();
                            element.z0zfk(bag);
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType bagNodeType = reader.NodeType;
                            while (bagNodeType != XmlNodeType.EndElement && bagNodeType != XmlNodeType.None)
                            {
                                if (bagNodeType == XmlNodeType.Element)
                                {
                                    if (reader.LocalName == (object)z0hsk)
                                    {
                                        // Only children with the z0hsk name become bag items; the
                                        // others are passed to the context with the bag.
                                        bag.Add(z0qdk(context, new RenraNia.Writer.Data.XMLViewStateBagItem()));
                                    }
                                    else
                                    {
                                        context.z0zfk(bag, reader.LocalName);
                                    }
                                }
                                else
                                {
                                    reader.Skip();
                                }
                                reader.MoveToContent();
                                bagNodeType = reader.NodeType;
                            }
                            // Consumes the bag's closing tag before control returns to the outer
                            // loop.
                            reader.ReadEndElement();
                        }
                    }
                    else
                    {
                        // A child whose name matches no branch is handed to the context with the
                        // element; the loop again relies on that call moving the reader past it.
                        context.z0zfk(element, elementName);
                    }
                }
                else
                {
                    reader.Skip();
                }
                // Advances over whitespace and comments between children, so nodeType reflects the
                // next element, text or the closing tag.
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            // Consumes the media element's closing tag; if the loop stopped at None because the
            // input ended, this call throws XmlException.
            reader.ReadEndElement();
            return element;
        }
    }
}
