/*
 * Describes how one document element is bound to a data source: the DataSource name, the
 * BindingPath inside it, a FormatString, and whether the binding is Readonly or AutoUpdate. The
 * element is named by ElementID and can also be held as an object in Element. All members are
 * plain get/set properties over fields, and each DefaultValue attribute matches its field's
 * initializer.
 */
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using Microsoft.VisualBasic;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Data source binding description/数据源绑定描述
    /// </summary>
    [Guid("9D9BA649-62D3-41AC-9A34-CAFC92267FF0"), TypeConverter(typeof(TypeConverterSupportProperties)), ClassInterface(ClassInterfaceType.None), DCPublishAPI, ComDefaultInterface(typeof(IDataSourceBindingDescription)), ComClass("9D9BA649-62D3-41AC-9A34-CAFC92267FF0", "1C702A9E-7C16-40DF-AC7A-E57A1002714D"), ComVisible(true)]
    public class DataSourceBindingDescription : IDataSourceBindingDescription
    {
        /// <summary>
        /// A public parameterless constructor lets XmlSerializer and COM clients create instances
        /// and then fill them through the property setters.
        /// </summary>
        [DCPublishAPI]
        public DataSourceBindingDescription()
        {
        }

        /// <summary>
        /// Null by default, the same value given in DefaultValue.
        /// </summary>
        private string _FormatString = null;
        /// <summary>
        /// Format string/格式化字符串
        /// </summary>
        [DCPublishAPI, DefaultValue(null)]
        public string FormatString
        {
            get
            {
                return this._FormatString;
            }
            set
            {
                this._FormatString = value;
            }
        }

        /// <summary>
        /// Automatic update/自动更新
        /// </summary>
        [DCPublishAPI, DefaultValue(false)]
        public bool AutoUpdate
        {
            get
            {
                return this._AutoUpdate;
            }
            set
            {
                this._AutoUpdate = value;
            }
        }
        /// <summary>
        /// AutoUpdate's DefaultValue(false) matches this initializer.
        /// </summary>
        private bool _AutoUpdate = false;
        /// <summary>
        /// ElementID is a string and is serialized, unlike the Element reference.
        /// </summary>
        private string _ElementID = null;
        /// <summary>
        /// Element ID/元素编号
        /// </summary>
        [DCPublishAPI, DefaultValue(null)]
        public string ElementID
        {
            get
            {
                return this._ElementID;
            }
            set
            {
                this._ElementID = value;
            }
        }
        /// <summary>
        /// Element is marked XmlIgnore, so XML output keeps only ElementID and the object reference
        /// must be set again after deserialization; GetElement returns this same field.
        /// </summary>
        private XTextElement _Element = null;
        /// <summary>
        /// Gets the element/获得元素
        /// </summary>
        /// <returns>The operation result/操作后获得的结果</returns>
        internal XTextElement GetElement()
        {
            return this._Element;
        }
        /// <summary>
        /// Element/元素
        /// </summary>
        [XmlIgnore, DCPublishAPI, DefaultValue(null)]
        public XTextElement Element
        {
            get
            {
                return this._Element;
            }
            set
            {
                this._Element = value;
            }
        }
        /// <summary>
        /// Readonly defaults to false here and in its DefaultValue attribute.
        /// </summary>
        private bool _Readonly = false;
        /// <summary>
        /// Read only/只读
        /// </summary>
        [DCPublishAPI, DefaultValue(false)]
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
        /// <summary>
        /// DataSource and BindingPath start null; a description is empty until both are assigned.
        /// </summary>
        private string _DataSource = null;
        /// <summary>
        /// Data source/数据源
        /// </summary>
        [DCPublishAPI, DefaultValue(null)]
        public string DataSource
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                this._DataSource = value;
            }
        }
        private string _BindingPath = null;
        /// <summary>
        /// Binding path/绑定路径
        /// </summary>
        [DCPublishAPI, DefaultValue(null)]
        public string BindingPath
        {
            get
            {
                return this._BindingPath;
            }
            set
            {
                this._BindingPath = value;
            }
        }
    }
}
