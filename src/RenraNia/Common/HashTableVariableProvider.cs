/*
 * Keeps named variable values in a Hashtable that is either created empty or handed in by the
 * caller, and Values returns that same instance, so both sides see the same entries. Set writes
 * through the Hashtable indexer, while Get, Exists and AllNames walk every key and work on its
 * string form.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 使用Hashtable的变量名称值提供器
    /// </summary>
    [ComVisible(false)]
    public class HashTableVariableProvider : IVariableProvider
    {
        #region 公共方法
        /// <summary>
        /// When the second constructor is used, this is the caller's own table, so entries added or
        /// removed through that reference are seen by Get and Exists.
        /// </summary>
        private readonly System.Collections.Hashtable myValues = null;
        /// <summary>
        /// 初始化对象
        /// </summary>
        public HashTableVariableProvider()
        {
            myValues = new Hashtable();
        }
        /// <summary>
        /// 当前变量表的实例
        /// </summary>
        public Hashtable Values
        {
            get { return this.myValues; }
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="vars">变量表的实例</param>
        public HashTableVariableProvider(Hashtable vars)
        {
            myValues = vars;
        }
        /// <summary>
        /// 设置变量值
        /// </summary>
        /// <param name="Name">变量名称</param>
        /// <param name="Value">变量值</param>
        public void Set(string Name, string Value)
        {
            // Adds the name or, if it is already a key, replaces its earlier value.
            myValues[Name] = Value;
        }
        /// <summary>
        /// 获得变量的值
        /// </summary>
        /// <param name="Name">变量名称</param>
        /// <returns>变量值</returns>
        public string Get(string Name)
        {
            // This is a linear scan rather than a hash lookup: each key is turned into text and
            // compared ordinally and case-sensitively. A non-string key put in through Values can
            // still be found by its text, and the first match in enumeration order wins.
            foreach (object key in myValues.Keys)
            {
                if (System.Convert.ToString(key) == Name)
                    return System.Convert.ToString(myValues[key]);
            }
            // Convert.ToString turns a stored null value into an empty string, so null here means
            // only that no key matched.
            return null;
        }
        /// <summary>
        /// 所有的变量名字
        /// </summary>
        public string[] AllNames
        {
            get
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                foreach (object obj2 in this.myValues.Keys)
                {
                    list.Add(System.Convert.ToString(obj2));
                }
                // Names come out in Hashtable enumeration order, which does not follow insertion
                // order.
                return (string[])list.ToArray(typeof(string));
            }
        }
        /// <summary>
        /// 判断变量是否存在
        /// </summary>
        /// <param name="Name">名称</param>
        /// <returns>是否存在</returns>
        public bool Exists(string Name)
        {
            foreach (object key in myValues.Keys)
            {
                if (System.Convert.ToString(key) == Name)
                    return true;
            }
            return false;
        }
        #endregion

    }
}
