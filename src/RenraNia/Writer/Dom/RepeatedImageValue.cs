using System;
using System.Windows.Forms;
using System.Xml;
namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 重复显示的图像数据
    /// </summary>
    [System.Serializable]
    [zzz.z0ZzZzgmj("RepeatedImageValue")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RepeatedImageValue : RenraNia.Drawing.XImageValue
    {
        /// <summary>
        /// 索引位置
        /// </summary>
        internal int GetValueIndex()
        {
            // The internal getters read the same fields as the public properties.
            return valueIndex;
        }
        /// <summary>
        /// 索引位置
        /// </summary>
        private int valueIndex = 0;

        /// <summary>
        /// 引用计数
        /// </summary>
        internal int GetReferenceCount()
        {
            return referenceCount;
        }
        /// <summary>
        /// 引用计数
        /// </summary>
        private int referenceCount = 0;

        /// <summary>
        /// 引用计数
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public int ReferenceCount
        {
            // With DefaultValue(0), XmlSerializer omits the attribute when the count is 0, and
            // reading back leaves the field initializer's 0.
            get
            {
                return referenceCount;
            }
            set
            {
                // Stored without a check, so negative counts are accepted.
                referenceCount = value;
            }
        }

        /// <summary>
        /// 索引位置
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DefaultValue(0)]
        public int ValueIndex
        {
            // An index of 0 is not written to XML and is restored as 0 by the field initializer.
            get
            {
                return valueIndex;
            }
            set
            {
                valueIndex = value;
            }
        }
    }
}
