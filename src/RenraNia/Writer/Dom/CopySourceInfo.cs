using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 内容来源信息
    /// Where a container copies its content from: the element with SourceID, the property read
    /// there and the property written here. As a string it reads "name:value;" pairs.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DCPublishAPI]
    public class CopySourceInfo : IVirtualObjectSerialize
    {
        /// <summary>
        /// Creates an empty source.
        /// </summary>
        public CopySourceInfo()
        {
        }

        /// <summary>
        /// 来源元素编号
        /// </summary>
        [DefaultValue(null)]
        public string SourceID { get; set; }

        /// <summary>
        /// 来源属性名，为空则复制文本
        /// </summary>
        [DefaultValue(null)]
        public string SourcePropertyName { get; set; }

        /// <summary>
        /// 目标属性名，为空则设置文本
        /// </summary>
        [DefaultValue(null)]
        public string DescPropertyName { get; set; }

        /// <summary>
        /// 是否忽略子元素
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreChildElements { get; set; }

        /// <summary>
        /// The source description that CopySourceString reads: the source element's ID.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string XML
        {
            get { return SourceID; }
        }

        /// <summary>
        /// The source as "name:value;" pairs.
        /// </summary>
        public string DCWriteString()
        {
            StringBuilder text = new StringBuilder();
            Append(text, "SourceID", SourceID);
            Append(text, "SourcePropertyName", SourcePropertyName);
            Append(text, "DescPropertyName", DescPropertyName);
            if (IgnoreChildElements)
            {
                Append(text, "IgnoreChildElements", "true");
            }
            return text.ToString();
        }

        private static void Append(StringBuilder text, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                text.Append(name).Append(':').Append(value).Append(';');
            }
        }

        /// <summary>
        /// Reads the source from the pairs DCWriteString writes; names are compared without
        /// regard to case and unknown names are passed over.
        /// </summary>
        public void DCReadString(string text)
        {
            XAttributeList items = new XAttributeList();
            items.DCReadString(text);
            SourceID = items.GetValue("SourceID");
            SourcePropertyName = items.GetValue("SourcePropertyName");
            DescPropertyName = items.GetValue("DescPropertyName");
            IgnoreChildElements = string.Compare(items.GetValue("IgnoreChildElements"), "true", true) == 0;
        }
    }
}
