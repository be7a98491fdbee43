/*
 * Keeps an ordered list of distinct, non-null strings. Add rejects null through the overridable
 * AllowNullString check and rejects duplicates found by Contains, returning -1 in both cases;
 * otherwise it appends the string and returns its index. A read-only flag, checked by
 * TestReadOnly, blocks Add and RemoveBlankString. ToArray and ToString expose the contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 单字符串列表
    /// </summary>
    [ComVisible(false)]
    public class SingleStringCollection
    {


        /// <summary>
        /// 是否忽略大小写
        /// </summary>
        private readonly bool m_IgnoreCase = false;


        /// <summary>
        /// 是否只读
        /// </summary>
        protected bool m_readOnly = false;

        /// <summary>
        /// 最后修改的序号
        /// </summary>
        protected int m_LastModifyCount = 0;


        /// <summary>
        /// 内部字符串列表
        /// </summary>
        private readonly List<string> m_list = new List<string>();

        /// <summary>
        /// 是否已经锁定列表
        /// </summary>
        protected bool m_Locked = false;

        /// <summary>
        /// 初始化单字符串列表
        /// </summary>
        public SingleStringCollection()
        {
        }


        /// <summary>
        /// 判断是否包含了指定的字符串
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>是否包含</returns>
        public bool Contains(string strValue)
        {
            foreach (string str in m_list )
            {
                // m_IgnoreCase is readonly and the constructor never sets it, so this comparison
                // is case-sensitive and "A" and "a" can both be added.
                if (string.Compare(str, strValue, m_IgnoreCase) == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 是否是可以接受的字符串
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>是否接受</returns>
        protected virtual bool AllowNullString(string strValue)
        {
            return strValue != null;
        }


        /// <summary>
        /// 激活只读检测
        /// </summary>
        protected void TestReadOnly()
        {
            if (m_readOnly)
                throw new NotSupportedException(zzz.z0ZzZzwkf.z0tak);
        }



        /// <summary>
        /// 将集合转换为字符串数组
        /// </summary>
        /// <returns>字符串数组</returns>
        public string[] ToArray()
        {
            return m_list.ToArray();
        }

        /// <summary>
        /// 移除集合中空白字符串
        /// </summary>
        public void RemoveBlankString()
        {
            TestReadOnly();
            // Walks from the end so RemoveAt only shifts items already checked; for ["a", " ", ""]
            // it removes index 2, then index 1, leaving ["a"].
            for (int iCount = m_list .Count - 1; iCount >= 0; iCount--)
            {
                if (m_list [iCount].Trim().Length == 0)
                {
                    m_list.RemoveAt(iCount);
                }
            }
        }


        /// <summary>
        /// 返回当前对象的文本
        /// </summary>
        /// <returns>文本</returns>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();
            // Items are joined with no separator, so ["a", "b"] gives "ab" and an empty list gives
            // an empty string.
            foreach (string str in m_list )
                buf.Append(str);
            return buf.ToString();
        }


        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="strValue">字符串</param>
        /// <returns>添加的序号,如果添加失败则返回-1</returns>
        public int Add(string strValue)
        {
            // Null is tested before the read-only check, so Add(null) returns -1 instead of
            // throwing even when the list is read-only.
            if (AllowNullString(strValue))
            {
                TestReadOnly();
                if (Contains(strValue))
                {
                    return -1;
                }
                else
                {
                    // Records the index the new item will take: with two items, adding "c" sets
                    // this to 2 and returns 2.
                    m_LastModifyCount = m_list.Count;
                    m_list.Add(strValue);
                    return m_list.Count - 1;
                }
            }
            else
                return -1;
        }

    }
}
