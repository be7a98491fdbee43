/*
 * Holds the serializable definition of a data source used to fill a document template. It stores a
 * command text, connection name, parameter style, display format, Enabled and AutoClean flags, and
 * an optional list of design-time field definitions. Each field definition is a name plus a value
 * type. The DefaultValue attributes match the field initializers, so XmlSerializer leaves out
 * members still at their defaults. Clone copies the source and gives the copy its own field list,
 * so edits to the copy's fields never reach the original.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using RenraNia.Common;
using RenraNia.Data;

namespace RenraNia.Writer.Data
{
    #region DCEmitDataSourceFieldInfoList

    /// <summary>
    /// 批量传递数据源的字段定义
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCXmlRoot("EmitDataSourceFieldList")]
    public class DCEmitDataSourceFieldInfoList : List<DCEmitDataSourceFieldInfo> 
    {
       
    }

    /// <summary>
    /// 数据源字段定义
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCXmlRoot("EmitDataSourceField")]
    public class DCEmitDataSourceFieldInfo 
    {
        /// <summary>
        /// Field name, written as an XML attribute and left out while it is null.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Name
        {
            get
            {
                return __Name;
            }
            set
            {
                __Name = value;
            }
        }
        private string __Name = null;
        
        /// <summary>
        /// 字段值类型
        /// </summary>
        [DefaultValue(DCEmitDataSourceFieldInfoValueType.String)]
        [XmlAttribute]
        public DCEmitDataSourceFieldInfoValueType ValueType
        {
            get
            {
                return __ValueType;
            }
            set
            {
                __ValueType = value;
            }
        }
        /// <summary>
        /// The initializer matches DefaultValue(String), so a String-typed field writes no
        /// ValueType attribute.
        /// </summary>
        private DCEmitDataSourceFieldInfoValueType __ValueType = DCEmitDataSourceFieldInfoValueType.String;

        /// <summary>
        /// MemberwiseClone copies both members, a string and an enum, so the copy shares no
        /// changeable state with the original. DCEmitDataSource.Clone calls this once for each
        /// design field.
        /// </summary>
        public DCEmitDataSourceFieldInfo Clone()
        {
            DCEmitDataSourceFieldInfo newItem =
                this.MemberwiseClone() as DCEmitDataSourceFieldInfo;
            return newItem;
        }

    }

    #endregion DCEmitDataSourceFieldInfoList

    /// <summary>
    /// 书写文档模板填充数据的数据源的定义
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCXmlRoot("EmitDataSource")]
    [System.ComponentModel.TypeConverter(typeof(TypeConverterSupportProperties))]
    public partial class DCEmitDataSource 
    {
        /// <summary>
        /// 是否启用对应的域
        /// </summary>
        [XmlAttribute]
        [System.ComponentModel.DefaultValue(true)]
        public bool Enabled
        {
            get
            {
                return __Enabled;
            }
            set
            {
                __Enabled = value;
            }
        }
        /// <summary>
        /// Defaults to true, matching DefaultValue(true), so only disabled sources write an Enabled
        /// attribute.
        /// </summary>
        private bool __Enabled = true;

      
        /// <summary>
        /// 执行后是否清理临时数据源
        /// </summary>
        /// <remarks>为了保存处理的速度，执行数据填充域内容填充的时候会
        /// 自动建立一个临时数据源，测试后的临时数据源中保留了多行数据，
        /// 为了保存数据源的干净，可以将本属性设置为true，系统就会在填充数据后
        /// 自动清理临时数据源</remarks>
        [System.ComponentModel.DefaultValue(false)]
        [XmlAttribute]
        public bool AutoClean
        {
            get
            {
                return __AutoClean;
            }
            set
            {
                __AutoClean = value;
            }
        }
        private bool __AutoClean = false;


        /// <summary>
        /// Returns the same backing field as the CommandText getter; ToString reads it through this
        /// method.
        /// </summary>
        internal string GetCommandText()
        {
            return __CommandText;
        }
        /// <summary>
        /// Returns true for a null or zero-length command text. Whitespace such as " " has length 1
        /// and counts as not empty.
        /// </summary>
        public bool IsEmpty()
        {
            if (__CommandText != null && __CommandText.Length > 0)
                return false;
            return true;
        }

        /// <summary>
        /// 显示格式目标
        /// </summary>
        /// <remarks>如果本定义具备显示格式，这个格式的表达式就以本格式为准，
        /// 主要用于未来在实现数据域定义的时候能够更完美的兼容不同版本之间的相互数据交换</remarks>
        [XmlElement]
        [System.ComponentModel.DefaultValue(null)]
        public string DisplayFormat
        {
            get
            {
                return __DisplayFormat;
            }
            set
            {
                __DisplayFormat = value;
            }
        }
        private string __DisplayFormat = null;

        /// <summary>
        /// The branch follows GetAutoClean, which returns the Enabled flag. An enabled source shows
        /// its command text, which may be null if none was set. A disabled source shows an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            if (GetAutoClean())
            {
                return GetCommandText();
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// 连接信息名称
        /// </summary>
        [DefaultValue(null)]
        [XmlElement]
        public string ConnectionName
        {
            get
            {
                return __ConnectionName;
            }
            set
            {
                __ConnectionName = value;
            }
        }
        private string __ConnectionName = null;

        /// <summary>
        /// 获取是否启用
        /// </summary>
        /// <returns></returns>
        internal bool GetAutoClean()
        {
            // The result is the Enabled flag's value; ToString uses it to decide whether to show
            // the command text.
            return __Enabled;
        }
        private ParameterStyle __ParameterStyle = ParameterStyle.Default;
        /// <summary>
        /// 参数类型
        /// </summary>
        [DefaultValue(ParameterStyle.Default)]
        public ParameterStyle ParameterStyle
        {
            get
            {
                return __ParameterStyle;
            }
            set
            {
                __ParameterStyle = value;
            }
        }

        #region FieldsForDesign
        /// <summary>
        /// Null means there are no design-time fields; the serializer writes each entry as a
        /// &lt;Field&gt; element.
        /// </summary>
        private DCEmitDataSourceFieldInfoList 
            __FieldsForDesign = null;
        [XmlArrayItem("Field", typeof(DCEmitDataSourceFieldInfo))]
        [DefaultValue(null)]
        public DCEmitDataSourceFieldInfoList FieldsForDesign
        {
            get
            {
                return __FieldsForDesign;
            }
            set
            {
                __FieldsForDesign = value;
            }
        }
        #endregion FieldsForDesign

        public DCEmitDataSource Clone()
        {
            DCEmitDataSource newItem =
                this.MemberwiseClone() as DCEmitDataSource;
            // After MemberwiseClone the copy points at the same list. A new list of cloned items
            // replaces that reference, while a null list stays null in the copy.
            if (__FieldsForDesign != null)
            {
                newItem.__FieldsForDesign = new DCEmitDataSourceFieldInfoList();
                foreach (DCEmitDataSourceFieldInfo field in __FieldsForDesign)
                {
                    newItem.__FieldsForDesign.Add(field.Clone());
                }
            }
            return newItem;
        }

        #region CommandText
        /// <summary>
        /// 填充指令内容
        /// </summary>
        [DefaultValue(null)]
        [XmlElement]
        public string CommandText
        {
            get
            {
                return __CommandText;
            }
            set
            {
                __CommandText = value;
            }
        }
        /// <summary>
        /// Backing field read by CommandText, GetCommandText, IsEmpty and ToString.
        /// </summary>
        private string __CommandText = null;
        #endregion CommandText
    }

}
