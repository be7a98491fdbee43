using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Windows.Forms;

namespace zzz {
    public partial class DocumentXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Builds a DCTimeLineParameter from the current element. Name comes from an attribute and
        /// Value from the element's text. isNullable and checkType are accepted but never consulted
        /// here.
        /// </summary>
        protected internal global::RenraNia.TemperatureChart.DCTimeLineParameter z0fsk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            global::RenraNia.TemperatureChart.DCTimeLineParameter o = new global::RenraNia.TemperatureChart.DCTimeLineParameter();
            // Attributes are read before the element is entered. An attribute other than the one
            // matched is ignored silently.
            for (;reader.MoveToNextAttribute();) {
                string localName1 = reader.LocalName;
                // This compares references, not text. It matches only when the field holds the
                // same string instance the reader returns for this name, such as one added to the
                // reader's NameTable. An equal string held as a separate instance would never
                // match.
                if (localName1 == (object)(this.z0oyj)) {
                    o.Name = reader.Value;
                    continue;
                }
            }
            // The reader must go back from the last attribute to the element, because
            // IsEmptyElement and ReadStartElement refer to the element node.
            reader.MoveToElement();
            // A self-closing element yields an object with at most Name set and Value left
            // unchanged.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int readerCount2 = 0;
            int num1 = base.ReaderCount;
            System.Xml.XmlNodeType nodeType1 = reader.NodeType;
            for (;((nodeType1 != System.Xml.XmlNodeType.EndElement) 
                        && (System.Xml.XmlNodeType.None != nodeType1));) {
                // s is reset on every pass, so each text run replaces Value instead of appending
                // to it. With mixed content, Value keeps only the text read last.
                string s = null;
                if ((reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Child elements are not part of this type. UnknownNode reports them, and the
                    // loop carries on.
                    base.UnknownNode(o, reader.LocalName);
                }
                else if ((!((reader.NodeType != System.Xml.XmlNodeType.Text) 
                                && ((reader.NodeType != System.Xml.XmlNodeType.CDATA) 
                                    && (reader.NodeType != System.Xml.XmlNodeType.Whitespace)))
                                || (reader.NodeType == System.Xml.XmlNodeType.SignificantWhitespace))) {
                    // Text, CDATA, whitespace and significant whitespace are all accepted as the
                    // value.
                    s = this.ReadString(s, false);
                    o.Value = s;
                }
                else {
                    base.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                // This guards against a loop in which the reader stops moving forward. Every
                // branch above must consume its node.
                base.CheckReaderCount(ref readerCount2, ref num1);
                nodeType1 = reader.NodeType;
            }
            // This consumes the closing tag, so the caller's reader sits after this element.
            base.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps stored text to a TextUnderlineStyle. Unrecognised text gives None. A null value
        /// throws ArgumentNullException from Dictionary.TryGetValue.
        /// </summary>
        protected internal global::RenraNia.Drawing.TextUnderlineStyle z0odk(string value) {
            // The table is built lazily on first use. The null check sits outside the lock, so two
            // threads that arrive together may each build a table with the same contents, and the
            // later assignment stands.
            if ((zzz.DocumentXmlSerializationReader.z0fyj == null)) {
                lock (z0wnj) {
                    global::System.Collections.Generic.Dictionary<string, global::RenraNia.Drawing.TextUnderlineStyle> d1 = new System.Collections.Generic.Dictionary<string, global::RenraNia.Drawing.TextUnderlineStyle>();
                    // Dictionary.Add throws on a duplicate key. If any two of these string
                    // constants were equal, building the table would fail on first use.
                    d1.Add(global::zzz.z0ZzZzoxg.z0tsk, global::RenraNia.Drawing.TextUnderlineStyle.None);
                    d1.Add(global::zzz.z0ZzZzuxg.z0jak, global::RenraNia.Drawing.TextUnderlineStyle.Single);
                    d1.Add(global::zzz.z0ZzZzflf.z0qdk, global::RenraNia.Drawing.TextUnderlineStyle.Thick);
                    d1.Add(global::zzz.z0ZzZzbkf.z0kdk, global::RenraNia.Drawing.TextUnderlineStyle.Dash);
                    d1.Add(global::zzz.z0ZzZzpkf.z0xsk, global::RenraNia.Drawing.TextUnderlineStyle.Dot);
                    d1.Add(global::zzz.z0ZzZzbjf.z0jdk, global::RenraNia.Drawing.TextUnderlineStyle.DashDot);
                    d1.Add(global::zzz.z0ZzZzakf.z0hsk, global::RenraNia.Drawing.TextUnderlineStyle.DashDotDot);
                    d1.Add(global::zzz.z0ZzZzilf.z0wak, global::RenraNia.Drawing.TextUnderlineStyle.Double);
                    d1.Add(global::zzz.z0ZzZzcxg.z0hsk, global::RenraNia.Drawing.TextUnderlineStyle.Wavy);
                    d1.Add(global::zzz.z0ZzZzxkf.z0pak, global::RenraNia.Drawing.TextUnderlineStyle.WavyDouble);
                    d1.Add(global::zzz.z0ZzZzfhf.z0idk, global::RenraNia.Drawing.TextUnderlineStyle.WavyHeavy);
                    // The field is assigned only after every entry is added. A thread that sees a
                    // non-null table sees it complete.
                    zzz.DocumentXmlSerializationReader.z0fyj = d1;
                }
            }
            global::RenraNia.Drawing.TextUnderlineStyle value1 = global::RenraNia.Drawing.TextUnderlineStyle.None;
            if (zzz.DocumentXmlSerializationReader.z0fyj.TryGetValue(value, out
                    value1)) {
                return value1;
            }
            return global::RenraNia.Drawing.TextUnderlineStyle.None;
        }
        
        /// <summary>
        /// Returns one shared instance for each distinct string value in this reader, so repeated
        /// values such as names or formats share memory. For example, reading the same text twice
        /// returns the first instance both times.
        /// </summary>
        private string z0pdk(string value) {
            // Null and empty strings pass through as they are. A null key would throw in the
            // dictionary.
            if (((value == null) 
                        || (value.Length == 0))) {
                return value;
            }
            string s = value;
            // TryGetValue sets s to null on a miss, so s must be reassigned to value below.
            if ((this.z0flj.TryGetValue(value, out s) == false)) {
                // The cache only grows, by one entry for each distinct string seen during the
                // reader's lifetime.
                this.z0flj[value] = value;
                s = value;
            }
            return s;
        }
        
        /// <summary>
        /// Maps stored text to a ChartStyleConsts. String == compares by value here, unlike the
        /// element-name checks. Null or unknown text gives Default.
        /// </summary>
        protected internal global::RenraNia.Chart.ChartStyleConsts z0mdk(string value) {
            string s = value;
            if ((s == global::zzz.z0ZzZzfgf.z0cdk)) {
                return global::RenraNia.Chart.ChartStyleConsts.Default;
            }
            if ((s == global::zzz.z0ZzZzjkf.z0csk)) {
                return global::RenraNia.Chart.ChartStyleConsts.Bar;
            }
            if ((s == global::zzz.z0ZzZzaxg.z0tsk)) {
                return global::RenraNia.Chart.ChartStyleConsts.Line;
            }
            if ((s == global::zzz.z0ZzZzqkf.z0xak)) {
                return global::RenraNia.Chart.ChartStyleConsts.Point;
            }
            return global::RenraNia.Chart.ChartStyleConsts.Default;
        }
        
        /// <summary>
        /// Maps stored text to a ResizeableType. Null or unknown text gives FixSize, which is also
        /// the value for its own constant.
        /// </summary>
        protected internal global::RenraNia.WinForms.ResizeableType z0ndk(string value) {
            string s = value;
            if ((s == global::zzz.z0ZzZzuzg.z0ssk)) {
                return global::RenraNia.WinForms.ResizeableType.FixSize;
            }
            if ((s == global::zzz.z0ZzZzrlf.z0edk)) {
                return global::RenraNia.WinForms.ResizeableType.Width;
            }
            if ((s == global::zzz.z0ZzZzfhf.z0odk)) {
                return global::RenraNia.WinForms.ResizeableType.Height;
            }
            if ((s == global::zzz.z0ZzZztlf.z0tak)) {
                return global::RenraNia.WinForms.ResizeableType.WidthAndHeight;
            }
            return global::RenraNia.WinForms.ResizeableType.FixSize;
        }
        
        /// <summary>
        /// Picks the reader for a concrete container type from xsi:type and returns that result. It
        /// returns null when checkType is false, when the element carries no xsi:type, when the
        /// type is the one tested first, or when the type matches none of the listed names. Only
        /// the local name is compared; the namespace of the type is ignored.
        /// </summary>
        protected internal global::RenraNia.Writer.Dom.XTextContainerElement z0dsk(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName qualifiedName1 = null;
            if (checkType) {
                // GetXsiType reads the xsi:type attribute of the current element, or returns null
                // when the element has none.
                qualifiedName1 = base.GetXsiType();
            }
            if (checkType) {
                string localName;
				if ((qualifiedName1 == null)) localName = null;
				else localName = qualifiedName1.Name;
                // A missing type name and the name in z0qok both give null rather than an object.
                if (((localName == null) 
                            || (localName == (object)(this.z0qok)))) {
                    return null;
                }
                // The first reference match wins. Each name field must be a distinct instance for
                // the branches to stay separate.
                if (localName == (object)(this.z0rbk_jiejie20250110151206)) {
                    // The type is already resolved, so the concrete reader is called with
                    // checkType false to skip a second xsi:type check.
                    return this.z0tqk(isNullable, false);
                }
                if (localName == (object)(this.z0tpj)) {
                    return this.z0dqk(isNullable, false);
                }
                if (localName == (object)(this.z0ruj)) {
                    return this.z0ydk(isNullable, false);
                }
                if (localName == (object)(this.z0rrj)) {
                    return this.z0pdk(isNullable, false);
                }
                if (localName == (object)(this.z0eij)) {
                    return this.z0qsk(isNullable, false);
                }
                if (localName == (object)(this.z0jxk)) {
                    return this.z0bak(isNullable, false);
                }
                if (localName == (object)(this.z0kik)) {
                    return this.z0nsk(isNullable, false);
                }
                if (localName == (object)(this.z0xlj)) {
                    return this.z0wdk(isNullable, false);
                }
                if (localName == (object)(this.z0xqj)) {
                    return this.z0zfk(isNullable, false);
                }
                if (localName == (object)(this.z0auk)) {
                    return this.z0vsk(isNullable, false);
                }
                if (localName == (object)(this.z0epj)) {
                    return this.z0rdk(isNullable, false);
                }
                if (localName == (object)(this.z0gmk)) {
                    return this.z0yak(isNullable, false);
                }
                if (localName == (object)(this.z0lkh)) {
                    return this.z0cdk(isNullable, false);
                }
                if (localName == (object)(this.z0lok)) {
                    return this.z0ndk(isNullable, false);
                }
                if (localName == (object)(this.z0dij)) {
                    return this.z0uwk(isNullable, false);
                }
                if (localName == (object)(this.z0awj)) {
                    return this.z0kdk(isNullable, false);
                }
                if (localName == (object)(this.z0kgj)) {
                    return this.z0tek(isNullable, false);
                }
                if (localName == (object)(this.z0gcj_jiejie20250110151206)) {
                    return this.z0zqk(isNullable, false);
                }
                if (localName == (object)(this.z0ofj)) {
                    return this.z0ldk(isNullable, false);
                }
                if (localName == (object)(this.z0cqj)) {
                    return this.z0idk(isNullable, false);
                }
                if (localName == (object)(this.z0ayk)) {
                    return this.z0oqk(isNullable, false);
                }
                if (localName == (object)(this.z0uvj)) {
                    return this.z0sqk(isNullable, false);
                }
                if (localName == (object)(this.z0swj)) {
                    return this.z0gdk(isNullable, false);
                }
                // An unrecognised type name returns null without consuming the element. The caller
                // must deal with the reader position.
                return null;
            }
            return null;
        }
        
        /// <summary>
        /// Builds an XTextPageInfoElement. StyleIndex comes from an attribute, and every other
        /// property comes from child elements that may appear in any order. A scalar element that
        /// appears twice keeps its last value.
        /// </summary>
        protected internal global::RenraNia.Writer.Dom.XTextPageInfoElement z0ssk(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            global::RenraNia.Writer.Dom.XTextPageInfoElement o = new global::RenraNia.Writer.Dom.XTextPageInfoElement();
            for (;reader.MoveToNextAttribute();) {
                string localName1 = reader.LocalName;
                if (localName1 == (object)(this.z0avk)) {
                    // XmlConvert.ToInt32 throws FormatException on non-numeric text and
                    // OverflowException outside the Int32 range. Both abort the read.
                    o.StyleIndex = System.Xml.XmlConvert.ToInt32(reader.Value);
                    continue;
                }
            }
            reader.MoveToElement();
            // A self-closing element leaves every property except StyleIndex at its constructor
            // value.
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int readerCount2 = 0;
            int num1 = base.ReaderCount;
            System.Xml.XmlNodeType nodeType1 = reader.NodeType;
            // Each branch must leave the reader past the child it handled, or CheckReaderCount
            // below will trip.
            for (;((nodeType1 != System.Xml.XmlNodeType.EndElement) 
                        && (System.Xml.XmlNodeType.None != nodeType1));) {
                if ((nodeType1 == System.Xml.XmlNodeType.Element)) {
                    string localName2 = reader.LocalName;
                    if (localName2 == (object)(this.z0moj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // An existing list is reused and appended to, so a repeated list
                            // element adds items instead of replacing them.
                            if ((o.Attributes == null)) {
                                o.Attributes = new global::RenraNia.Writer.Dom.XAttributeList();
                            }
                            global::RenraNia.Writer.Dom.XAttributeList o1 = o.Attributes;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int readerCount3 = 0;
                            int num2 = base.ReaderCount;
                            System.Xml.XmlNodeType nodeType2 = reader.NodeType;
                            for (;((nodeType2 != System.Xml.XmlNodeType.EndElement) 
                                        && (System.Xml.XmlNodeType.None != nodeType2));) {
                                if ((nodeType2 == System.Xml.XmlNodeType.Element)) {
                                    // Only children with this name become attributes. Any other
                                    // child is reported as unknown and not added.
                                    if (reader.LocalName == (object)(this.z0ljh)) {
                                        if ((o1 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            // Each item is read as nullable with its xsi:type
                                            // checked, so a derived item type can be stored in the
                                            // list.
                                            o1.Add(this.z0hqk(true, true));
                                        }
                                    }
                                    else {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref readerCount3, ref num2);
                                nodeType2 = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName2 == (object)(this.z0yck)) {
                        // For value-typed settings, a self-closing element is skipped and the
                        // property keeps its current value instead of failing to parse an empty
                        // string.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.z0kdk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (localName2 == (object)(this.z0hfj)) {
                        ((global::RenraNia.Writer.Dom.XTextElement)(o)).ID = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName2 == (object)(this.z0rxj)) {
                        // String settings are not guarded for self-closing elements.
                        // ReadElementString yields an empty string, which z0pdk returns unchanged.
                        o.z0hdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName2 == (object)(this.z0suj)) {
                        o.z0jdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName2 == (object)(this.z0lwj)) {
                        o.z0gdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName2 == (object)(this.z0zhj)) {
                        o.z0zfk(this.z0zwk(false, true));
                    }
                    else if (localName2 == (object)(this.z0jlh)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.z0ldk(global::zzz.z0ZzZzknk.z0kdk(reader.ReadElementString()));
                        }
                    }
                    else if (localName2 == (object)(this.z0hmk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.Angle = global::zzz.z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0fbj)) {
                        // The layering order text goes through z0vdk and is stored as the enum's
                        // integer value. Unknown text stores the value of Normal.
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.ZOrderStyle = this.z0vdk(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0llh)) {
                        o.z0fdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName2 == (object)(this.z0ctk)) {
                        o.z0ldk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName2 == (object)(this.z0dpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The expression list is read through z0edk and assigned through
                            // z0zfk. The list is created only when absent, so repeated list
                            // elements append.
                            if ((o.z0edk() == null)) {
                                o.z0zfk(new global::RenraNia.Writer.Dom.PropertyExpressionInfoList());
                            }
                            global::RenraNia.Writer.Dom.PropertyExpressionInfoList o2 = o.z0edk();
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int readerCount4 = 0;
                            int num3 = base.ReaderCount;
                            System.Xml.XmlNodeType nodeType3 = reader.NodeType;
                            for (;((nodeType3 != System.Xml.XmlNodeType.EndElement) 
                                        && (System.Xml.XmlNodeType.None != nodeType3));) {
                                if ((nodeType3 == System.Xml.XmlNodeType.Element)) {
                                    // Expression items and script items use the same child element
                                    // name. The enclosing element decides which list an item
                                    // joins.
                                    if (reader.LocalName == (object)(this.z0hjj)) {
                                        if ((o2 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            o2.Add(this.z0fqk(true, true));
                                        }
                                    }
                                    else {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref readerCount4, ref num3);
                                nodeType3 = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName2 == (object)(this.z0jfj)) {
                        o.ValueExpression = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName2 == (object)(this.z0mek)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // XmlConvert.ToBoolean accepts only true, false, 1 and 0, ignoring
                            // surrounding whitespace. Other text throws FormatException.
                            o.Visible = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0rrk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.PrintVisibility = this.z0qsk(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0qtk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // The null check reads ScriptItems but assigns through the ScriptItems setter. Both
                            // must refer to the same storage, or o3 below stays null and every
                            // item is skipped.
                            if ((o.ScriptItems == null)) {
                                o.ScriptItems = new global::RenraNia.Writer.Script.VBScriptItemList();
                            }
                            global::RenraNia.Writer.Script.VBScriptItemList o3 = o.ScriptItems;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int readerCount5 = 0;
                            int num4 = base.ReaderCount;
                            System.Xml.XmlNodeType nodeType4 = reader.NodeType;
                            for (;((nodeType4 != System.Xml.XmlNodeType.EndElement) 
                                        && (System.Xml.XmlNodeType.None != nodeType4));) {
                                if ((nodeType4 == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0hjj)) {
                                        if ((o3 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            o3.Add(this.z0iek(true, true));
                                        }
                                    }
                                    else {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref readerCount5, ref num4);
                                nodeType4 = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName2 == (object)(this.z0wpj)) {
                        // LinkInfo is read as not nullable, with its xsi:type checked.
                        o.LinkInfo = this.z0sak(false, true);
                    }
                    else if (localName2 == (object)(this.z0vpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.ContentReadonly = this.z0hqk(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0bpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.z0zfk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (localName2 == (object)(this.z0tdj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.z0zfk(System.Xml.XmlConvert.ToInt32(reader.ReadElementString()));
                        }
                    }
                    else if (localName2 == (object)(this.z0kxj)) {
                        o.z0zfk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName2 == (object)(this.z0oyj)) {
                        o.Name = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName2 == (object)(this.z0mik)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.z0ldk(System.Xml.XmlConvert.ToBoolean(reader.ReadElementString()));
                        }
                    }
                    else if (localName2 == (object)(this.z0xaj_jiejie20250110151206)) {
                        o.z0kdk(this.z0pdk(reader.ReadElementString()));
                    }
                    else if (localName2 == (object)(this.z0lcj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Page-index entries accumulate in the existing list, following the
                            // same append rule as the other lists.
                            if ((o.SpecifyPageIndexs == null)) {
                                o.SpecifyPageIndexs = new global::RenraNia.Writer.Dom.SpecifyPageIndexInfoList();
                            }
                            global::RenraNia.Writer.Dom.SpecifyPageIndexInfoList o4 = o.SpecifyPageIndexs;
                            reader.ReadStartElement();
                            reader.MoveToContent();
                            int readerCount6 = 0;
                            int num5 = base.ReaderCount;
                            System.Xml.XmlNodeType nodeType5 = reader.NodeType;
                            for (;((nodeType5 != System.Xml.XmlNodeType.EndElement) 
                                        && (System.Xml.XmlNodeType.None != nodeType5));) {
                                if ((nodeType5 == System.Xml.XmlNodeType.Element)) {
                                    if (reader.LocalName == (object)(this.z0yxk)) {
                                        if ((o4 == null)) {
                                            reader.Skip();
                                        }
                                        else {
                                            o4.Add(this.z0tak(true, true));
                                        }
                                    }
                                    else {
                                        base.UnknownNode(null, reader.LocalName);
                                    }
                                }
                                else {
                                    base.UnknownNode(null, reader.LocalName);
                                }
                                reader.MoveToContent();
                                base.CheckReaderCount(ref readerCount6, ref num5);
                                nodeType5 = reader.NodeType;
                            }
                            base.ReadEndElement();
                        }
                    }
                    else if (localName2 == (object)(this.z0kkh)) {
                        // Width and Height have no self-closing guard. An empty element reaches
                        // the converter as an empty string.
                        o.Width = global::zzz.z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (localName2 == (object)(this.z0ruk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.AutoHeight = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0tvj)) {
                        o.Height = global::zzz.z0ZzZzknk.z0kdk(reader.ReadElementString());
                    }
                    else if (localName2 == (object)(this.z0gpj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // PageIndexFix must be a valid Int32 when present. An absent element
                            // leaves the constructor value in place.
                            o.PageIndexFix = System.Xml.XmlConvert.ToInt32(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0cpk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.ChangePageIndexMidway = System.Xml.XmlConvert.ToBoolean(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0brk)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.ValueType = this.z0cqk(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0mvj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.DisplayFormat = this.z0lak_jiejie20250110151206(reader.ReadElementString());
                        }
                    }
                    else if (localName2 == (object)(this.z0tlj_jiejie20250110151206)) {
                        o.FormatString = this.z0pdk(reader.ReadElementString());
                    }
                    else if (localName2 == (object)(this.z0afj)) {
                        o.SpecifyPageIndexTextList = this.z0pdk(reader.ReadElementString());
                    }
                    else {
                        // Unknown children are reported against the object being built and then
                        // passed over, so documents with extra elements still load.
                        base.UnknownNode(o, localName2);
                    }
                }
                else {
                    base.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                base.CheckReaderCount(ref readerCount2, ref num1);
                nodeType1 = reader.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps stored text to a DateTimePrecisionMode. It follows the same lazily built table
        /// pattern as the underline mapping: unknown text gives NoLimited and null throws
        /// ArgumentNullException.
        /// </summary>
        protected internal global::RenraNia.TemperatureChart.DateTimePrecisionMode z0bdk(string value) {
            if ((zzz.DocumentXmlSerializationReader.z0uxk == null)) {
                lock (z0wnj) {
                    global::System.Collections.Generic.Dictionary<string, global::RenraNia.TemperatureChart.DateTimePrecisionMode> d1 = new System.Collections.Generic.Dictionary<string, global::RenraNia.TemperatureChart.DateTimePrecisionMode>();
                    d1.Add(global::zzz.z0ZzZzaff.z0qak, global::RenraNia.TemperatureChart.DateTimePrecisionMode.NoLimited);
                    d1.Add(global::zzz.z0ZzZzklf.z0isk, global::RenraNia.TemperatureChart.DateTimePrecisionMode.Second);
                    d1.Add(global::zzz.z0ZzZzfkf.z0fak, global::RenraNia.TemperatureChart.DateTimePrecisionMode.Minute);
                    d1.Add(global::zzz.z0ZzZzajf.z0tdk, global::RenraNia.TemperatureChart.DateTimePrecisionMode.Hour);
                    d1.Add(global::zzz.z0ZzZzgff.z0ldk, global::RenraNia.TemperatureChart.DateTimePrecisionMode.Day);
                    d1.Add(global::zzz.z0ZzZzfjf.z0jsk, global::RenraNia.TemperatureChart.DateTimePrecisionMode.Month);
                    d1.Add(global::zzz.z0ZzZzzkf.z0iak, global::RenraNia.TemperatureChart.DateTimePrecisionMode.Year);
                    // The table is published only after all seven entries are added.
                    zzz.DocumentXmlSerializationReader.z0uxk = d1;
                }
            }
            global::RenraNia.TemperatureChart.DateTimePrecisionMode value2 = global::RenraNia.TemperatureChart.DateTimePrecisionMode.NoLimited;
            if (zzz.DocumentXmlSerializationReader.z0uxk.TryGetValue(value, out
                    value2)) {
                return value2;
            }
            return global::RenraNia.TemperatureChart.DateTimePrecisionMode.NoLimited;
        }
        
        /// <summary>
        /// Builds an XImageValue from child elements only. Attributes on the element are not read.
        /// </summary>
        protected internal global::RenraNia.Drawing.XImageValue z0ask(bool isNullable, bool checkType) {
            System.Xml.XmlReader reader = this.Reader;
            global::RenraNia.Drawing.XImageValue o = new global::RenraNia.Drawing.XImageValue();
            // The reader may be sitting on an attribute of the caller's element, so it is moved
            // back before testing for emptiness.
            reader.MoveToElement();
            if (reader.IsEmptyElement) {
                reader.Skip();
                return o;
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            int readerCount1 = 0;
            int num0 = base.ReaderCount;
            System.Xml.XmlNodeType nodeType1 = reader.NodeType;
            for (;((nodeType1 != System.Xml.XmlNodeType.EndElement) 
                        && (System.Xml.XmlNodeType.None != nodeType1));) {
                if ((nodeType1 == System.Xml.XmlNodeType.Element)) {
                    string localName1 = reader.LocalName;
                    if (localName1 == (object)(this.z0waj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            // Resolution values that are self-closing are skipped and keep the
                            // constructor values.
                            o.HorizontalResolution = global::zzz.z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (localName1 == (object)(this.z0xvj)) {
                        if (reader.IsEmptyElement) {
                            reader.Skip();
                        }
                        else {
                            o.VerticalResolution = global::zzz.z0ZzZzknk.z0kdk(reader.ReadElementString());
                        }
                    }
                    else if (localName1 == (object)(this.z0bek)) {
                        // Reading the image content is delegated, and that reader must consume
                        // this whole child element for the loop to advance.
                        global::zzz.z0ZzZzcmk.z0zfk(reader, o);
                    }
                    else {
                        base.UnknownNode(o, localName1);
                    }
                }
                else {
                    base.UnknownNode(o, reader.LocalName);
                }
                reader.MoveToContent();
                base.CheckReaderCount(ref readerCount1, ref num0);
                nodeType1 = reader.NodeType;
            }
            base.ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Maps stored text to an ElementZOrderStyle by value comparison. Null or unknown text
        /// gives Normal.
        /// </summary>
        protected internal global::RenraNia.Writer.Dom.ElementZOrderStyle z0vdk(string value) {
            string s = value;
            if ((s == global::zzz.z0ZzZzczg.z0bsk)) {
                return global::RenraNia.Writer.Dom.ElementZOrderStyle.Normal;
            }
            if ((s == global::zzz.z0ZzZzojf.z0mdk)) {
                return global::RenraNia.Writer.Dom.ElementZOrderStyle.UnderText;
            }
            if ((s == global::zzz.z0ZzZzdzg.z0fdk)) {
                return global::RenraNia.Writer.Dom.ElementZOrderStyle.InFrontOfText;
            }
            return global::RenraNia.Writer.Dom.ElementZOrderStyle.Normal;
        }
    }
}
