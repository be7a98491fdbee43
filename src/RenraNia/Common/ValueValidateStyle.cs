using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace RenraNia.Common
{
    /// <summary>
    /// The rules a value is checked against (required, type, length, range, pattern, keywords).
    /// The checking itself is done by the document (z0ZzZzwbk); this holds the settings, the
    /// message of the last check and the content version it was made for.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ValueValidateStyle : IVirtualObjectSerialize
    {
        /// <summary>
        /// The date that stands for "no date" (1980-01-01).
        /// </summary>
        public static readonly DateTime NullDateTime = new DateTime(624511296000000000L);

        /// <summary>
        /// Creates settings that check nothing.
        /// </summary>
        public ValueValidateStyle()
        {
        }

        private ValueValidateLevel _Level = ValueValidateLevel.Error;
        /// <summary>
        /// How serious a failed check is.
        /// </summary>
        public ValueValidateLevel Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private string _ValueName = null;
        /// <summary>
        /// The name of the value shown in messages.
        /// </summary>
        public string ValueName
        {
            get { return _ValueName; }
            set { _ValueName = value; }
        }

        private bool _Required = false;
        /// <summary>
        /// Whether a value must be given.
        /// </summary>
        public bool Required
        {
            get { return _Required; }
            set { _Required = value; }
        }

        /// <summary>
        /// Whether a value must be given (Required)
        /// </summary>
        public bool z0gdk()
        {
            return _Required;
        }

        private ValueTypeStyle _ValueType = ValueTypeStyle.Text;
        /// <summary>
        /// The kind of value expected.
        /// </summary>
        public ValueTypeStyle ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }

        /// <summary>
        /// The kind of value expected (ValueType)
        /// </summary>
        public ValueTypeStyle z0tdk()
        {
            return _ValueType;
        }

        private bool _BinaryLength = false;
        /// <summary>
        /// Whether lengths count bytes rather than characters.
        /// </summary>
        public bool BinaryLength
        {
            get { return _BinaryLength; }
            set { _BinaryLength = value; }
        }

        /// <summary>
        /// Whether lengths count bytes rather than characters (BinaryLength)
        /// </summary>
        public bool z0udk()
        {
            return _BinaryLength;
        }

        private int _MaxLength = 0;
        /// <summary>
        /// The longest value allowed; 0 for no limit.
        /// </summary>
        public int MaxLength
        {
            get { return _MaxLength; }
            set { _MaxLength = value; }
        }

        /// <summary>
        /// The longest value allowed (MaxLength)
        /// </summary>
        public int z0ddk()
        {
            return _MaxLength;
        }

        private int _MinLength = 0;
        /// <summary>
        /// The shortest value allowed; 0 for no limit.
        /// </summary>
        public int MinLength
        {
            get { return _MinLength; }
            set { _MinLength = value; }
        }

        /// <summary>
        /// The shortest value allowed (MinLength)
        /// </summary>
        public int z0wdk()
        {
            return _MinLength;
        }

        private bool _CheckMaxValue = false;
        /// <summary>
        /// Whether MaxValue is checked.
        /// </summary>
        public bool CheckMaxValue
        {
            get { return _CheckMaxValue; }
            set { _CheckMaxValue = value; }
        }

        /// <summary>
        /// Whether MaxValue is checked (CheckMaxValue)
        /// </summary>
        public bool z0idk()
        {
            return _CheckMaxValue;
        }

        private bool _CheckMinValue = false;
        /// <summary>
        /// Whether MinValue is checked.
        /// </summary>
        public bool CheckMinValue
        {
            get { return _CheckMinValue; }
            set { _CheckMinValue = value; }
        }

        /// <summary>
        /// Whether MinValue is checked (CheckMinValue)
        /// </summary>
        public bool z0jdk()
        {
            return _CheckMinValue;
        }

        private double _MaxValue = 0;
        /// <summary>
        /// The greatest number allowed.
        /// </summary>
        public double MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }

        /// <summary>
        /// The greatest number allowed (MaxValue)
        /// </summary>
        public double z0zfk()
        {
            return _MaxValue;
        }

        private double _MinValue = 0;
        /// <summary>
        /// The least number allowed.
        /// </summary>
        public double MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }

        /// <summary>
        /// The least number allowed (MinValue)
        /// </summary>
        public double z0hdk()
        {
            return _MinValue;
        }

        private bool _CheckDecimalDigits = false;
        /// <summary>
        /// Whether MaxDecimalDigits is checked.
        /// </summary>
        public bool CheckDecimalDigits
        {
            get { return _CheckDecimalDigits; }
            set { _CheckDecimalDigits = value; }
        }

        /// <summary>
        /// Whether MaxDecimalDigits is checked (CheckDecimalDigits)
        /// </summary>
        public bool z0ldk()
        {
            return _CheckDecimalDigits;
        }

        private int _MaxDecimalDigits = 0;
        /// <summary>
        /// The most digits allowed after the decimal point.
        /// </summary>
        public int MaxDecimalDigits
        {
            get { return _MaxDecimalDigits; }
            set { _MaxDecimalDigits = value; }
        }

        /// <summary>
        /// The most digits allowed after the decimal point (MaxDecimalDigits)
        /// </summary>
        public int z0kdk()
        {
            return _MaxDecimalDigits;
        }

        private DateTime _DateTimeMaxValue = NullDateTime;
        /// <summary>
        /// The latest date allowed; NullDateTime for none.
        /// </summary>
        public DateTime DateTimeMaxValue
        {
            get { return _DateTimeMaxValue; }
            set { _DateTimeMaxValue = value; }
        }

        /// <summary>
        /// The latest date allowed (DateTimeMaxValue)
        /// </summary>
        public DateTime z0sdk()
        {
            return _DateTimeMaxValue;
        }

        private DateTime _DateTimeMinValue = NullDateTime;
        /// <summary>
        /// The earliest date allowed; NullDateTime for none.
        /// </summary>
        public DateTime DateTimeMinValue
        {
            get { return _DateTimeMinValue; }
            set { _DateTimeMinValue = value; }
        }

        /// <summary>
        /// The earliest date allowed (DateTimeMinValue)
        /// </summary>
        public DateTime z0qdk()
        {
            return _DateTimeMinValue;
        }

        private string _Range = null;
        /// <summary>
        /// The list or range of values allowed.
        /// </summary>
        public string Range
        {
            get { return _Range; }
            set { _Range = value; }
        }

        /// <summary>
        /// The list or range of values allowed (Range)
        /// </summary>
        public string z0odk()
        {
            return _Range;
        }

        private string _RegExpression = null;
        /// <summary>
        /// The regular expression the value must match.
        /// </summary>
        public string RegExpression
        {
            get { return _RegExpression; }
            set { _RegExpression = value; }
        }

        /// <summary>
        /// The regular expression the value must match (RegExpression)
        /// </summary>
        public string z0fdk()
        {
            return _RegExpression;
        }

        private string _IncludeKeywords = null;
        /// <summary>
        /// Keywords the value must hold.
        /// </summary>
        public string IncludeKeywords
        {
            get { return _IncludeKeywords; }
            set { _IncludeKeywords = value; }
        }

        /// <summary>
        /// Keywords the value must hold (IncludeKeywords)
        /// </summary>
        public string z0mdk()
        {
            return _IncludeKeywords;
        }

        private string _ExcludeKeywords = null;
        /// <summary>
        /// Keywords the value must not hold.
        /// </summary>
        public string ExcludeKeywords
        {
            get { return _ExcludeKeywords; }
            set { _ExcludeKeywords = value; }
        }

        /// <summary>
        /// Keywords the value must not hold (ExcludeKeywords)
        /// </summary>
        public string z0pdk()
        {
            return _ExcludeKeywords;
        }

        private string _CustomMessage = null;
        /// <summary>
        /// The message shown instead of the built one.
        /// </summary>
        public string CustomMessage
        {
            get { return _CustomMessage; }
            set { _CustomMessage = value; }
        }

        /// <summary>
        /// The message shown instead of the built one (CustomMessage)
        /// </summary>
        public string z0edk()
        {
            return _CustomMessage;
        }

        private bool _RequiredInvalidateFlag = false;
        /// <summary>
        /// Whether a failed result is shown again when the value has not changed.
        /// </summary>
        public bool RequiredInvalidateFlag
        {
            get { return _RequiredInvalidateFlag; }
            set { _RequiredInvalidateFlag = value; }
        }

        /// <summary>
        /// Whether a failed result is shown again when the value has not changed (RequiredInvalidateFlag)
        /// </summary>
        public bool z0ydk()
        {
            return _RequiredInvalidateFlag;
        }

        /// <summary>
        /// The level as a number (Level).
        /// </summary>
        public int z0rdk()
        {
            return (int)_Level;
        }

        /// <summary>
        /// Sets whether a value must be given (Required).
        /// </summary>
        public void z0zfk(bool required)
        {
            _Required = required;
        }

        private string _Message;
        /// <summary>
        /// The message of the last failed check.
        /// </summary>
        [Browsable(false)]
        public string Message
        {
            get { return _Message; }
        }

        /// <summary>
        /// Sets the message of the last check (Message).
        /// </summary>
        public void z0zfk(string message)
        {
            _Message = message;
        }

        private int _ContentVersion = -1;
        /// <summary>
        /// The content version of the element when it was last checked; -1 before any check.
        /// </summary>
        [Browsable(false)]
        public int ContentVersion
        {
            get { return _ContentVersion; }
            set { _ContentVersion = value; }
        }

        /// <summary>
        /// Whether no rule is set, so there is nothing to check.
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty
        {
            get
            {
                return _Required == false
                    && _ValueType == ValueTypeStyle.Text
                    && _MaxLength == 0
                    && _MinLength == 0
                    && _CheckMaxValue == false
                    && _CheckMinValue == false
                    && _CheckDecimalDigits == false
                    && _DateTimeMaxValue == NullDateTime
                    && _DateTimeMinValue == NullDateTime
                    && string.IsNullOrEmpty(_Range)
                    && string.IsNullOrEmpty(_RegExpression)
                    && string.IsNullOrEmpty(_IncludeKeywords)
                    && string.IsNullOrEmpty(_ExcludeKeywords);
            }
        }

        /// <summary>
        /// The settings as attribute text: Name:Value pairs split by ';', each value escaped as
        /// URI data; settings at their defaults are left out.
        /// </summary>
        public string DCWriteString()
        {
            StringBuilder text = new StringBuilder();
            if (_Level != ValueValidateLevel.Error)
            {
                Append(text, "Level", _Level.ToString());
            }
            if (_ValueName != null)
            {
                Append(text, "ValueName", _ValueName);
            }
            if (_Required != false)
            {
                Append(text, "Required", _Required ? "true" : "false");
            }
            if (_ValueType != ValueTypeStyle.Text)
            {
                Append(text, "ValueType", _ValueType.ToString());
            }
            if (_BinaryLength != false)
            {
                Append(text, "BinaryLength", _BinaryLength ? "true" : "false");
            }
            if (_MaxLength != 0)
            {
                Append(text, "MaxLength", _MaxLength.ToString(CultureInfo.InvariantCulture));
            }
            if (_MinLength != 0)
            {
                Append(text, "MinLength", _MinLength.ToString(CultureInfo.InvariantCulture));
            }
            if (_CheckMaxValue != false)
            {
                Append(text, "CheckMaxValue", _CheckMaxValue ? "true" : "false");
            }
            if (_CheckMinValue != false)
            {
                Append(text, "CheckMinValue", _CheckMinValue ? "true" : "false");
            }
            if (_MaxValue != 0)
            {
                Append(text, "MaxValue", _MaxValue.ToString("R", CultureInfo.InvariantCulture));
            }
            if (_MinValue != 0)
            {
                Append(text, "MinValue", _MinValue.ToString("R", CultureInfo.InvariantCulture));
            }
            if (_CheckDecimalDigits != false)
            {
                Append(text, "CheckDecimalDigits", _CheckDecimalDigits ? "true" : "false");
            }
            if (_MaxDecimalDigits != 0)
            {
                Append(text, "MaxDecimalDigits", _MaxDecimalDigits.ToString(CultureInfo.InvariantCulture));
            }
            if (_DateTimeMaxValue != NullDateTime)
            {
                Append(text, "DateTimeMaxValue", _DateTimeMaxValue.ToString("o", CultureInfo.InvariantCulture));
            }
            if (_DateTimeMinValue != NullDateTime)
            {
                Append(text, "DateTimeMinValue", _DateTimeMinValue.ToString("o", CultureInfo.InvariantCulture));
            }
            if (_Range != null)
            {
                Append(text, "Range", _Range);
            }
            if (_RegExpression != null)
            {
                Append(text, "RegExpression", _RegExpression);
            }
            if (_IncludeKeywords != null)
            {
                Append(text, "IncludeKeywords", _IncludeKeywords);
            }
            if (_ExcludeKeywords != null)
            {
                Append(text, "ExcludeKeywords", _ExcludeKeywords);
            }
            if (_CustomMessage != null)
            {
                Append(text, "CustomMessage", _CustomMessage);
            }
            if (_RequiredInvalidateFlag != false)
            {
                Append(text, "RequiredInvalidateFlag", _RequiredInvalidateFlag ? "true" : "false");
            }
            return text.ToString();
        }

        /// <summary>
        /// Reads settings written by DCWriteString; names it does not know are passed over.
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
                    case "Level":
                        _Level = (ValueValidateLevel)Enum.Parse(typeof(ValueValidateLevel), value);
                        break;
                    case "ValueName":
                        _ValueName = value;
                        break;
                    case "Required":
                        _Required = value == "true" || value == "True";
                        break;
                    case "ValueType":
                        _ValueType = (ValueTypeStyle)Enum.Parse(typeof(ValueTypeStyle), value);
                        break;
                    case "BinaryLength":
                        _BinaryLength = value == "true" || value == "True";
                        break;
                    case "MaxLength":
                        _MaxLength = int.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "MinLength":
                        _MinLength = int.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "CheckMaxValue":
                        _CheckMaxValue = value == "true" || value == "True";
                        break;
                    case "CheckMinValue":
                        _CheckMinValue = value == "true" || value == "True";
                        break;
                    case "MaxValue":
                        _MaxValue = double.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "MinValue":
                        _MinValue = double.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "CheckDecimalDigits":
                        _CheckDecimalDigits = value == "true" || value == "True";
                        break;
                    case "MaxDecimalDigits":
                        _MaxDecimalDigits = int.Parse(value, CultureInfo.InvariantCulture);
                        break;
                    case "DateTimeMaxValue":
                        _DateTimeMaxValue = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        break;
                    case "DateTimeMinValue":
                        _DateTimeMinValue = DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                        break;
                    case "Range":
                        _Range = value;
                        break;
                    case "RegExpression":
                        _RegExpression = value;
                        break;
                    case "IncludeKeywords":
                        _IncludeKeywords = value;
                        break;
                    case "ExcludeKeywords":
                        _ExcludeKeywords = value;
                        break;
                    case "CustomMessage":
                        _CustomMessage = value;
                        break;
                    case "RequiredInvalidateFlag":
                        _RequiredInvalidateFlag = value == "true" || value == "True";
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
