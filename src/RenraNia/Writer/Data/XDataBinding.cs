using System;
using System.Globalization;
using System.Text;
using RenraNia.Common;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// Binds an element's value to a path in a data source (a document parameter).
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XDataBinding : IVirtualObjectSerialize
    {
        /// <summary>
        /// Creates an enabled binding to nothing.
        /// </summary>
        public XDataBinding()
        {
        }

        private bool _Enabled = true;
        /// <summary>
        /// Whether the binding is used.
        /// </summary>
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// Whether the binding is used (Enabled)
        /// </summary>
        public bool z0kdk()
        {
            return _Enabled;
        }

        private string _DataSource = null;
        /// <summary>
        /// The name of the data source (the document parameter) the value comes from.
        /// </summary>
        public string DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        /// <summary>
        /// The name of the data source (the document parameter) the value comes from (DataSource)
        /// </summary>
        public string z0hdk()
        {
            return _DataSource;
        }

        private string _FormatString = null;
        /// <summary>
        /// The format of the value; for a date it is also the format the value is read in.
        /// </summary>
        public string FormatString
        {
            get { return _FormatString; }
            set { _FormatString = value; }
        }

        /// <summary>
        /// The format of the value; for a date it is also the format the value is read in (FormatString)
        /// </summary>
        public string z0sdk()
        {
            return _FormatString;
        }

        private string _BindingPath = null;
        /// <summary>
        /// The path of the value in the data source.
        /// </summary>
        public string BindingPath
        {
            get { return _BindingPath; }
            set { _BindingPath = value; }
        }

        /// <summary>
        /// The path of the value in the data source (BindingPath)
        /// </summary>
        public string z0ldk()
        {
            return _BindingPath;
        }

        private string _BindingPathForText = null;
        /// <summary>
        /// The path of the shown text, when it differs from the value.
        /// </summary>
        public string BindingPathForText
        {
            get { return _BindingPathForText; }
            set { _BindingPathForText = value; }
        }

        /// <summary>
        /// The path of the shown text, when it differs from the value (BindingPathForText)
        /// </summary>
        public string z0fdk()
        {
            return _BindingPathForText;
        }

        private string _WriteTextBindingPath = null;
        /// <summary>
        /// The path the shown text is written back to.
        /// </summary>
        public string WriteTextBindingPath
        {
            get { return _WriteTextBindingPath; }
            set { _WriteTextBindingPath = value; }
        }

        private DCProcessStates _ProcessState = DCProcessStates.Always;
        /// <summary>
        /// How often the binding runs.
        /// </summary>
        public DCProcessStates ProcessState
        {
            get { return _ProcessState; }
            set { _ProcessState = value; }
        }

        private bool _AutoUpdate = false;
        /// <summary>
        /// Whether the value is read again when the data source changes.
        /// </summary>
        public bool AutoUpdate
        {
            get { return _AutoUpdate; }
            set { _AutoUpdate = value; }
        }

        /// <summary>
        /// Whether the value is read again when the data source changes (AutoUpdate)
        /// </summary>
        public bool z0jdk()
        {
            return _AutoUpdate;
        }

        private bool _Readonly = false;
        /// <summary>
        /// Whether the bound value is only read and never written back.
        /// </summary>
        public bool Readonly
        {
            get { return _Readonly; }
            set { _Readonly = value; }
        }

        /// <summary>
        /// Whether the bound value is only read and never written back (Readonly)
        /// </summary>
        public bool z0zfk()
        {
            return _Readonly;
        }

        /// <summary>
        /// How often the binding runs, as a number (ProcessState).
        /// </summary>
        public int z0ddk()
        {
            return (int)_ProcessState;
        }

        /// <summary>
        /// Sets how often the binding runs by its number (ProcessState).
        /// </summary>
        public void z0zfk(int state)
        {
            _ProcessState = (DCProcessStates)state;
        }

        /// <summary>
        /// The name of the document parameter the value comes from (DataSource).
        /// </summary>
        public string DocumentParameterName
        {
            get { return _DataSource; }
        }

        /// <summary>
        /// The path of the value in the data source (BindingPath).
        /// </summary>
        public string XPath
        {
            get { return _BindingPath; }
        }

        /// <summary>
        /// The path of the value in the data source (BindingPath).
        /// </summary>
        public string ValuePath
        {
            get { return _BindingPath; }
        }

        /// <summary>
        /// Whether a path of the value is given.
        /// </summary>
        public bool HasValuePath
        {
            get { return !string.IsNullOrEmpty(_BindingPath); }
        }

        /// <summary>
        /// The data source named before the path when the binding is shown (DataSource).
        /// </summary>
        public string LazyMemberName
        {
            get { return _DataSource; }
        }

        /// <summary>
        /// The format a date value is read in (FormatString).
        /// </summary>
        public string DateTimeFormat
        {
            get { return _FormatString; }
        }

        /// <summary>
        /// Whether values may not be written back through the binding (Readonly).
        /// </summary>
        public bool IsReadOnlyForCodeSafety
        {
            get { return _Readonly; }
        }

        private bool _Handled;
        /// <summary>
        /// Set when a handler has done the binding's work, so the document does not.
        /// </summary>
        public bool Handled
        {
            get { return _Handled; }
            set { _Handled = value; }
        }

        /// <summary>
        /// Whether the binding names neither a data source nor a path.
        /// </summary>
        public bool IsEmptyBinding
        {
            get
            {
                return string.IsNullOrEmpty(_DataSource)
                    && string.IsNullOrEmpty(_BindingPath)
                    && string.IsNullOrEmpty(_BindingPathForText);
            }
        }

        /// <summary>
        /// Same as IsEmptyBinding.
        /// </summary>
        public bool IsEmpty
        {
            get { return IsEmptyBinding; }
        }

        /// <summary>
        /// The binding as attribute text: Name:Value pairs split by ';', each value escaped as URI
        /// data; settings at their defaults are left out.
        /// </summary>
        public string DCWriteString()
        {
            StringBuilder text = new StringBuilder();
            if (_Enabled != true)
            {
                Append(text, "Enabled", _Enabled ? "true" : "false");
            }
            if (_DataSource != null)
            {
                Append(text, "DataSource", _DataSource);
            }
            if (_FormatString != null)
            {
                Append(text, "FormatString", _FormatString);
            }
            if (_BindingPath != null)
            {
                Append(text, "BindingPath", _BindingPath);
            }
            if (_BindingPathForText != null)
            {
                Append(text, "BindingPathForText", _BindingPathForText);
            }
            if (_WriteTextBindingPath != null)
            {
                Append(text, "WriteTextBindingPath", _WriteTextBindingPath);
            }
            if (_ProcessState != DCProcessStates.Always)
            {
                Append(text, "ProcessState", _ProcessState.ToString());
            }
            if (_AutoUpdate != false)
            {
                Append(text, "AutoUpdate", _AutoUpdate ? "true" : "false");
            }
            if (_Readonly != false)
            {
                Append(text, "Readonly", _Readonly ? "true" : "false");
            }
            return text.ToString();
        }

        /// <summary>
        /// Reads a binding written by DCWriteString; names it does not know are passed over.
        /// </summary>
        public void DCReadString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string item in text.Split(';'))
            {
                int index = item.IndexOf(':');
                if (index <= 0)
                {
                    continue;
                }
                string name = item.Substring(0, index).Trim();
                string value = Uri.UnescapeDataString(item.Substring(index + 1));
                switch (name)
                {
                    case "Enabled":
                        _Enabled = value == "true" || value == "True";
                        break;
                    case "DataSource":
                        _DataSource = value;
                        break;
                    case "FormatString":
                        _FormatString = value;
                        break;
                    case "BindingPath":
                        _BindingPath = value;
                        break;
                    case "BindingPathForText":
                        _BindingPathForText = value;
                        break;
                    case "WriteTextBindingPath":
                        _WriteTextBindingPath = value;
                        break;
                    case "ProcessState":
                        _ProcessState = (DCProcessStates)Enum.Parse(typeof(DCProcessStates), value);
                        break;
                    case "AutoUpdate":
                        _AutoUpdate = value == "true" || value == "True";
                        break;
                    case "Readonly":
                        _Readonly = value == "true" || value == "True";
                        break;
                }
            }
        }

        private static void Append(StringBuilder text, string name, string value)
        {
            if (text.Length > 0)
            {
                text.Append(';');
            }
            text.Append(name);
            text.Append(':');
            text.Append(Uri.EscapeDataString(value));
        }
    }
}
