/*
 * Holds the distinct image values shared by repeated image elements, each keyed by a ValueIndex,
 * and uses them to compact a document. OptimizeDocument runs only when AllowRemoveRepeatedImages
 * is set. It moves each repeated image element's picture into this list through
 * GenerateRepeatedIndex, leaving the element with just the index. It then recounts how many
 * elements point at each entry of the document's RepeatedImages and removes and disposes the
 * entries nobody references. GetByValueIndex turns an index back into its value, and Dispose
 * releases every value before emptying the list.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using RenraNia.Printing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 重复图象集合
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RepeatedImageValueList :
        System.Collections.Generic.List<RepeatedImageValue> , IDisposable
    {
        #region 公共属性和方法

        /// <summary>
        /// 是否允许清理重复图片
        /// </summary>
        internal static bool AllowRemoveRepeatedImages = false;

        /// <summary>
        /// 根据值索引返回重复图片值
        /// </summary>
        /// <param name="index">值索引</param>
        /// <returns>获得的重复图片值对象</returns>
        public RepeatedImageValue GetByValueIndex(
            int index)
        {
            // Negative indexes, such as the -1 that GenerateRepeatedIndex returns for an empty
            // image, match nothing.
            if (index < 0)
            {
                return null;
            }
            // This is a linear scan that returns the first entry whose ValueIndex matches, so
            // lookup cost grows with the list size.
            foreach (RepeatedImageValue item in this)
            {
                if (item.ValueIndex == index)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制品</returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public RepeatedImageValueList Clone()
        {
            RepeatedImageValueList newValues = new RepeatedImageValueList();
            foreach (RepeatedImageValue oldValue in this)
            {
                // Each entry is cloned on its own, so the copy holds its own item objects rather
                // than shared ones.
                newValues.Add((RepeatedImageValue)oldValue.Clone());
            }
            return newValues;
        }

        /// <summary>
        /// 执行优化处理
        /// </summary>
        /// <param name="document"></param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OptimizeDocument(XTextDocument document)
        {
            // While the static switch stays false, the document is left exactly as it is.
            if (AllowRemoveRepeatedImages == false)
                return;
            XTextElementList eles = document.FindElementsByType(typeof(XTextImageElement));

            // 去掉重复的图片
            foreach (XTextElement ele in eles)
            {
                var img = ele as XTextImageElement;
                if (img.IsRepeatedImage == false)
                {
                    continue;
                }
                if (img.Image == null || img.Image.HasContent == false)
                {
                    continue;
                }
                // Identical pictures resolve to the same index, so several elements end up sharing
                // one stored value.
                img.ValueIndexOfRepeatedImage = GenerateRepeatedIndex(img.Image);
                // The element's own picture is dropped and it keeps only the index into the shared
                // list.
                img.Image = null;
            }

            // 清除引用数字
            foreach (RepeatedImageValue image in document.RepeatedImages)
            {
                // Counts are rebuilt from zero on each pass, so stale counts from an earlier run
                // cannot keep an entry alive.
                image.ReferenceCount = 0;
                foreach (XTextImageElement imgEle in eles)
                {
                    if (imgEle.IsRepeatedImage
                        && imgEle.GetValueIndexofRepeatImage() == image.ValueIndex)
                    {
                        image.ReferenceCount += 1;
                    }
                }
            }

            // 清理无用图片
            for (int i = document.RepeatedImages.Count - 1; i >= 0; i -= 1)
            {
                // The loop walks backwards so that RemoveAt only shifts entries that have already
                // been visited.
                RepeatedImageValue image = document.RepeatedImages[i];
                if (image.ReferenceCount == 0)
                {
                    document.RepeatedImages.RemoveAt(i);
                    // The entry is taken out of the list before it is disposed, so the list never
                    // holds a released value.
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// 返回图片的对应的值集合中的位置索引
        /// </summary>
        /// <param name="image">图片值</param>
        /// <returns>对应的值集合中的位置索引</returns>
        private int GenerateRepeatedIndex(RenraNia.Drawing.XImageValue image)
        {
            if (image == null || image.HasContent == false)
            {
                // -1 marks "no shared value", and GetByValueIndex rejects it.
                return -1;
            }
            // 首先查找对应的索引值是否存在
            for (int iPos = 0; iPos < base.Count; iPos++)
            {
                // Reuse comes from CompareImage content equality, not from object identity.
                if ((base[iPos]).CompareImage(image))
                {
                    return base[iPos].ValueIndex;
                }
            }
            //  如果不存在则添加
            RepeatedImageValue img = new RepeatedImageValue(image);
            // 按顺序查找没有相同的索引号
            foreach (RepeatedImageValue tmp in this)
            {
                // The new index is pushed past every existing one. For example, with existing
                // indexes 0 and 3 it becomes at least 4, so it cannot collide even when there are
                // gaps.
                img.ValueIndex = Math.Max(img.ValueIndex, tmp.ValueIndex + 1);
            }
            Add(img);
            return img.ValueIndex;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            foreach (RepeatedImageValue image in this)
            {
                image.Dispose();
            }
            // Clear runs after the values are disposed, so the list is not left holding released
            // entries.
            Clear();
        }

        /// <summary>
        /// 元素总量
        /// </summary>
        [XmlAttribute()]
        [Browsable(false)]
        public int ItemCount
        {
            // Serialized as an XML attribute, so the entry count appears alongside the list's
            // data.
            get { return Count; }
        }
        #endregion
    }
}
