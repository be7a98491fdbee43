/*
 * Holds an image whose bytes may be shown in several places, plus a position index and a reference
 * count that are written as XML attributes and default to zero. The copy constructor takes only
 * the ImageData of the given image. CompareImage decides equality by those bytes alone, so two
 * values with equal data match whatever their index or count. The internal getters read the same
 * fields as the public properties.
 */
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
        /// 初始化对象
        /// </summary>
        public RepeatedImageValue()
        {
        }

        /// <summary>
        /// 以图片的数据初始化对象
        /// </summary>
        /// <param name="image">图片值</param>
        public RepeatedImageValue(RenraNia.Drawing.XImageValue image)
        {
            // A null source does not throw; it leaves ImageData as the base class sets it.
            if (image != null)
            {
                // Only the image data is taken over, and ValueIndex and ReferenceCount stay at 0.
                this.ImageData = image.ImageData;
            }
        }

        /// <summary>
        /// 图片的数据是否与本对象的相同（逐字节比较）
        /// </summary>
        /// <param name="image">图片值</param>
        /// <returns>是否相同</returns>
        public bool CompareImage(RenraNia.Drawing.XImageValue image)
        {
            if (image == null)
            {
                return false;
            }
            byte[] data1 = this.ImageData;
            byte[] data2 = image.ImageData;
            // A null array on either side counts as different, even when both are null. Arrays of
            // lengths 10 and 12 return false before any byte is read.
            if (data1 == null || data2 == null || data1.Length != data2.Length)
            {
                return false;
            }
            // Returns at the first differing byte; true comes only after every position matched.
            for (int iCount = 0; iCount < data1.Length; iCount++)
            {
                if (data1[iCount] != data2[iCount])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 索引位置
        /// </summary>
        internal int GetValueIndex()
        {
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
            get
            {
                return referenceCount;
            }
            set
            {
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
