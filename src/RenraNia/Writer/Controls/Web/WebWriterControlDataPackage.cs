using System;
using System.Collections.Generic;
using RenraNia.Common;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 客户端与服务器之间传递的数据包：一组命名的值，整体以GZipSerialize的文本形式传递
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WebWriterControlDataPackage
    {
        /// <summary>
        /// 控件编号
        /// </summary>
        public const string ControlID = "WebWriterControlDataPackage.ControlID";
        /// <summary>
        /// 文档的键名
        /// </summary>
        public const string KeyOfDocument = "WebWriterControlDataPackage.KeyOfDocument";
        /// <summary>
        /// 内容是否为BASE64编码
        /// </summary>
        public const string Base64 = "WebWriterControlDataPackage.Base64";
        /// <summary>
        /// 正文内容
        /// </summary>
        public const string BodyContent = "WebWriterControlDataPackage.BodyContent";
        /// <summary>
        /// 原始文档
        /// </summary>
        public const string OriginalDocument = "WebWriterControlDataPackage.OriginalDocument";
        /// <summary>
        /// 页眉内容
        /// </summary>
        public const string HeaderContent = "WebWriterControlDataPackage.HeaderContent";
        /// <summary>
        /// 逻辑真值的文本
        /// </summary>
        public const string VALUE_TRUE = "true";

        private readonly List<DataPackageProperty> _Items = new List<DataPackageProperty>();

        /// <summary>
        /// 数据项列表
        /// </summary>
        public List<DataPackageProperty> Items
        {
            get { return _Items; }
        }

        /// <summary>
        /// 指定名称的值，不存在时为null；设置时替换同名的值或添加新项
        /// </summary>
        /// <param name="name">名称</param>
        public DataPackageValue this[string name]
        {
            get
            {
                foreach (DataPackageProperty item in _Items)
                {
                    if (item.Name == name)
                    {
                        return item.Value;
                    }
                }
                return null;
            }
            set
            {
                foreach (DataPackageProperty item in _Items)
                {
                    if (item.Name == name)
                    {
                        item.Value = value;
                        return;
                    }
                }
                DataPackageProperty property = new DataPackageProperty();
                property.Name = name;
                property.Value = value;
                _Items.Add(property);
            }
        }

        /// <summary>
        /// 数据包的传递文本（GZipSerialize.ObjectToString）
        /// </summary>
        public override string ToString()
        {
            return GZipSerialize.ObjectToString(this);
        }
    }

    /// <summary>
    /// 数据包中的一个命名的值
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataPackageProperty
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public DataPackageValue Value { get; set; }
    }

    /// <summary>
    /// 数据包中的值
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DataPackageValue
    {
        private string _Text;

        /// <summary>
        /// 创建文本值
        /// </summary>
        /// <param name="text">文本</param>
        public static DataPackageValue FromString(string text)
        {
            DataPackageValue result = new DataPackageValue();
            result._Text = text;
            return result;
        }

        /// <summary>
        /// 值的文本
        /// </summary>
        public override string ToString()
        {
            return _Text;
        }
    }
}
