/*
 * Records where one value belongs in a data table: the table, the key field and key value that
 * locate the row, the target field, the data source path of the key, and the value itself. For
 * XmlSerializer the table, field and key names become attributes and FieldValue becomes the
 * element text, while ContentVersion, Handled and Owner are skipped. ContentVersion and Owner are
 * also NonSerialized, so binary serialization drops them too. Internal z0zfk overloads let code in
 * the same assembly set the value or version and read the source path directly, and z0ldk gives
 * internal callers the same test as IsEmpty.
 */
using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 数据反馈信息
    /// </summary>
    [System.Runtime.InteropServices.Guid("B140C867-5253-4FD6-8D5E-365752326C86")]
    [System.ComponentModel.Editor("RenraNia.Writer.Commands.DataFeedbackInfoUITypeEditor" ,
        typeof( System.Drawing.Design.UITypeEditor ))]
    [Microsoft.VisualBasic.ComClass(
        "B140C867-5253-4FD6-8D5E-365752326C86" ,
        "16ECE900-D808-4135-B149-E19B9F29E4C8")]
    [
    System.Xml.Serialization.XmlRoot( "DataFeedbackSettings" ) ,
    System.ComponentModel.TypeConverter( typeof( RenraNia.Common.TypeConverterSupportProperties))
    ]
    [System.Runtime.InteropServices.ComVisible( true )]
    [RenraNia.Common.DCPublishAPI]
    [System.Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.IDataFeedbackInfo))]
    public class DataFeedbackInfo : RenraNia.ComInterfaces.IDataFeedbackInfo
    {
        /// <summary>
        /// Excluded from binary serialization, so a deserialized copy starts with version 0.
        /// </summary>
        [ System.NonSerialized ]
        private int _ContentVersion ;

        private string _TableName;
        private string _KeyFieldName;
        private string _FieldName;
        private string _KeyFieldValue;
        private string _KeyFeildDataSourcePath;
        private string _FieldValue;
        /// <summary>
        /// Handled is not NonSerialized, so it survives binary serialization, but its property is
        /// XmlIgnore and it is lost in XML.
        /// </summary>
        private bool _Handled;
        /// <summary>
        /// Kept out of both binary and XML output, so a deserialized instance always has a null
        /// Owner.
        /// </summary>
        [System.NonSerialized]
        private object _Owner;

        /// <summary>
        /// 设置数据值
        /// </summary>
        internal void z0zfk( string value )
        {
            // Writes the backing field directly and has the same effect as the FieldValue setter.
            _FieldValue = value;
        }
        /// <summary>
        /// 克隆本对象
        /// </summary>
        /// <returns>新对象</returns>
        public DataFeedbackInfo Clone()
        {
            // MemberwiseClone is shallow, so the copy shares the same Owner object and also
            // carries over ContentVersion and Handled.
            return (DataFeedbackInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// 原始数据源名称
        /// </summary>
        internal string z0zfk()
        {
            // Returns the same value as the KeyFeildDataSourcePath getter.
            return _KeyFeildDataSourcePath;
        }
        /// <summary>
        /// 设置内容版本
        /// </summary>
        internal void z0zfk( int value )
        {
            // Same effect as the ContentVersion setter.
            _ContentVersion = value;
        }
        /// <summary>
        /// 内容版本
        /// </summary>
        [ System.ComponentModel.Browsable( false ) ]
        [ System.Xml.Serialization.XmlIgnore]
        public int ContentVersion
        {
            get { return _ContentVersion; }
            set { _ContentVersion = value; }
        }
        /// <summary>
        /// 数据表名称
        /// </summary>
        [ System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string TableName
        {
            // DefaultValue(null) lets XmlSerializer omit the attribute while the value is null.
            get { return _TableName; }
            set { _TableName = value; }
        }
        [ System.ComponentModel.Browsable( false )]
        public bool IsEmpty
        {
            get
            {
                // True when TableName or FieldName is null or empty, or when KeyFieldName is null
                // or empty. For example, "T", "F" and a null key name give true, and only all
                // three non-empty give false. KeyFieldValue and FieldValue are not checked.
                return (string.IsNullOrEmpty(this.TableName) == false
                    && string.IsNullOrEmpty(this.FieldName) == false) == false
                    || string.IsNullOrEmpty(this.KeyFieldName) ;
            }// get
        }

        internal bool z0ldk()
        {
            // Evaluates the same expression as IsEmpty, for internal callers.
            return (string.IsNullOrEmpty(this.TableName) == false
                && string.IsNullOrEmpty( this.FieldName ) == false ) == false
                || string.IsNullOrEmpty( this.KeyFieldName );
        }


        /// <summary>
        /// 数据关键字段名称
        /// </summary>
        [ System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string KeyFieldName
        {
            get { return _KeyFieldName; }
            set { _KeyFieldName = value; }
        }
        /// <summary>
        /// 数据字段名称
        /// </summary>
        [ System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        /// <summary>
        /// 数据关键字段的值
        /// </summary>
        [ System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string KeyFieldValue
        {
            get { return _KeyFieldValue; }
            set { _KeyFieldValue = value; }
        }
        /// <summary>
        /// 关键字段数据源路径
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(null)]
        public string KeyFeildDataSourcePath
        {
            get { return _KeyFeildDataSourcePath; }
            set { _KeyFeildDataSourcePath = value; }
        }
        /// <summary>
        /// 信息域数据
        /// </summary>
        [ System.Xml.Serialization.XmlText]
        [System.ComponentModel.DefaultValue(null)]
        public string FieldValue
        {
            // XmlText writes this as the element's text content rather than as an attribute.
            get { return _FieldValue; }
            set { _FieldValue = value; }
        }
        /// <summary>
        /// 是否已经处理
        /// </summary>
        [ System.Xml.Serialization.XmlIgnore]
        [ System.ComponentModel.Browsable( false )]
        public bool Handled
        {
            get { return _Handled; }
            set { _Handled = value; }
        }

        [System.ComponentModel.Browsable( false )]
        [System.Runtime.InteropServices.ComVisible( false )]
        [System.Xml.Serialization.XmlIgnore]
        public object Owner
        {
            // Hidden from COM, XML and the property grid; it holds whatever object reference the
            // caller assigns.
            get { return _Owner; }
            set { _Owner = value; }
        }
    }// public class DataFeedbackInfo : RenraNia.ComInterfaces.IDataFeedbackInfo
}
