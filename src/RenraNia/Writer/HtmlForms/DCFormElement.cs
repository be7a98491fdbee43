/*
 * Serves as the base for the form-side copy of a document element. The constructor taking an
 * XTextElement copies its identity, name, tool tip, visibility, data binding, custom attributes
 * and style into plain fields, and keeps the element for its outer XML. RefreshRuntimeID derives
 * the runtime ID and runtime name through the owning DCFormDocument. WriteXml writes the fields,
 * ending with WriteCustomAttributes and WriteStyle. FormValue, ApplyFormValue and ChildNodes are
 * empty hooks here; the check box group overrides the first two.
 */
namespace RenraNia.Writer.HtmlForms
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible(false), Serializable]
    public abstract class DCFormElement
    {
        /// <summary>
        /// Used to build a fallback runtime ID when the ID is empty.
        /// </summary>
        private int innerID;
        private string ownerContainer;
        /// <summary>
        /// Null until RefreshRuntimeID runs; nothing else in this class sets it.
        /// </summary>
        private string runtimeID;
        protected string name;
        private string title;
        private XAttributeList customAttributes;
        private string runtimeName;
        protected string dataSource;
        private bool isLogicDeleted;
        private string id;
        private DocumentContentStyle style;
        /// <summary>
        /// Excluded from binary serialization, so after such a round trip it is null and OuterXml
        /// and GetElementOuterXml return null.
        /// </summary>
        [NonSerialized]
        protected XTextElement textElement;
        protected string dataField;
        private bool visible;
        /// <summary>
        /// Combined with the inner ID: for inner ID 42 the candidate runtime ID is "c_42".
        /// </summary>
        private static readonly string RuntimeIDPrefix = "c_";
        private static readonly string ValueNameSuffix = "_Value";

        /// <summary>
        /// 初始化实例
        /// </summary>
        protected DCFormElement()
        {
            // Matches the DefaultValue(true) on Visible; the element constructor then overwrites
            // it from the element.
            this.visible = true;
        }

        /// <summary>
        /// Takes the identity, name, tool tip, visibility, binding, custom attributes and a copy of
        /// the style of the document element the form element stands for.
        /// </summary>
        internal DCFormElement(XTextElement element)
            : this()
        {
            // A null element is rejected before any field is set.
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            this.textElement = element;
            this.id = element.ID;
            this.innerID = element.InnerID;
            this.title = element.ToolTip;
            this.visible = element.Visible;
            this.isLogicDeleted = element.IsLogicDeleted;
            // Only object elements and input field bases supply a name; for other element types
            // the name stays null.
            if (element is XTextObjectElement)
            {
                this.name = ((XTextObjectElement)element).Name;
            }
            else if (element is XTextInputFieldElementBase)
            {
                this.name = ((XTextInputFieldElementBase)element).Name;
            }
            // Without a value binding, DataSource and DataField stay null.
            XDataBinding binding = element.ValueBinding;
            if (binding != null)
            {
                this.dataSource = binding.DataSource;
                this.dataField = binding.BindingPath;
            }
            // Stores the result of Clone() rather than the element's own list, and only when the
            // list's z0isk() is positive; otherwise the field stays null and nothing is written
            // for it.
            if (element.Attributes != null && element.Attributes.z0isk() > 0)
            {
                this.customAttributes = element.Attributes.Clone();
            }
            if (element.Style != null)
            {
                this.style = element.Style.Clone();
            }
        }

        internal string GetElementOuterXml()
        {
            if (this.textElement != null)
            {
                return this.textElement.OuterXML;
            }
            return null;
        }

        [DefaultValue(null), XmlElement]
        public string OwnerContainer
        {
            get
            {
                return this.ownerContainer;
            }
        }

        internal string GetRuntimeID()
        {
            return this.runtimeID;
        }

        /// <summary>
        /// The base element has no value: the getter returns null and the setter ignores its input.
        /// ToString therefore gives "name=" unless a subclass overrides this.
        /// </summary>
        [XmlIgnore]
        public virtual string FormValue
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [XmlElement, DefaultValue(null)]
        public DocumentContentStyle Style
        {
            get
            {
                return this.style;
            }
            set
            {
                this.style = value;
            }
        }

        internal string GetName()
        {
            return this.name;
        }

        /// <summary>
        /// Writes nothing when there is no style or when the style's z0jdk() yields no entries.
        /// </summary>
        protected void WriteStyle(zzz.z0ZzZzvij writer)
        {
            if (this.style == null)
            {
                return;
            }
            Dictionary<zzz.z0ZzZzvbj, object> values = this.style.z0jdk();
            if ((values == null) || (values.Count <= 0))
            {
                return;
            }
            writer.z0fw(zzz.z0ZzZzizg.z0vdk);
            // The writer's z0qdk flag is turned off for the style entries and turned back on after
            // the block is closed.
            writer.z0qdk = false;
            writer.z0lw(null);
            using (Dictionary<zzz.z0ZzZzvbj, object>.Enumerator enumerator = values.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    KeyValuePair<zzz.z0ZzZzvbj, object> pair = enumerator.Current;
                    // Bool and Color values use the typed z0zfk overloads; everything else is
                    // written through Convert.ToString.
                    if (pair.Value is bool)
                    {
                        writer.z0zfk(pair.Key.z0ldk(), (bool) pair.Value);
                    }
                    else if (pair.Value is Color)
                    {
                        writer.z0zfk(pair.Key.z0ldk(), (Color) pair.Value);
                    }
                    else
                    {
                        writer.z0ldk(pair.Key.z0ldk(), Convert.ToString(pair.Value));
                    }
                }
            }
            writer.z0kw();
            writer.z0gw();
            writer.z0qdk = true;
        }

        /// <summary>
        /// Picks a candidate ID from the trimmed ID. If the ID is null, empty or only whitespace,
        /// the candidate is "c_" plus the inner ID, so " chk1 " becomes "chk1" and an empty ID with
        /// inner ID 7 becomes "c_7".
        /// </summary>
        internal virtual void RefreshRuntimeID(DCFormDocument document)
        {
            string newID = null;
            if ((this.id != null) && (this.id.Length > 0))
            {
                newID = this.id.Trim();
            }
            if ((newID == null) || (newID.Length == 0))
            {
                newID = RuntimeIDPrefix + this.innerID.ToString();
            }
            // The candidate goes through the document's z0kdk with true, and the name goes through
            // it with false; the results are stored as runtime ID and runtime name.
            this.runtimeID = document.z0kdk(newID, true);
            if ((this.name != null) && (this.name.Length > 0))
            {
                this.runtimeName = document.z0kdk(this.name, false);
                return;
            }
            // Without a name, the runtime name falls back to the runtime ID.
            this.runtimeName = this.runtimeID;
        }

        internal void SetTitle(string newTitle)
        {
            this.title = newTitle;
        }

        internal string GetRuntimeName()
        {
            return this.runtimeName;
        }

        /// <summary>
        /// Writes nothing when there are no custom attributes; otherwise it writes each attribute's
        /// name and value in list order.
        /// </summary>
        protected void WriteCustomAttributes(zzz.z0ZzZzvij writer)
        {
            if ((this.customAttributes == null) || (this.customAttributes.z0isk() <= 0))
            {
                return;
            }
            writer.z0fw(zzz.z0ZzZzsgf.z0adk);
            writer.z0hw();
            using (DCList<XAttribute>.z0rkj enumerator = this.customAttributes.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XAttribute attribute = enumerator.Current;
                    writer.z0lw(null);
                    // The z0qdk flag is cleared for each attribute entry and restored after it.
                    writer.z0qdk = false;
                    writer.z0ldk(zzz.z0ZzZzwjf.z0cak, attribute.z0ldk());
                    writer.z0ldk(zzz.z0ZzZzvjf.z0gak, attribute.z0zfk());
                    writer.z0kw();
                    writer.z0qdk = true;
                }
            }
            writer.z0zq();
            writer.z0gw();
        }

        /// <summary>
        /// Writes the fields in a fixed order, then custom attributes and style. The runtime ID and
        /// runtime name are null unless RefreshRuntimeID ran first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void WriteXml(zzz.z0ZzZzvij writer, bool includeOuterXml = false)
        {
            writer.z0ldk(zzz.z0ZzZzelf.z0uak, base.GetType().Name);
            writer.z0ldk(zzz.z0ZzZzjzg.z0hak, this.InnerID.ToString());
            writer.z0ldk(zzz.z0ZzZzngf.z0gdk, this.GetID());
            writer.z0ldk(zzz.z0ZzZzwjf.z0cak, this.GetName());
            writer.z0ldk(zzz.z0ZzZzjgf.z0udk, this.GetTitle());
            writer.z0ldk(zzz.z0ZzZzgjf.z0vdk, this.DataSource);
            writer.z0ldk(zzz.z0ZzZzylf.z0sak, this.DataField);
            writer.z0zfk(zzz.z0ZzZzwxg.z0ksk, this.Visible);
            writer.z0ldk(zzz.z0ZzZzqff.z0qdk, this.GetRuntimeID());
            writer.z0ldk(zzz.z0ZzZzgff.z0bsk, this.GetRuntimeName());
            writer.z0ldk(zzz.z0ZzZzjzg.z0wdk, this.OwnerContainer);
            writer.z0zfk(zzz.z0ZzZzugf.z0idk, this.IsLogicDeleted);
            if (includeOuterXml)
            {
                writer.z0ldk(zzz.z0ZzZzkdf.z0oqk, this.GetElementOuterXml());
            }
            this.WriteCustomAttributes(writer);
            this.WriteStyle(writer);
        }

        /// <summary>
        /// Makes a shallow copy with MemberwiseClone, but the custom attributes and style get their
        /// own Clone() results. Other reference fields, including the document element, are shared
        /// with the original, and deeply is not consulted here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual DCFormElement CloneElement(bool deeply)
        {
            DCFormElement element = (DCFormElement) base.MemberwiseClone();
            if (this.customAttributes != null)
            {
                element.customAttributes = this.customAttributes.Clone();
            }
            if (this.style != null)
            {
                element.style = this.style.Clone();
            }
            return element;
        }

        internal string GetID()
        {
            return this.id;
        }

        public override string ToString()
        {
            return (this.GetName() + "=" + this.FormValue);
        }

        /// <summary>
        /// The base element applies nothing and reports zero changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int ApplyFormValue(string value, XTextDocument document)
        {
            return 0;
        }

        internal string GetTitle()
        {
            return this.title;
        }

        /// <summary>
        /// Read-only: comes from the kept document element and is null when there is none.
        /// </summary>
        [XmlElement, DefaultValue(null)]
        public string OuterXml
        {
            get
            {
                if (this.textElement != null)
                {
                    return this.textElement.OuterXML;
                }
                return null;
            }
        }

        /// <summary>
        /// The base element has no children: the getter returns null and the setter ignores its
        /// value.
        /// </summary>
        public virtual DCFormElementList ChildNodes
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DefaultValue(null), XmlElement]
        public string ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Read-only and null until RefreshRuntimeID has run.
        /// </summary>
        [Browsable(false)]
        public string RuntimeID
        {
            get
            {
                return this.runtimeID;
            }
        }

        [XmlElement, DefaultValue(null)]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Equals RuntimeID when the element has no name.
        /// </summary>
        [Browsable(false)]
        public string RuntimeName
        {
            get
            {
                return this.runtimeName;
            }
        }

        [DefaultValue(null), XmlElement]
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }

        [DefaultValue(null), XmlElement]
        public string DataField
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        [DefaultValue(null), XmlArrayItem("Attribute", typeof(XAttribute))]
        public XAttributeList CustomAttributes
        {
            get
            {
                return this.customAttributes;
            }
            set
            {
                this.customAttributes = value;
            }
        }

        [DefaultValue(null), XmlElement]
        public string DataSource
        {
            get
            {
                return this.dataSource;
            }
            set
            {
                this.dataSource = value;
            }
        }

        [Browsable(false), DefaultValue(0), XmlElement]
        public int InnerID
        {
            get
            {
                return this.innerID;
            }
            set
            {
                this.innerID = value;
            }
        }

        [DefaultValue(false), XmlElement, Browsable(false)]
        public bool IsLogicDeleted
        {
            get
            {
                return this.isLogicDeleted;
            }
            set
            {
                this.isLogicDeleted = value;
            }
        }

        [DefaultValue(true), XmlElement]
        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }
    }
}
