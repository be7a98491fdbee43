using System.Xml;

namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Takes a table cell's attribute that the cell reader does not name; the reader stays on that
        /// attribute and the cell keeps its value (no other cell setting is stored in attributes).
        /// </summary>
        internal static void z0qdk(XmlReader reader, RenraNia.Writer.Dom.XTextTableCellElement cell)
        {
        }

        /// <summary>
        /// Fills the given first-page footer from the element under the reader, as the first-page
        /// header reader does.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextDocumentFooterForFirstPageElement element)
        {
            return ReadFirstPagePart(serializer, element);
        }

        /// <summary>
        /// Fills the given page-info element from the element under the reader, the attributes and child
        /// elements its writer writes, and returns the same instance; the reader ends past the element.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextPageInfoElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextPageInfoElement element)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0aak)
                {
                    element.FormatString = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0urk)
                {
                    element.AutoHeight = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0opk)
                {
                    element.ValueType = (RenraNia.Writer.Dom.PageInfoValueType)z0ZzZzcmk.z0zfk(reader.Value, z0qij);
                }
                else if (name == (object)z0jnj)
                {
                    element.SpecifyPageIndexTextList = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0vrj)
                {
                    element.ChangePageIndexMidway = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (name == (object)z0yuj)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0wgj)
                {
                    element.DisplayFormat = z0ZzZzgpj<RenraNia.Drawing.ParagraphListStyle>.z0zfk(reader.Value);
                }
                else if (name == (object)z0cik)
                {
                    element.z0gdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0unj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0gbk)
                {
                    element.z0hdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    element.z0fdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0tzk)
                {
                    element.z0ldk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0ock)
                {
                    element.Name = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0cck)
                {
                    element.PageIndexFix = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0hyj)
                {
                    element.z0kdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0xoj)
                {
                    element.z0jdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0dvk)
                {
                    element.z0zfk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(reader.Value);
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
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0uuk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                        }
                    }
                    else if (elementName == (object)z0ppk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource()));
                        }
                    }
                    else if (elementName == (object)z0lqk)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.LinkInfo = z0qdk(serializer, new RenraNia.Common.HyperlinkInfo());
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
                            element.z0zfk(z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList()));
                        }
                    }
                    else if (elementName == (object)z0nej_caldavel20250110151206)
                    {
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            element.ScriptItems = z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList());
                        }
                    }
                    else if (elementName == (object)z0uzk)
                    {
                        // The list holds one z0eck child per page index setting.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                        }
                        else
                        {
                            RenraNia.Writer.Dom.SpecifyPageIndexInfoList list = new RenraNia.Writer.Dom.SpecifyPageIndexInfoList();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            XmlNodeType itemType = reader.NodeType;
                            while (itemType != XmlNodeType.EndElement && itemType != XmlNodeType.None)
                            {
                                if (itemType == XmlNodeType.Element && reader.LocalName == (object)z0eck)
                                {
                                    list.Add(z0qdk(serializer, new RenraNia.Writer.Dom.SpecifyPageIndexInfo()));
                                }
                                else
                                {
                                    reader.Skip();
                                }
                                reader.MoveToContent();
                                itemType = reader.NodeType;
                            }
                            reader.ReadEndElement();
                            element.SpecifyPageIndexs = list;
                        }
                    }
                    else
                    {
                        serializer.z0zfk(element, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return element;
        }

        /// <summary>
        /// Meets a root element of neither document name; nothing is read from it, so the loader returns no
        /// document.
        /// </summary>
        internal static void z0qdk(object owner, string elementName)
        {
        }

        /// <summary>
        /// Writes a list binding as the attributes its reader reads: the flags only when they differ from
        /// their defaults, the next target through its name table.
        /// </summary>
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.LinkListBindingInfo info)
        {
            if (info.AutoSetFirstItems)
            {
                writer.z0kdk(z0btk, info.AutoSetFirstItems);
            }
            if (!info.AutoUpdateTargetElement)
            {
                writer.z0kdk(z0mij, info.AutoUpdateTargetElement);
            }
            if (info.IsRoot)
            {
                writer.z0kdk(z0lak, info.IsRoot);
            }
            if (info.NextTarget != 0)
            {
                writer.z0ldk(z0eqk, z0qdk(info.NextTarget));
            }
            writer.z0ldk(z0pij, info.NextTargetID);
            writer.z0ldk(z0yzk_caldavel20250110151206, info.ProviderName);
            writer.z0ldk(z0iaj, info.UserFlag);
        }

        /// <summary>
        /// Fills the given comment from the element under the reader, the attributes and the attribute list
        /// its writer writes, and returns the same instance; the reader ends past the element.
        /// </summary>
        internal static RenraNia.Writer.Dom.DocumentComment z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.DocumentComment comment)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0wak)
                {
                    comment.BindingUserTrack = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0vyj)
                {
                    comment.BorderColor = z0ZzZzxbj.z0zfk(reader.Value, System.Drawing.Color.Red);
                }
                else if (name == (object)z0jok)
                {
                    comment.ForeColor = z0ZzZzxbj.z0zfk(reader.Value, System.Drawing.Color.Black);
                }
                else if (name == (object)z0cgj)
                {
                    comment.ID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0usk)
                {
                    comment.CreatorIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0ntj)
                {
                    comment.AuthorID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0bwj)
                {
                    comment.BackColor = z0ZzZzxbj.z0zfk(reader.Value, System.Drawing.Color.Empty);
                }
                else if (name == (object)z0ioj)
                {
                    comment.Author = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0snj)
                {
                    comment.SetCreationTime(z0ZzZzcmk.z0kdk(reader.Value));
                }
                else if (name == (object)z0xsk)
                {
                    comment.Text = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0eck)
                {
                    comment.Index = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0tbj)
                {
                    comment.Title = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    comment.Visible = XmlConvert.ToBoolean(reader.Value);
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return comment;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0uuk && !reader.IsEmptyElement)
                    {
                        comment.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                    }
                    else
                    {
                        serializer.z0zfk(comment, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return comment;
        }

        /// <summary>
        /// Fills the given rectangle from the element under the reader, the attributes and the own style its
        /// writer writes (the internal format's ellipse reader sets the same members), and returns it.
        /// </summary>
        internal static RenraNia.ShapeEditor.Dom.ShapeRectangleElement z0qdk(z0ZzZzxmk serializer, RenraNia.ShapeEditor.Dom.ShapeRectangleElement rect)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0zwj)
                {
                    rect.z0jdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0xik)
                {
                    rect.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    rect.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    rect.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0aik)
                {
                    rect.z0zfk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0pok)
                {
                    rect.z0kdk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0cgj)
                {
                    ((RenraNia.ShapeEditor.Dom.ShapeElement)rect).z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0mwj)
                {
                    rect.Resizeable = XmlConvert.ToBoolean(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    rect.z0kdk(XmlConvert.ToBoolean(reader.Value));
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return rect;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0ynj && !reader.IsEmptyElement)
                    {
                        rect.z0zfk(z0qdk(serializer, new RenraNia.Drawing.ContentStyle()));
                    }
                    else
                    {
                        serializer.z0zfk(rect, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return rect;
        }

        /// <summary>
        /// Fills the given shape element from the element under the reader, the attributes and the own style
        /// its writer writes, and returns it.
        /// </summary>
        internal static RenraNia.ShapeEditor.Dom.ShapeElement z0qdk(z0ZzZzxmk serializer, RenraNia.ShapeEditor.Dom.ShapeElement value)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0cgj)
                {
                    value.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    value.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0nck)
                {
                    value.z0kdk(XmlConvert.ToBoolean(reader.Value));
                }
            }
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return value;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == (object)z0ynj && !reader.IsEmptyElement)
                    {
                        value.z0zfk(z0qdk(serializer, new RenraNia.Drawing.ContentStyle()));
                    }
                    else
                    {
                        serializer.z0zfk(value, reader.LocalName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return value;
        }

        /// <summary>
        /// Fills the given medical expression element from the element under the reader, the attributes, lists
        /// and values its writer writes, and returns it; the reader ends past the element.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextNewMedicalExpressionElement z0qdk(z0ZzZzxmk serializer, RenraNia.Writer.Dom.XTextNewMedicalExpressionElement element)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                string name = reader.LocalName;
                if (name == (object)z0cgj)
                {
                    ((RenraNia.Writer.Dom.XTextElement)element).ID = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ptk)
                {
                    element.z0kdk(z0ZzZzcmk.z0jdk(reader.Value));
                }
                else if (name == (object)z0rzk)
                {
                    element.ContentReadonly = (RenraNia.Writer.ContentReadonlyState)z0ZzZzcmk.z0zfk(reader.Value, z0gpj);
                }
                else if (name == (object)z0yuj)
                {
                    element.z0zfk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0cik)
                {
                    element.EmitDataFieldName = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0unj)
                {
                    element.z0ldk(XmlConvert.ToBoolean(reader.Value));
                }
                else if (name == (object)z0gbk)
                {
                    element.z0hdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0qmk)
                {
                    element.z0zfk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0mrk)
                {
                    element.ExpressionStyle = (RenraNia.Writer.MedicalExpression.DCMedicalExpressionStyle)z0ZzZzcmk.z0zfk(reader.Value, z0cpk);
                }
                else if (name == (object)z0zwj)
                {
                    element.Height = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0xfj)
                {
                    element.JavaScriptForClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0tzk)
                {
                    element.JavaScriptForDoubleClick = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0ock)
                {
                    element.Name = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0sdj)
                {
                    element.z0ldk(z0ZzZzcmk.z0ldk(reader.Value));
                }
                else if (name == (object)z0iak)
                {
                    element.OffsetY = z0ZzZzcmk.z0ldk(reader.Value);
                }
                else if (name == (object)z0gbj_caldavel20250110151206)
                {
                    element.PrintVisibility = (RenraNia.Writer.ElementVisibility)z0ZzZzcmk.z0zfk(reader.Value, z0fej);
                }
                else if (name == (object)z0hyj)
                {
                    element.z0kdk(serializer.z0zfk(reader.Value));
                }
                else if (name == (object)z0agj)
                {
                    element.StyleIndex = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0xsk)
                {
                    element.Text = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0xoj)
                {
                    element.ToolTip = serializer.z0zfk(reader.Value);
                }
                else if (name == (object)z0dvk)
                {
                    element.UserFlags = z0ZzZzcmk.z0jdk(reader.Value);
                }
                else if (name == (object)z0gnj_caldavel20250110151206)
                {
                    element.VAlign = (RenraNia.Drawing.VerticalAlignStyle)z0ZzZzcmk.z0zfk(reader.Value, z0srj);
                }
                else if (name == (object)z0kyj)
                {
                    element.ValueExpression = serializer.z0zfk(reader.Value);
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
            reader.MoveToElement();
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return element;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            XmlNodeType nodeType = reader.NodeType;
            while (nodeType != XmlNodeType.EndElement && nodeType != XmlNodeType.None)
            {
                if (nodeType == XmlNodeType.Element)
                {
                    string elementName = reader.LocalName;
                    if (elementName == (object)z0uuk && !reader.IsEmptyElement)
                    {
                        element.Attributes = z0qdk(serializer, new RenraNia.Writer.Dom.XAttributeList());
                    }
                    else if (elementName == (object)z0ppk && !reader.IsEmptyElement)
                    {
                        element.EmitDataSource = z0qdk(serializer, new RenraNia.Writer.Data.DCEmitDataSource());
                    }
                    else if (elementName == (object)z0lqk && !reader.IsEmptyElement)
                    {
                        element.LinkInfo = z0qdk(serializer, new RenraNia.Common.HyperlinkInfo());
                    }
                    else if (elementName == (object)z0mnj && !reader.IsEmptyElement)
                    {
                        element.PropertyExpressions = z0qdk(serializer, new RenraNia.Writer.Dom.PropertyExpressionInfoList());
                    }
                    else if (elementName == (object)z0nej_caldavel20250110151206 && !reader.IsEmptyElement)
                    {
                        element.ScriptItems = z0qdk(serializer, new RenraNia.Writer.Script.VBScriptItemList());
                    }
                    else if (elementName == (object)z0ygj && !reader.IsEmptyElement)
                    {
                        // One z0uoj child per value.
                        RenraNia.Writer.MedicalExpression.MedicalExpressionValueList values = new RenraNia.Writer.MedicalExpression.MedicalExpressionValueList();
                        reader.ReadStartElement();
                        reader.MoveToContent();
                        XmlNodeType itemType = reader.NodeType;
                        while (itemType != XmlNodeType.EndElement && itemType != XmlNodeType.None)
                        {
                            if (itemType == XmlNodeType.Element && reader.LocalName == (object)z0uoj)
                            {
                                values.Add(z0qdk(serializer, new RenraNia.Common.DCNameValueItem()));
                            }
                            else
                            {
                                reader.Skip();
                            }
                            reader.MoveToContent();
                            itemType = reader.NodeType;
                        }
                        reader.ReadEndElement();
                        element.Values = values;
                    }
                    else
                    {
                        serializer.z0zfk(element, elementName);
                    }
                }
                reader.MoveToContent();
                nodeType = reader.NodeType;
            }
            reader.ReadEndElement();
            return element;
        }

        /// <summary>
        /// Fills a name/value item from the attributes its writer writes (name under z0ock, value under z0uoj)
        /// and returns it; the reader ends past the element.
        /// </summary>
        internal static RenraNia.Common.DCNameValueItem z0qdk(z0ZzZzxmk serializer, RenraNia.Common.DCNameValueItem item)
        {
            XmlReader reader = serializer.z0jdk();
            while (reader.MoveToNextAttribute())
            {
                if (reader.LocalName == (object)z0ock)
                {
                    item.Name = serializer.z0zfk(reader.Value);
                }
                else if (reader.LocalName == (object)z0uoj)
                {
                    item.z0zfk(serializer.z0zfk(reader.Value));
                }
            }
            reader.MoveToElement();
            reader.Skip();
            return item;
        }
    }
}
