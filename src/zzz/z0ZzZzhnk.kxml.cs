#pragma warning disable 1591

namespace zzz {
    public partial class z0ZzZzhnk {

        /// <summary>
        /// Reads a value validation style: one child element per setting, under the names the
        /// writer's z0zfk(string, string, ValueValidateStyle, bool, bool) writes them. A setting
        /// the writer left out keeps the constructor value.
        /// </summary>
        protected internal RenraNia.Common.ValueValidateStyle z0twk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Common.ValueValidateStyle result = new RenraNia.Common.ValueValidateStyle();
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return result;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string name = reader.LocalName;
                    if ((object)name == (object)this.z0snj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.Level = this.z0udk(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0wuj) {
                        result.ValueName = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0bfj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.Required = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0brk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.ValueType = this.z0zdk(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0opk) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.BinaryLength = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0eck) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.MaxLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0umj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.MinLength = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0vwj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.CheckMaxValue = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0lxj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.CheckMinValue = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0vsj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.MaxValue = System.Xml.XmlConvert.ToDouble(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0duj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.MinValue = System.Xml.XmlConvert.ToDouble(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0gvj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.CheckDecimalDigits = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0nrj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.MaxDecimalDigits = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0pgj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.DateTimeMaxValue = ToDateTime(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0eej) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.DateTimeMinValue = ToDateTime(reader.ReadElementString());
                        }
                    }
                    else if ((object)name == (object)this.z0lij) {
                        result.Range = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0qhj_jiejie20250110151206) {
                        result.RegExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0ngj) {
                        result.IncludeKeywords = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0jzj) {
                        result.ExcludeKeywords = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0hyj) {
                        result.CustomMessage = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0yxj) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            result.RequiredInvalidateFlag = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else {
                        UnknownNode(result, name);
                    }
                }
                else {
                    UnknownNode(result, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return result;
        }

        /// <summary>
        /// Reads a hyperlink: the reference, target and title child elements the writer's
        /// z0zfk(string, string, HyperlinkInfo, bool, bool) writes.
        /// </summary>
        protected internal RenraNia.Common.HyperlinkInfo z0sak(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            RenraNia.Common.HyperlinkInfo result = new RenraNia.Common.HyperlinkInfo();
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return result;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int whileIterations = 0;
            int readerCount = ReaderCount;
            System.Xml.XmlNodeType nodeType = reader.NodeType;
            while (nodeType != System.Xml.XmlNodeType.EndElement && nodeType != System.Xml.XmlNodeType.None) {
                if (nodeType == System.Xml.XmlNodeType.Element) {
                    string name = reader.LocalName;
                    if ((object)name == (object)this.z0qkh) {
                        result.Reference = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0hej) {
                        result.Target = this.z0pdk(reader.ReadElementString());
                    }
                    else if ((object)name == (object)this.z0fdj) {
                        result.Title = this.z0pdk(reader.ReadElementString());
                    }
                    else {
                        UnknownNode(result, name);
                    }
                }
                else {
                    UnknownNode(result, reader.LocalName);
                }
                reader.MoveToContent();
                CheckReaderCount(ref whileIterations, ref readerCount);
                nodeType = reader.NodeType;
            }
            ReadEndElement();
            return result;
        }
    }
}
