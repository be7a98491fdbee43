/*
 * Describes one named document variable: its name, its declared value type, a text default, an
 * optional bound column and the current value. The Value setter converts incoming data to the type
 * chosen by ValueType, and the Value getter substitutes the converted DefaultValue while no value
 * is set. For XML, the value travels in a DCXmlSerializablePackage: PrepareSerializeValue fills
 * SerializeValue before writing. After loading, the first read of Value unpacks the package into
 * the value field and then drops it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using RenraNia.Common;
using RenraNia.Writer.Dom;
namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 文档变量
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DocumentParameter
    {
        #region 属性
        private string _SourceColumn;
        /// <summary>
        /// 绑定到数据源的列名称
        /// </summary>
        [DCPublishAPI]
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string SourceColumn
        {
            get { return _SourceColumn; }
            set { _SourceColumn = value; }
        }


        /// <summary>
        /// Marked NonSerialized and XmlIgnore, so the owning document reference is left out of both
        /// binary and XML serialization.
        /// </summary>
        [NonSerialized]
        private XTextDocument _Document;
        /// <summary>
        /// 所属的文档对象
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public XTextDocument Document
        {
            get { return _Document; }
            set { _Document = value; }
        }

        private string _TypeName;
        /// <summary>
        /// 参数的类型名称
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [XmlAttribute]
        [DCPublishAPI]
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }
        private string _Name;
        /// <summary>
        /// 参数名称
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Category("Design")]
        [DCPublishAPI]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        


        internal string GetName()
        {
            return _Name;
        }

        /// <summary>
        /// Defaults to Object, for which the Value getter returns the stored field as is, with no
        /// default substitution.
        /// </summary>
        private DocumentParameterValueType _ValueType = DocumentParameterValueType.Object;
        /// <summary>
        /// 参数的数据类型
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [XmlAttribute]
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue(DocumentParameterValueType.Object)]
        public DocumentParameterValueType ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }

        private string _Description = null;
        /// <summary>
        /// 参数的说明信息
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.Category("Design")]
        [System.ComponentModel.DefaultValue(null)]
        [DCPublishAPI]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _DefaultValue = null;
        /// <summary>
        /// 默认数据
        /// </summary>
        [DCPublishAPI]
        [XmlAttribute]
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.DefaultValue(null)]
        public string DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        [DCPublishAPI]
        public string StringValue
        {
            get
            {
                // Reads through Value, so a pending serialized package is unpacked and a converted
                // DefaultValue is used first.
                object currentValue = Value;
                // Both null and DBNull count as "no value" here, and the raw DefaultValue text is
                // returned instead.
                if (currentValue == null || currentValue is System.DBNull)
                {
                    return DefaultValue;
                }
                else
                {
                    return Convert.ToString(currentValue);
                }
            }
        }

        private string _ValueTypeFullName = null;
        /// <summary>
        /// 数据类型的完整名称
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(null)]
        [DCPublishAPI]
        public string ValueTypeFullName
        {
            get { return _ValueTypeFullName; }
            set { _ValueTypeFullName = value; }
        }


        private Object _Value = null;
        /// <summary>
        /// 参数的值
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        [DCPublishAPI]
        public Object Value
        {
            get
            {
                // Any value loaded from XML is first moved out of the package into _Value; this
                // only happens while _Value is still null.
                this.RestoreValueFromSerializeValue();
                if (ValueType == DocumentParameterValueType.Object)
                {
                    return _Value;
                }
                // For a typed parameter with no stored value, the DefaultValue text is converted
                // on every read and never stored. For example, Numeric with DefaultValue "12"
                // yields the converted 12 while _Value stays null. If conversion fails, the type's
                // default value is returned.
                if ((_Value == null) && (_DefaultValue != null))
                {
                    object result = ValueConvertHelper.GetDefaultValue(ValueDataType);
                    ValueConvertHelper.TryConvertTo(_DefaultValue, ValueDataType, ref result);
                    return result;
                }
                else
                {
                    return _Value;
                }
            }
            set
            {
                // This is a reference comparison on object, so a boxed value that is equal but
                // distinct still goes through conversion.
                if (_Value == value)
                {
                    return;
                }
                // The old package and type name are cleared so that RestoreValueFromSerializeValue
                // cannot later bring back a stale value over the new one.
                _SerializeValue = null;
                this._ValueTypeFullName = null;
                try
                {
                    if (value == null || value is System.DBNull)
                    {
                        // Null input stores the type's default value, or DBNull when that default
                        // is itself null, so _Value is never null after this branch.
                        _Value = ValueConvertHelper.GetDefaultValue(ValueDataType);
                        if (_Value == null)
                        {
                            _Value = DBNull.Value;
                        }
                    }
                    else
                    {
                        _Value = ValueConvertHelper.ConvertTo(value, ValueDataType);
                        // Date and DateTime map to the same .NET type, so this is where they
                        // differ: the time of day is dropped and only the date part is kept.
                        if (this._ValueType == DocumentParameterValueType.Date)
                        {
                            _Value = Convert.ToDateTime(_Value).Date;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any conversion failure is rethrown with the parameter name and value type in
                    // the message, and the original exception is kept as the inner exception.
                    throw new Exception(string.Format(WriterStrings.GetParameterValueError(), _Name, this._ValueType, Value), ex);
                }
            }
        }

        /// <summary>
        /// 用于表示数据的数据类型
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.Browsable(false)]
        public Type ValueDataType
        {
            get
            {
                // Maps each ValueType to a .NET type by name. Any unlisted enum value falls back
                // to the string type, as Text does.
                switch (_ValueType)
                {
                    case DocumentParameterValueType.DateTime:return TypeNameHelper.GetTypeByName(TypeNames.DateTimeTypeName);
                    case DocumentParameterValueType.Numeric:return TypeNameHelper.GetTypeByName(TypeNames.NumericTypeName);
                    case DocumentParameterValueType.Binary:return TypeNameHelper.GetTypeByName(TypeNames.BinaryTypeName);
                    case DocumentParameterValueType.Object:return TypeNameHelper.GetTypeByName(TypeNames.ObjectTypeName);
                    case DocumentParameterValueType.Text:return TypeNameHelper.GetTypeByName(TypeNames.StringTypeName);
                    case DocumentParameterValueType.Boolean:return TypeNameHelper.GetTypeByName(TypeNames.BooleanTypeName);
                    case DocumentParameterValueType.Date:return TypeNameHelper.GetTypeByName(TypeNames.DateTimeTypeName);
                    case DocumentParameterValueType.Time:return TypeNameHelper.GetTypeByName(TypeNames.TimeTypeName);
                    default:
                        return TypeNameHelper.GetTypeByName(TypeNames.StringTypeName);
                }
            }
        }

        /// <summary>
        /// Only filled by PrepareSerializeValue or by the XML reader. Any assignment through Value
        /// or TrySetValue sets it back to null.
        /// </summary>
        [NonSerialized]
        private DCXmlSerializablePackage _SerializeValue;
        [XmlElement]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(null)]
        public DCXmlSerializablePackage SerializeValue
        {
            get
            {
                return this._SerializeValue;
            }
            set
            {
                this._SerializeValue = value;
            }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string SerializeStringValue
        {
            get
            {
                // Tests the raw field rather than Value, so neither unpacking nor default
                // conversion happens before this check.
                if (_Value == null || _Value is DBNull)
                {
                    return this.DefaultValue;
                }
                else
                {
                    return StringValue;
                }
            }
            set
            {
                // Assigning text goes through the Value setter, so it is converted to
                // ValueDataType and may throw on bad input.
                this.Value = value;
            }
        }

        internal void PrepareSerializeValue()
        {
            this._SerializeValue = null;
            // The check calls the Value getter, which unpacks any pending package first. The
            // package itself wraps the raw _Value field and carries the stored type name.
            if (this.Value != null)
            {
                this._SerializeValue = new DCXmlSerializablePackage(_Value);
                this._SerializeValue.AutoConvertToXMLElement = true;
                this._SerializeValue.ValueTypeName = this._ValueTypeFullName;
            }
        }

        private void RestoreValueFromSerializeValue()
        {
            // Runs at most once per load: the package is cleared after its value and type name are
            // copied out.
            if (_Value == null && _SerializeValue != null)
            {
                _Value = _SerializeValue.GetValue();
                this._ValueTypeFullName = _SerializeValue.ValueTypeName;
                _SerializeValue = null;
            }
        }
        #endregion

        /// <summary>
        /// 复制内容
        /// </summary>
        /// <returns>复制的参数对象</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DocumentParameter Clone()
        {
            // MemberwiseClone copies the fields, so the clone refers to the same Value object and
            // Document as the original. Only the package is cloned separately.
            DocumentParameter clone = (DocumentParameter)this.MemberwiseClone();
            if (_SerializeValue != null)
            {
                clone._SerializeValue = _SerializeValue.Clone();
            }
            return clone;
        }

        /// <summary>
        /// 返回其值和类型组成的文本
        /// </summary>
        /// <returns>文本</returns>
        public override string ToString()
        {
            // Uses the raw field, so a default value or a still-packaged value shows as empty
            // text.
            return _Name + CommonStrings.ValueSeparator + (_Value == null ? "" : _Value.ToString());
        }


        /// <summary>
        /// 尝试为数据变量设置值
        /// </summary>
        /// <param name="strValue">数据值</param>
        /// <returns>是否设置成功</returns>
        public bool TrySetValue(string strValue)
        {
            // Converts straight into the field. Unlike the Value setter, it has no equality
            // shortcut, does not clear ValueTypeFullName and does not truncate Date values.
            this._SerializeValue = null;
            return ValueConvertHelper.TryConvertTo(strValue, this.ValueDataType, ref this._Value);
        }
    
        /// <summary>
        /// Name (the serializers read it under this name)
        /// </summary>
        internal string z0jdk()
        {
            // Returns the same field as GetName.
            return _Name;
        }
    }

}
