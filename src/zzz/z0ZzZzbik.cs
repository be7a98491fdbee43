/*
 * Base for parsed markup elements: each one keeps an attribute list, an optional style list built
 * from one attribute, its parent and its document. Parsing enters through z0jz, which reads the
 * attributes from the reader and then, for element names that take content, reads text up to the
 * matching end tag through z0bx and z0tx. Writing enters through z0yx, which first copies the
 * style list back into its attribute. It then emits the start element, the plain attributes, the
 * custom attributes as child elements and the content, in the order XmlWriter requires. The output
 * options come from the document, so it must be set before writing.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 所有XML元素的基类
    /// </summary>
    [ComVisible(false)]
    abstract internal class z0ZzZzbik : System.IDisposable
    {
        public virtual string z0ix()
        {
            return null;
        }
        protected virtual bool z0ox()
        {
            return false;
        }
        internal z0ZzZzqik z0gdk()
        {
            return bg;
        }
        public virtual z0ZzZzvik z0dz()
        {
            return null;
        }

        #region 领域成员

        private static readonly string reservedName;

        protected StyleAttributeList be;

        private StyleAttributeList additionalDefinition = null;

        protected z0ZzZzqik bg = null;
        /// <summary>
        /// 父对象
        /// </summary>
        protected z0ZzZzoik bf;

        private static readonly string defaultAttributeValue;

        private static readonly string reservedText;

        private static readonly string endTagPrefix;

        /// <summary>
        /// 文档数据
        /// </summary>
        protected DocumentRoot z0pdk;

        /// <summary>
        /// Static counters shared by every element: how many non-empty values were seen in the
        /// DocumentRoot.z0lsk parsing mode, and how many of those were kept without HTML decoding.
        /// </summary>
        private static int checkedValueCount;

        private static int undecodedValueCount;

        private static readonly StyleAttributeList emptyDefinition;
        #endregion

        static z0ZzZzbik()
        {
            emptyDefinition = new StyleAttributeList();
            reservedName = z0ZzZzxlf.z0rsk;
            reservedText = z0ZzZzxhf.z0qdk;
            checkedValueCount = 0;
            undecodedValueCount = 0;
            defaultAttributeValue = z0ZzZzvff.z0hsk;
            endTagPrefix = z0ZzZzqkf.z0iak;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected z0ZzZzbik()
        {
        }

        #region 属性

        public virtual string z0wx()
        {
            return null;
        }

        public virtual string z0ex()
        {
            // Trimmed, lowercased tag name used for name comparisons. It stays null when z0wx
            // gives none, as it does in this base class.
            string name = z0wx();
            if (name != null)
            {
                return name.Trim().ToLower();
            }
            else
            {
                return name;
            }
        }
        public void z0zfk(string text)
        {
            // Null text discards the style list. Other text goes into the existing list, so that
            // list must already be there, for example from z0ux or from parsing.
            if (text == null) be = null;
            else
            {
                be.z0fdk(text);
            }
        }
        public string z0zfk()
        {
            if (be == null) return null;
            else return be.z0gdk();
        }
        public bool z0ldk(string name)
        {
            // Uses the attribute list without a null check, so the list must exist. An attribute
            // that is present but has an empty value counts as absent.
            z0ZzZzaik attribute = bg.z0kdk(name);
            if (attribute != null)
            {
                string value = attribute.z0gdk();
                return value != null && value.Length > 0;
            }
            return false;
        }
        public void z0kdk(string value)
        {
            z0zfk(z0ZzZzezg.z0vak, value);
        }

        /// <summary>
        /// 检查元素是否有用户属性
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <returns>是否存在此属性</returns>
        public bool z0jdk(string name)
        {
            if (bg == null)
            {
                return false;
            }
            return bg.z0zfk(name);
        }
        /// <summary>
        /// 获得用户属性的值
        /// </summary>
        /// <param name="name">属性名称</param>
        /// <param name="value">输出属性值</param>
        /// <returns>目标属性是否存在</returns>
        public bool z0zfk(string name, out string value)
        {
            if (bg != null)
            {
                // Scans from the end, so the latest duplicate wins, and compares against the
                // lowercased key, so the caller must pass a lowercase name. The first match ends
                // the search: for entries a="x" then a="", the empty one is found first and the
                // result is false without ever reaching "x".
                for (int index = bg.z0isk() - 1; index >= 0; index--)
                {
                    if (bg[index].z0hdk_caldavel20250110151206() == name)
                    {
                        string text = bg[index].z0gdk();
                        if (text != null && text.Length > 0)
                        {
                            value = text;
                            return true;
                        }
                        break;
                    }
                }
            }
            value = null;
            return false;
        }
        public void z0zfk(string name, bool value)
        {
            // True stores the same default value that parsing gives valueless attributes. False
            // removes the attribute and creates no list.
            if (value)
            {
                if (bg == null)
                {
                    bg = new z0ZzZzqik();
                }
                bg.z0zfk(name, z0ZzZzvff.z0hsk);
            }
            else if (bg != null)
            {
                bg.z0jdk(name);
            }
        }
        public bool z0ldk(string name, ref string value)
        {
            // Unlike the out overload, this returns true for a present attribute even when its
            // value is empty or null. It leaves value untouched when the attribute is absent, and
            // the attribute list must exist.
            z0ZzZzaik attribute = bg.z0kdk(name);
            if (attribute != null)
            {
                value = attribute.z0gdk();
                return true;
            }
            return false;
        }
        public virtual string z0px()
        {
            return z0ix();
        }
        public string z0ldk()
        {
            return z0sdk(z0ZzZzcxg.z0ask);
        }
        /// <summary>
        /// 删除用户数据
        /// </summary>
        /// <param name="name">属性名称</param>
        public void z0hdk(string name)
        {
            if (bg != null)
            {
                bg.z0jdk(name);
            }
        }
        protected virtual bool z0kdk()
        {
            string name = z0ex();
            // For the eight names checked here the element is treated as having no content, so
            // z0jz stops after reading its attributes.
            if (name == z0ZzZzzhf.z0vsk || name == z0ZzZzelf.z0eak || name == z0ZzZzlkf.z0ask
                || name == z0ZzZzclf.z0hsk || name == z0ZzZzfjf.z0ydk
                || name == z0ZzZzjkf.z0sdk || name == z0ZzZztxg.z0ydk || name == z0ZzZznlf.z0sdk)
            {
                return false;
            }
            return true;
        }
        internal virtual bool z0jz(z0ZzZztpk reader)
        {
            // Returns true right after the attributes for contentless names, false when the reader
            // ends before any content, and otherwise whatever reading the content returns.
            z0zfk(reader);
            if (!z0kdk())
            {
                return true;
            }
            if (reader.z0fdk())
            {
                return false;
            }
            return z0bx(reader);
        }
        public virtual void z0nx(string text)
        {
        }
        public virtual void z0sz(string text)
        {
            z0tx(text);
        }

        public virtual bool z0fz(z0ZzZzbik element)
        {
            return false;
        }
        public virtual StyleAttributeList z0ux()
        {
            // Created on first use, bound to this element and filled from the z0ZzZzchf.z0vsk
            // attribute. Later calls return the same list until parsing or z0zfk(null) replaces
            // it.
            if (be == null)
            {
                be = new StyleAttributeList();
                be.z0zfk(this);
                be.z0fdk(z0ddk(z0ZzZzchf.z0vsk));
            }
            return be;
        }
        /// <summary>
        /// 将用户数据写入 XmlWriter
        /// </summary>
        public void z0zfk(System.Xml.XmlWriter writer)
        {
            // With the document's z0bdk option set, only custom attributes are written here. Each
            // becomes a z0ZzZzglf.z0wsk element that names the attribute and holds an inner
            // element whose attribute carries the value without its marker prefix. Without the
            // option nothing is written here, because z0ldk(writer) then emits every attribute
            // directly.
            if (z0pdk.z0rdk().z0bdk)
            {
                using (RenraNia.Common.DCList<z0ZzZzaik>.z0rkj enumerator = bg.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        z0ZzZzaik attribute = enumerator.Current;
                        if (!attribute.z0sdk())
                        {
                            continue;
                        }
                        writer.WriteStartElement(z0ZzZzglf.z0wsk);
                        writer.WriteAttributeString(z0ZzZzklf.z0jak, attribute.z0ldk());
                        writer.WriteStartElement(z0ZzZzfkf.z0wak);
                        writer.WriteAttributeString(z0ZzZzahf.z0idk, attribute.z0fdk());
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                }
            }
        }
        public bool z0gdk(string name)
        {
            if (bg == null)
            {
                return false;
            }
            return bg.z0zfk(name);
        }
        public virtual string z0vx()
        {
            return null;
        }
        public void z0ldk(System.Xml.XmlWriter writer)
        {
            // With z0bdk, plain attributes are written with every z0ZzZzvxg.z0csk removed and
            // custom ones are left to z0zfk(writer). Otherwise all attributes go out with their
            // raw values. Both branches need a non-null attribute list.
            if (z0pdk.z0rdk().z0bdk)
            {
                using (RenraNia.Common.DCList<z0ZzZzaik>.z0rkj enumerator = bg.z0vsk())
                {
                    while (enumerator.MoveNext())
                    {
                        z0ZzZzaik attribute = enumerator.Current;
                        if (!attribute.z0sdk()) writer.WriteAttributeString(attribute.z0ldk(), attribute.z0ddk());
                    }
                }
            }
            else
            {
                using (RenraNia.Common.DCList<z0ZzZzaik>.z0rkj enumerator = bg.z0vsk())
                {
                    z0ZzZzaik attribute;
                    for (; enumerator.MoveNext(); writer.WriteAttributeString(attribute.z0ldk(), attribute.z0gdk())) attribute = enumerator.Current;
                }
            }
        }
        internal bool z0jdk()
        {
            // Counts as styled when the style list has definition entries or the z0ZzZzezg.z0vak
            // attribute is non-empty. Either list may be null.
            z0ZzZzqik definitionAttributes = be?.z0kdk();
            if (definitionAttributes != null && definitionAttributes.z0isk() > 0)
            {
                return true;
            }
            string value = bg?.z0gdk(z0ZzZzezg.z0vak);
            return value != null && value.Length > 0;
        }
        public void z0fdk(string value)
        {
            z0zfk(z0ZzZzcxg.z0ask, value);
        }
        public virtual void z0tx(string text)
        {
        }
        /// <summary>
        /// Sets the owning document and the parent. Passing this element as its own parent makes
        /// z0sdk and z0qdk report none.
        /// </summary>
        internal void z0zfk(DocumentRoot document, z0ZzZzoik parent)
        {
            z0pdk = document;
            bf = parent;
        }
        /// <summary>
        /// 获得元素属性
        /// </summary>
        public string z0ddk(string name)
        {
            return bg?.z0hdk(name);
        }
        /// <summary>
        /// 写入属性值
        /// </summary>
        public void z0zfk(string name, string value)
        {
            if (bg == null)
            {
                bg = new z0ZzZzqik();
            }
            // A null or whitespace-only value removes the attribute instead of storing it,
            // although the list is still created first.
            if (value == null || value.Trim().Length == 0)
            {
                bg.z0jdk(name);
                return;
            }
            bg.z0zfk(name, value);
        }
        public virtual void FixDom()
        {
        }
        /// <summary>
        /// 是否有子元素
        /// </summary>
        public bool z0hdk()
        {
            // The base z0dz returns null, so this is false unless a subclass supplies children.
            z0ZzZzvik children = z0dz();
            return children != null && children.z0isk() > 0;
        }

        public virtual void Dispose()
        {
            // Disposes the attribute and style lists it owns, but only drops its references to the
            // parent and document without disposing them.
            if (bg != null)
            {
                bg.Dispose();
                bg = null;
            }
            bf = null;
            z0pdk = null;
            if (be != null)
            {
                be.Dispose();
                be = null;
            }
            if (additionalDefinition != null)
            {
                additionalDefinition.Dispose();
                additionalDefinition = null;
            }
        }
        internal virtual void z0zfk(z0ZzZztpk reader)
        {
            string name = null;
            string value = null;
            string source = null;
            // New attributes are appended to any list already present, so parsing twice keeps the
            // earlier entries.
            z0ZzZzqik attributes = bg;
            if (attributes == null)
            {
                attributes = new z0ZzZzqik();
                bg = attributes;
            }
            while (!reader.z0fdk())
            {
                reader.z0zfk();
                char current = reader.z0qdk();
                // The loop stops on a two-character terminator ending in '>', which is passed
                // over; on z0ZzZzmvg.z0guk, which is passed over alone; or on z0ZzZzmvg.z0iak,
                // which is left for the caller.
                if (current == z0ZzZzmvg.z0yxk && reader.z0wdk() == '>')
                {
                    reader.z0ldk(2);
                    break;
                }
                if (current == z0ZzZzmvg.z0guk)
                {
                    reader.z0ldk();
                    break;
                }
                if (current == z0ZzZzmvg.z0iak)
                {
                    break;
                }
                name = reader.z0sdk();
                if (name == null)
                {
                    break;
                }
                reader.z0zfk();
                if (reader.z0fdk() || reader.z0qdk() != '=')
                {
                    // An attribute without '=' gets the default value, the same value a bare flag
                    // attribute gets.
                    value = defaultAttributeValue;
                }
                else
                {
                    reader.z0ldk();
                    value = reader.z0ddk();
                    if (value != null && value.Length > 0)
                    {
                        // Outside the DocumentRoot.z0lsk mode every non-empty value is
                        // HTML-decoded. In that mode the values of the six names listed stay
                        // encoded, and so do values longer than 1000 characters that belong to
                        // z0ZzZzvbk.z0ldk or start with z0ZzZzkjf.z0xsk. For example, a
                        // 1500-character value starting with that prefix is stored exactly as
                        // read.
                        if (!DocumentRoot.z0lsk)
                        {
                            value = System.Web.HttpUtility.HtmlDecode(value);
                        }
                        else
                        {
                            checkedValueCount++;
                            if (name == z0ZzZzezg.z0vak || name == z0ZzZzhdf.z0odk || name == z0ZzZzzjf.z0xsk
                                || name == z0ZzZzplf.z0ysk || name == z0ZzZzbzg.z0sak || name == z0ZzZzcxg.z0ask)
                            {
                                undecodedValueCount++;
                            }
                            else if (value.Length > 1000
                                && (name == z0ZzZzvbk.z0ldk || value.StartsWith(z0ZzZzkjf.z0xsk, System.StringComparison.Ordinal)))
                            {
                                undecodedValueCount++;
                            }
                            else
                            {
                                value = System.Web.HttpUtility.HtmlDecode(value);
                            }
                        }
                    }
                }
                // Names that are not valid XML names are dropped unless z0lsk is set. The
                // attribute object itself is built by the reader.
                if (DocumentRoot.z0lsk || System.Xml.XmlReader.IsName(name))
                {
                    z0ZzZzaik attribute = reader.z0zfk(name, value);
                    attributes.Add(attribute);
                    if (name == z0ZzZzchf.z0vsk)
                    {
                        source = value;
                    }
                }
            }
            // A non-empty z0ZzZzchf.z0vsk value rebuilds the style list from that text. Otherwise
            // any earlier style list is discarded.
            if (source != null && source.Length > 0)
            {
                be = new StyleAttributeList();
                be.z0zfk(source, reader);
                return;
            }
            be = null;
        }
        /// <summary>
        /// 将对象写入 XmlWriter
        /// </summary>
        public virtual bool z0yx(System.Xml.XmlWriter writer)
        {
            // Syncs the style text into its attribute before the attributes are written, so an
            // empty style removes the attribute. The document options choose between full element
            // output, content only without the tag, or nothing, and the result is true in every
            // case.
            if (z0pdk.z0rdk().z0zfk(this))
            {
                z0zfk(z0ZzZzchf.z0vsk, z0zfk());
                writer.WriteStartElement(z0wx());
                z0ldk(writer);
                // Custom attribute elements come after the attributes and before the content
                // because XmlWriter accepts attributes only before any child node.
                z0zfk(writer);
                z0mx(writer);
                writer.WriteEndElement();
            }
            else if (z0pdk.z0rdk().z0wdk)
            {
                z0mx(writer);
            }
            return true;
        }
        public bool z0fdk()
        {
            return bg != null && bg.z0isk() > 0;
        }
        /// <summary>
        /// 文档数据
        /// </summary>
        public DocumentRoot z0ddk()
        {
            return z0pdk;
        }
        internal z0ZzZzoik z0sdk()
        {
            // An element whose parent is itself reports no parent.
            if (bf == this) return null;
            else return bf;
        }
        public string z0sdk(string name)
        {
            return bg?.z0gdk(name);
        }
        protected virtual bool z0mx(System.Xml.XmlWriter writer)
        {
            // Writes z0ix() as text only for elements that report holding text through z0ox. The
            // base class reports none, so it writes nothing.
            if (z0ox())
            {
                if (z0ix() != null) writer.WriteString(z0ix());
            }
            return false;
        }
        internal virtual bool z0gz(z0ZzZzoik container)
        {
            return true;
        }
        public string z0adk()
        {
            return z0sdk(z0ZzZzezg.z0vak);
        }
        internal virtual bool z0bx(z0ZzZztpk reader)
        {
            // Elements without text content leave the reader where it is. Otherwise the text is
            // read first, then a matching end tag built from endTagPrefix and the tag name is
            // skipped through its '>', and finally the text is handed to z0tx.
            if (!z0ox())
            {
                return true;
            }
            string text = reader.z0gdk();
            if (reader.z0jdk(endTagPrefix + z0wx()))
            {
                reader.z0zfk('>');
            }
            z0tx(text);
            return true;
        }
        /// <summary>
        /// 父对象所在的容器
        /// </summary>
        public z0ZzZzoik z0qdk()
        {
            if (bf == this) return null;
            else return bf;
        }
        public z0ZzZzqik z0wdk()
        {
            return bg;
        }
        #endregion
    }
}
