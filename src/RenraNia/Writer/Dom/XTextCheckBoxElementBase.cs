using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Security;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Base of the check box and radio box elements
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XCheckBoxBase")]
    public abstract partial class XTextCheckBoxElementBase : XTextObjectElement
    {
        /// <summary>
        /// A container that holds content inside a check box; the caret leaves it through the
        /// slot before its owner check box.
        /// </summary>
        [ComVisible(false)]
        public class InnerContainer : XTextContainerElement
        {
            private readonly XTextCheckBoxElementBase _OwnerElement;

            /// <summary>
            /// Initialize object
            /// </summary>
            /// <param name="owner">Check box that holds the container</param>
            public InnerContainer(XTextCheckBoxElementBase owner)
            {
                this._OwnerElement = owner;
            }

            /// <summary>
            /// Check box that holds the container
            /// </summary>
            public XTextCheckBoxElementBase OwnerElement
            {
                get { return this._OwnerElement; }
            }
        }

        /// <summary>
        /// DataFeedback (the XML and JSON writers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Data.DataFeedbackInfo z0ksk()
        {
            return this.DataFeedback;
        }

        /// <summary>
        /// The element an edit of the given one reaches: an element inside a check box's inner
        /// container stands for its check box; any other element for itself.
        /// </summary>
        public static XTextElement z0zfk(XTextElement element)
        {
            for (XTextElement item = element; item != null; item = item.Parent)
            {
                InnerContainer container = item as InnerContainer;
                if (container != null && container.OwnerElement != null)
                {
                    return container.OwnerElement;
                }
            }
            return element;
        }

        /// <summary>
        /// Type of the element kind, for searching the document
        /// </summary>
        public static readonly Type ELEMENT_TYPE = typeof(XTextCheckBoxElementBase);

        /// <summary>
        /// Initialize object
        /// </summary>
        protected XTextCheckBoxElementBase()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.CheckRadioBox;
            }
        }

        private bool _Multiline = false;
        /// <summary>
        /// Whether the caption may wrap
        /// </summary>
        [DefaultValue(false)]
        public bool Multiline
        {
            get
            {
                return this._Multiline;
            }
            set
            {
                this._Multiline = value;
            }
        }

        private bool _AutoHeightForMultiline = false;
        /// <summary>
        /// Whether a multi-line caption makes the element taller
        /// </summary>
        [DefaultValue(false)]
        public bool AutoHeightForMultiline
        {
            get
            {
                return this._AutoHeightForMultiline;
            }
            set
            {
                this._AutoHeightForMultiline = value;
            }
        }

        private System.Drawing.StringAlignment _CaptionAlign = System.Drawing.StringAlignment.Center;
        /// <summary>
        /// Alignment of the caption
        /// </summary>
        [DefaultValue(System.Drawing.StringAlignment.Center)]
        public System.Drawing.StringAlignment CaptionAlign
        {
            get
            {
                return this._CaptionAlign;
            }
            set
            {
                this._CaptionAlign = value;
            }
        }

        private bool _CheckAlignLeft = true;
        /// <summary>
        /// Whether the box stands left of the caption
        /// </summary>
        [DefaultValue(true)]
        public bool CheckAlignLeft
        {
            get
            {
                return this._CheckAlignLeft;
            }
            set
            {
                this._CheckAlignLeft = value;
            }
        }

        private RenderVisibility _CheckboxVisibility = RenderVisibility.All;
        /// <summary>
        /// Where the box itself is drawn
        /// </summary>
        [DefaultValue(RenderVisibility.All)]
        public RenraNia.Drawing.RenderVisibility CheckboxVisibility
        {
            get
            {
                return this._CheckboxVisibility;
            }
            set
            {
                this._CheckboxVisibility = value;
            }
        }

        private CheckBoxControlStyle _ControlStyle = CheckBoxControlStyle.CheckBox;
        /// <summary>
        /// Whether the element looks like a check box or a radio box
        /// </summary>
        [DefaultValue(CheckBoxControlStyle.CheckBox)]
        public CheckBoxControlStyle ControlStyle
        {
            get
            {
                return this._ControlStyle;
            }
            set
            {
                this._ControlStyle = value;
            }
        }

        private object _DataBoundNode = null;
        /// <summary>
        /// Data source node the element was bound to
        /// </summary>
        [Browsable(false)]
        public object DataBoundNode
        {
            get
            {
                return this._DataBoundNode;
            }
            set
            {
                this._DataBoundNode = value;
            }
        }

        private bool _DataBoundNodeValueUsed = false;
        /// <summary>
        /// Whether the bound node's value was used
        /// </summary>
        [Browsable(false)]
        public bool DataBoundNodeValueUsed
        {
            get
            {
                return this._DataBoundNodeValueUsed;
            }
            set
            {
                this._DataBoundNodeValueUsed = value;
            }
        }

        private EnableState _EnableHighlight = EnableState.Enabled;
        /// <summary>
        /// Whether the element is highlighted
        /// </summary>
        [DefaultValue(EnableState.Enabled)]
        public EnableState EnableHighlight
        {
            get
            {
                return this._EnableHighlight;
            }
            set
            {
                this._EnableHighlight = value;
            }
        }

        private RenraNia.Writer.Expression.EventExpressionInfoList _EventExpressions = null;
        /// <summary>
        /// Expressions run on the element's events
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Writer.Expression.EventExpressionInfoList EventExpressions
        {
            get
            {
                return this._EventExpressions;
            }
            set
            {
                this._EventExpressions = value;
            }
        }

        private string _PrintTextForChecked = null;
        /// <summary>
        /// Text printed in place of a checked box
        /// </summary>
        [DefaultValue(null)]
        public string PrintTextForChecked
        {
            get
            {
                return this._PrintTextForChecked;
            }
            set
            {
                this._PrintTextForChecked = value;
            }
        }

        private string _PrintTextForUnChecked = null;
        /// <summary>
        /// Text printed in place of an unchecked box
        /// </summary>
        [DefaultValue(null)]
        public string PrintTextForUnChecked
        {
            get
            {
                return this._PrintTextForUnChecked;
            }
            set
            {
                this._PrintTextForUnChecked = value;
            }
        }

        private bool _Readonly = false;
        /// <summary>
        /// Whether the user may not change the state
        /// </summary>
        [DefaultValue(false)]
        public bool Readonly
        {
            get
            {
                return this._Readonly;
            }
            set
            {
                this._Readonly = value;
            }
        }

        private bool _Requried = false;
        /// <summary>
        /// Whether the user must check the element (or one of its group)
        /// </summary>
        [DefaultValue(false)]
        public bool Requried
        {
            get
            {
                return this._Requried;
            }
            set
            {
                this._Requried = value;
            }
        }

        private string _CheckValue = null;
        /// <summary>
        /// Value the element stands for when it is checked
        /// </summary>
        [DefaultValue(null)]
        public string CheckValue
        {
            get
            {
                return this._CheckValue;
            }
            set
            {
                this._CheckValue = value;
            }
        }

        private string _GroupName = null;
        /// <summary>
        /// Name of the group; radio boxes of one group exclude each other
        /// </summary>
        [DefaultValue(null)]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this._GroupName = value;
            }
        }

        private bool _CheckBoxVisible = true;
        /// <summary>
        /// Whether the box is drawn
        /// </summary>
        [DefaultValue(true)]
        public bool CheckBoxVisible
        {
            get
            {
                return this._CheckBoxVisible;
            }
            set
            {
                this._CheckBoxVisible = value;
            }
        }

        private bool _DefaultCheckedForValueBinding = false;
        /// <summary>
        /// State used when the bound value is missing
        /// </summary>
        [DefaultValue(false)]
        public bool DefaultCheckedForValueBinding
        {
            get
            {
                return this._DefaultCheckedForValueBinding;
            }
            set
            {
                this._DefaultCheckedForValueBinding = value;
            }
        }

        private string _Caption = null;
        /// <summary>
        /// Caption shown beside the box
        /// </summary>
        [DefaultValue(null)]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                this._Caption = value;
            }
        }

        private bool _Checked = false;
        /// <summary>
        /// Whether the element is checked. Checking a radio box unchecks the others of its group.
        /// </summary>
        [DefaultValue(false)]
        public bool Checked
        {
            get
            {
                return this._Checked;
            }
            set
            {
                if (this._Checked != value)
                {
                    this._Checked = value;
                    this._StateVersion++;
                    if (value && this.ControlStyle == CheckBoxControlStyle.RadioBox)
                    {
                        foreach (XTextCheckBoxElementBase e in this.GetElementsInSameGroup())
                        {
                            if (e != this && e._Checked)
                            {
                                e._Checked = false;
                                e._StateVersion++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The element's main true/false state is its checked state
        /// </summary>
        public override bool ObjectBooleanState
        {
            get
            {
                return this.Checked;
            }
            set
            {
                this.Checked = value;
            }
        }

        /// <summary>
        /// Whether the element is checked
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool isChecked
        {
            get
            {
                return this._Checked;
            }
        }

        /// <summary>
        /// Set the checked state as the user does: the change marks the element modified.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool EditorChecked
        {
            get
            {
                return this.Checked;
            }
            set
            {
                if (this.Checked != value)
                {
                    this.Checked = value;
                    this.Modified = true;
                }
            }
        }

        /// <summary>
        /// Set the checked state without touching the group or the modified flag
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool InnerEditorChecked
        {
            get
            {
                return this._Checked;
            }
            set
            {
                this._Checked = value;
            }
        }

        /// <summary>
        /// Whether the element is checked
        /// </summary>
        public bool GetChecked()
        {
            return this._Checked;
        }

        /// <summary>
        /// The checked state, for copying to another element
        /// </summary>
        public bool GetCheckedValue()
        {
            return this._Checked;
        }

        /// <summary>
        /// Set the checked state copied from another element
        /// </summary>
        public void SetCheckedValue(bool value)
        {
            this.Checked = value;
        }

        /// <summary>
        /// Whether the state changed since the element was loaded
        /// </summary>
        public bool IsModified()
        {
            return this.Modified;
        }

        private int _StateVersion = 0;
        /// <summary>
        /// Counter raised at each change of the checked state
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int StateVersion
        {
            get
            {
                return this._StateVersion;
            }
        }

        private UserHistoryInfoList _UserTrace = null;
        /// <summary>
        /// Who changed the element's state, oldest first
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public UserHistoryInfoList UserTrace
        {
            get
            {
                return this._UserTrace;
            }
        }

        /// <summary>
        /// Replace the list of who changed the element's state
        /// </summary>
        public void SetUserTrace(UserHistoryInfoList list)
        {
            this._UserTrace = list;
        }

        // The JSON reader names the values it reads under names of its own; each entry stands
        // where the internal format keeps the property the setter below sets.

        /// <summary>
        /// Set CheckValue (the JSON reader calls this)
        /// </summary>
        public void SetAdditionalText(string value)
        {
            this.CheckValue = value;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0ztk (the JSON reader calls this)
        /// </summary>
        public void SetElementBooleanState(bool value)
        {
            this._z0ztk = value;
        }

        /// <summary>
        /// Set VisualStyle from its number (the JSON reader calls this)
        /// </summary>
        public void SetElementEnumValue(int value)
        {
            this.VisualStyle = (CheckBoxVisualStyle)value;
        }

        /// <summary>
        /// Set Caption (the JSON reader calls this)
        /// </summary>
        public void SetElementTextValue(string value)
        {
            this.Caption = value;
        }

        /// <summary>
        /// Set EmitDataFieldName (the JSON reader calls this)
        /// </summary>
        public void SetElementStringOption(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// Set JavaScriptForClick (the JSON reader calls this)
        /// </summary>
        public void SetElementTextSetting(string value)
        {
            this.JavaScriptForClick = value;
        }

        /// <summary>
        /// Set Multiline (the JSON reader calls this)
        /// </summary>
        public void SetElementBooleanOption(bool value)
        {
            this.Multiline = value;
        }

        /// <summary>
        /// Set PrintVisibilityWhenUnchecked from its name (the JSON reader calls this)
        /// </summary>
        public void SetElementEnumOption(string value)
        {
            this.PrintVisibilityWhenUnchecked = zzz.z0ZzZzgpj<PrintVisibilityModeWhenUnchecked>.z0zfk(value);
        }

        /// <summary>
        /// Set the text value an object element keeps under the attribute key z0gbk (the JSON
        /// reader calls this)
        /// </summary>
        public void SetElementTextOption(string value)
        {
            this.z0hdk(value);
        }

        /// <summary>
        /// Set ToolTip (the JSON reader calls this)
        /// </summary>
        public void SetElementTextAttribute(string value)
        {
            this.ToolTip = value;
        }

        private string _ModifierUserID = null;
        private string _ModifierUserName = null;
        /// <summary>
        /// Record who changed the element last
        /// </summary>
        public void SetModifier(string userID, string userName)
        {
            this._ModifierUserID = userID;
            this._ModifierUserName = userName;
        }

        /// <summary>
        /// Name under which the browser client knows the element: its name, else its ID
        /// </summary>
        public string GetClientName()
        {
            return string.IsNullOrEmpty(this.Name) ? this.ID : this.Name;
        }

        /// <summary>
        /// Value of the element as a script literal: its check value, or its ID when it has none
        /// </summary>
        public string GetValueForScript()
        {
            string v = this.CheckValue == null ? this.ID : this.CheckValue;
            return v == null ? string.Empty : v.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Elements of the document that share this element's group name (or its name when it
        /// has no group), this one included.
        /// </summary>
        public XTextElementList GetElementsInSameGroup()
        {
            XTextElementList list = new XTextElementList();
            XTextDocument document = this.OwnerDocument;
            string group = string.IsNullOrEmpty(this.GroupName) ? this.Name : this.GroupName;
            if (document == null || string.IsNullOrEmpty(group))
            {
                list.Add(this);
                return list;
            }
            foreach (XTextCheckBoxElementBase e in document.GetElementsByType(ELEMENT_TYPE))
            {
                string g = string.IsNullOrEmpty(e.GroupName) ? e.Name : e.GroupName;
                if (g == group)
                {
                    list.Add(e);
                }
            }
            return list;
        }

        /// <summary>
        /// Check values of the checked elements of the document with this element's name,
        /// joined by the separator.
        /// </summary>
        public string GetAllValueInDocument(char separator)
        {
            XTextDocument document = this.OwnerDocument;
            if (document == null)
            {
                return this._Checked ? this.CheckValue : null;
            }
            StringBuilder str = new StringBuilder();
            foreach (XTextCheckBoxElementBase e in document.GetElementsByType(ELEMENT_TYPE))
            {
                if (e.Name == this.Name && e._Checked)
                {
                    if (str.Length > 0)
                    {
                        str.Append(separator);
                    }
                    str.Append(e.CheckValue);
                }
            }
            return str.ToString();
        }

        /// <summary>
        /// Describe the element's value for a form: its check value when checked, else null.
        /// </summary>
        public FieldValueDescriptor GetFieldValueDescriptor()
        {
            FieldValueDescriptor desc = new FieldValueDescriptor();
            desc.ID = this.ID;
            desc.Name = this.GetClientName();
            desc.Element = this;
            desc.Value = this._Checked ? (this.CheckValue == null ? "true" : this.CheckValue) : null;
            if (this.ValueBinding != null)
            {
                desc.DataSource = this.ValueBinding.DataSource;
                desc.BindingPath = this.ValueBinding.BindingPath;
            }
            return desc;
        }

        /// <summary>
        /// Put a form value into the element: it is checked when the value equals its check
        /// value (or "true" when it has none). Returns true when the state changed.
        /// </summary>
        public bool Edit_SetFormFieldValue(FieldValueDescriptor desc, bool logUndo)
        {
            if (desc == null)
            {
                return false;
            }
            string v = this.CheckValue == null ? "true" : this.CheckValue;
            bool check = string.Equals(desc.Value, v, StringComparison.OrdinalIgnoreCase);
            if (check == this._Checked)
            {
                return false;
            }
            this.EditorChecked = check;
            return true;
        }

        /// <summary>
        /// Tell the containers holding the element that its content changed
        /// </summary>
        public void RaiseDocumentContentChanged(object sender, ContentChangedEventArgs args)
        {
            XTextContainerElement p = Parent;
            if (p != null)
            {
                p.DocumentContentChanged(args);
            }
        }
        private CheckBoxVisualStyle _VisualStyle = CheckBoxVisualStyle.Default;
        /// <summary>
        /// How the box is drawn (check box, radio box, system look)
        /// </summary>
        [DefaultValue(CheckBoxVisualStyle.Default)]
        public CheckBoxVisualStyle VisualStyle
        {
            get
            {
                return this._VisualStyle;
            }
            set
            {
                this._VisualStyle = value;
            }
        }

        #region accessors the serializers use

        /// <summary>
        /// Readonly (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0bdk_caldavel20250110151206()
        {
            return this.Readonly;
        }

        /// <summary>
        /// BringoutToSave (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0dsk()
        {
            return this.BringoutToSave;
        }

        /// <summary>
        /// ReferencedDataName (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0odk()
        {
            return this.ReferencedDataName;
        }

        /// <summary>
        /// CanBeReferenced (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ssk()
        {
            return this.CanBeReferenced;
        }

        /// <summary>
        /// VisualStyle as its number (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0ask()
        {
            return (int)this.VisualStyle;
        }

        /// <summary>
        /// Set VisualStyle from its number (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(int value)
        {
            this.VisualStyle = (CheckBoxVisualStyle)value;
        }

        /// <summary>
        /// Set JavaScriptForClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0fdk(string value)
        {
            this.JavaScriptForClick = value;
        }

        /// <summary>
        /// Set EmitDataFieldName (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// Set ToolTip (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(string value)
        {
            this.ToolTip = value;
        }

        /// <summary>
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0pdk()
        {
            return this.Name;
        }

        /// <summary>
        /// True/false value the serializers keep under the attribute key z0ztk, false by default
        /// (the check box and radio box writers read it as their z0pdk())
        /// </summary>
        internal bool _z0ztk = false;

        /// <summary>
        /// Set the true/false value kept under the attribute key z0ztk (an object element's own
        /// z0zfk(bool) sets Deleteable)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(bool value)
        {
            this._z0ztk = value;
        }

        /// <summary>
        /// Set PrintVisibilityWhenUnchecked (the serializers read it under this name; an object
        /// element's own z0zfk(int) sets UserFlags)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(int value)
        {
            this.PrintVisibilityWhenUnchecked = (PrintVisibilityModeWhenUnchecked)value;
        }

        /// <summary>
        /// The mark a check box (isCheckBox) or a radio box shows in text for its state: the glyphs
        /// the RTF writer writes for the two kinds
        /// </summary>
        public static string z0zfk(bool isCheckBox, bool isChecked)
        {
            if (isCheckBox)
            {
                return isChecked ? zzz.z0ZzZztjf.z0xdk : zzz.z0ZzZzixg.z0bdk;
            }
            return isChecked ? zzz.z0ZzZzwlf.z0yak : zzz.z0ZzZzegf.z0osk;
        }

        /// <summary>
        /// Set EmitDataSource (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Data.DCEmitDataSource value)
        {
            this.EmitDataSource = value;
        }

        /// <summary>
        /// Set PropertyExpressions (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Dom.PropertyExpressionInfoList value)
        {
            this.PropertyExpressions = value;
        }
        #endregion accessors the serializers use

        private PrintVisibilityModeWhenUnchecked _PrintVisibilityWhenUnchecked = PrintVisibilityModeWhenUnchecked.Visible;
        /// <summary>
        /// What of an unchecked box shows in print: all of it, its caption without the box, or nothing
        /// </summary>
        [DefaultValue(PrintVisibilityModeWhenUnchecked.Visible)]
        public PrintVisibilityModeWhenUnchecked PrintVisibilityWhenUnchecked
        {
            get
            {
                return this._PrintVisibilityWhenUnchecked;
            }
            set
            {
                this._PrintVisibilityWhenUnchecked = value;
            }
        }

        /// <summary>
        /// Whether the element holds a history of its user changes (UserTrace not empty)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0fsk()
        {
            return this.UserTrace != null && this.UserTrace.Count > 0;
        }

        /// <summary>
        /// What the element shows in one kind of output
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class z0ick
        {
            /// <summary>
            /// Whether anything of the element shows
            /// </summary>
            public bool z0zfk;
            /// <summary>
            /// Whether the box itself shows
            /// </summary>
            public bool z0gdk;
            /// <summary>
            /// The caption text shown beside the box
            /// </summary>
            public string z0hdk;
        }

        /// <summary>
        /// What the element shows in the given kind of output: the box when CheckBoxVisible and
        /// CheckboxVisibility take that output (print preview counts as print); in print an
        /// unchecked element follows PrintVisibilityWhenUnchecked, and the caption is
        /// PrintTextForChecked or PrintTextForUnChecked when that text is set, else Caption.
        /// </summary>
        public z0ick z0zfk(zzz.z0ZzZznaj mode)
        {
            bool print = mode == zzz.z0ZzZznaj.Print || mode == zzz.z0ZzZznaj.PrintPreview;
            RenderVisibility need = RenderVisibility.Paint;
            if (print)
            {
                need = RenderVisibility.Print;
            }
            else if (mode == zzz.z0ZzZznaj.PDF)
            {
                need = RenderVisibility.PDF;
            }
            z0ick info = new z0ick();
            info.z0zfk = true;
            info.z0gdk = this.CheckBoxVisible && (this.CheckboxVisibility & need) == need;
            info.z0hdk = this.Caption;
            if (print || mode == zzz.z0ZzZznaj.PDF)
            {
                string printText = this.Checked ? this.PrintTextForChecked : this.PrintTextForUnChecked;
                if (!string.IsNullOrEmpty(printText))
                {
                    info.z0hdk = printText;
                }
                if (!this.Checked && this.PrintVisibilityWhenUnchecked == PrintVisibilityModeWhenUnchecked.HiddenCheckBoxOnly)
                {
                    info.z0gdk = false;
                }
                else if (!this.Checked && this.PrintVisibilityWhenUnchecked == PrintVisibilityModeWhenUnchecked.HiddenAll)
                {
                    info.z0zfk = false;
                    info.z0gdk = false;
                }
            }
            return info;
        }

    }
}
