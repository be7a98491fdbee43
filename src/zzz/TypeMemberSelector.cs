/*
 * Resolves a type plus a dot-separated member path into a chain of TypeMemberSelectorItem steps,
 * and works out whether the final target is writable. Create rejects or passes through a null
 * type, then checks two static caches, one of resolved selectors and one of type/path pairs that
 * failed, before calling Create2 and recording the result. Create2 maps an empty path, DataSet,
 * string, value types, Image, ICollection and ListSourceInfo each to a single item. Other types
 * are walked segment by segment through TypeDescriptor properties. ClearBuffer empties both
 * caches.
 */
namespace zzz
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;

    using RenraNia.Common;
    using RenraNia.DrawText;

    #endregion Using directives

    /// <summary>
    /// 数据成员选择器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class TypeMemberSelector
    {
        /// <summary>
        /// Holds selectors that resolved successfully, searched linearly by type and exact path.
        /// </summary>
        private static readonly List<TypeMemberSelector> _InstanceBuffer = new List<TypeMemberSelector>();
        /// <summary>
        /// Holds itemless selectors that only record a type/path pair that could not be resolved,
        /// so a repeated lookup skips Create2.
        /// </summary>
        private static readonly List<TypeMemberSelector> _EmptyBuffer = new List<TypeMemberSelector>();

        /// <summary>
        /// 清除缓存 
        /// </summary>
        public static void ClearBuffer()
        {
            // After clearing, the next Create for any pair resolves again from scratch.
            _InstanceBuffer.Clear();
            _EmptyBuffer.Clear(); 
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        public System.Type DataType
        {
            get { return _DataType; }
        }
        private System.Type _DataType = null;

        /// <summary>
        /// 成员路径
        /// </summary>
        public string Attribute
        {
            get { return _Attribute; }
        }
        private string _Attribute = null;

        /// <summary>
        /// 是否为只读属性？
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
        }
        private bool _ReadOnly = false;
        private readonly List<TypeMemberSelectorItem> _List = new List<TypeMemberSelectorItem>();
        
        /// <summary>
        /// 属性列
        /// </summary>
        internal List<TypeMemberSelectorItem> Items
        {
            get { return _List; }
        }

        /// <summary>
        /// 属性列
        /// </summary>
        /// <returns>属性列</returns>
        internal List<TypeMemberSelectorItem> GetItems()
        {
            return _List;
        }

        /// <summary>
        /// Instances come only from Create and Create2, so every selector is built by them.
        /// </summary>
        private TypeMemberSelector()
        {
        }

        /// <summary>
        /// 创建类型选择器
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="attribute">属性当名</param>
        /// <param name="notNull">不允许为空</param>
        /// <returns>初始化好的选择器</returns>
        public static TypeMemberSelector Create(System.Type type , string attribute , bool notNull )
        {
            // A null type is never cached. It either throws or returns null, depending on notNull.
            if (type == null)
            {
                if (notNull)
                    throw new ArgumentNullException("type");
                else
                    return null;
            }
            foreach (TypeMemberSelector item in _InstanceBuffer)
            {
                // The comparison is ordinal and case-sensitive, so "Name" and "name" are cached as
                // separate selectors even though Create2 matches members case-insensitively.
                if (item.DataType.Equals(type) && string.Compare(item.Attribute, attribute, false) == 0)
                {
                    return item;
                }
            }
            foreach (TypeMemberSelector item2 in _EmptyBuffer)
            {
                // Failures reach this cache only when notNull was false, because with notNull true
                // Create2 throws before any caching. A later call for the same pair with notNull
                // true then throws ArgumentOutOfRangeException here instead.
                if (item2.DataType == type && item2.Attribute == attribute)
                {
                    if (notNull)
                    {
                        throw new ArgumentOutOfRangeException("类型 " + type.FullName + " 无成员 " + attribute);
                    }
                    return null;
                }
            }//foreach
            TypeMemberSelector result = Create2(type, attribute, notNull);
            if (result != null)
            {
                _InstanceBuffer.Add(result); 
            }
            else
            {
                // Creating this itemless placeholder is the only way a pair enters _EmptyBuffer.
                TypeMemberSelector empty = new TypeMemberSelector();
                empty._DataType = type;
                empty._Attribute = attribute;
                _EmptyBuffer.Add(empty);
            }
            return result; 
        }
        
        /// <summary>
        /// 创建类型选择器
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="attribute">成员路径</param>
        /// <param name="notNull">不允许为空</param>
        /// <returns>选择器，无法解析时返回空</returns>
        private static TypeMemberSelector Create2(System.Type type, string attribute, bool notNull)
        {
            TypeMemberSelector selector = new TypeMemberSelector();
            selector._DataType = type;
            selector._Attribute = attribute;
            // An empty or null path gives one item whose Expression is null and whose ResultType
            // is the type itself. Its ItemType is not set.
            if (string.IsNullOrEmpty(attribute))
            {
                TypeMemberSelectorItem item = new TypeMemberSelectorItem();
                item.Expression = null;
                item.ResultType = type;
                selector.Items.Add(item);
            }
            else if (typeof(System.Data.DataSet).IsAssignableFrom(type))
            {
                TypeMemberSelectorItem item = new TypeMemberSelectorItem();
                item.Expression = attribute;
                item.ResultType = type;
                item.ItemType = TypeMemberSelectorItemType.DataSet;
                selector.Items.Add(item);
            }
            else if (typeof(string).IsAssignableFrom(type))
            {
                TypeMemberSelectorItem item = new TypeMemberSelectorItem();
                item.Expression = attribute;
                item.ResultType = type;
                item.ItemType = TypeMemberSelectorItemType.Data;
                selector.Items.Add(item);
            }
            else if (typeof(System.ValueType).IsAssignableFrom(type))
            {
                TypeMemberSelectorItem item = new TypeMemberSelectorItem();
                item.Expression = attribute;
                item.ResultType = type;
                item.ItemType = TypeMemberSelectorItemType.Data;
                selector.Items.Add(item);
            }
            else if (typeof(System.Drawing.Image).IsAssignableFrom(type))
            {
                TypeMemberSelectorItem item = new TypeMemberSelectorItem();
                item.Expression = attribute;
                item.ResultType = type;
                item.ItemType = TypeMemberSelectorItemType.Data;
                selector.Items.Add(item);
            }
            else if (typeof(System.Collections.ICollection).IsAssignableFrom(type))
            {
                TypeMemberSelectorItem item = new TypeMemberSelectorItem();
                item.Expression = attribute;
                item.ResultType = type;
                item.ItemType = TypeMemberSelectorItemType.Collection;
                selector.Items.Add(item);
            }
            else if (typeof(RenraNia.Writer.Data.ListSourceInfo).IsAssignableFrom(type))
            {
                TypeMemberSelectorItem item = new TypeMemberSelectorItem();
                item.Expression = attribute;
                item.ResultType = type;
                item.ItemType = TypeMemberSelectorItemType.ListSource;
                selector.Items.Add(item);
            }
            else
            {
                // 数据类型
                System.Type typeTemp = type;
                // For example, with "name" on a type that has a string property Name, the
                // case-insensitive match gives a Member item with Expression "Name" in the
                // descriptor's own casing, and the next segment is then looked up on string.
                string[] attributeCollection = attribute.Split(new char[] { '.' });
                foreach (string itemName in attributeCollection)
                {
                    string temp5 = itemName.Trim();
                    // An empty segment, as in "A." or "A..B", adds an item with a null Expression
                    // for the current type. Any remaining segments are then looked up on CharData.
                    if (string.IsNullOrEmpty(temp5))
                    {
                        TypeMemberSelectorItem item6 = new TypeMemberSelectorItem();
                        item6.ResultType = typeTemp;
                        item6.Expression = null;
                        typeTemp = typeof(CharData);
                        selector.Items.Add(item6);
                        continue;
                    }
                    bool find = false;
                    System.ComponentModel.PropertyDescriptorCollection props =
                        System.ComponentModel.TypeDescriptor.GetProperties(typeTemp);
                    foreach (System.ComponentModel.PropertyDescriptor item7 in props)
                    {
                        if (string.Compare(item7.Name, temp5, true) != 0)
                        {
                            continue;
                        }
                        // 存在此指定名称的成员
                        TypeMemberSelectorItem item8 = new TypeMemberSelectorItem();
                        // ResultType records the type that owns the property, not the property's
                        // type. The property's type becomes typeTemp for the next segment.
                        item8.ResultType = typeTemp;                    
                        item8.PropertyDescriptor = item7;
                        item8.Expression = item7.Name;
                        item8.ItemType = TypeMemberSelectorItemType.Member;
                        selector.Items.Add(item8);
                        typeTemp = item7.PropertyType;
                        find = true;
                        break;
                    }

                    // An unknown segment stops the whole resolution. Create caches the null result
                    // as a failure.
                    if (!find)
                    {
                        if (notNull)
                        {
                            throw new System.NotSupportedException(typeTemp.FullName + " 属性 " + temp5);
                        }
                        else
                        {
                            return null;
                        }
                    }
                }// foreach
            }
            // Every branch above adds at least one item before reaching this point, because Split
            // always yields at least one segment, so the last item always exists.
            TypeMemberSelectorItem temp6 = selector.Items[selector.Items.Count - 1];
            // Data, ListSource and DataSet targets are writable, and a member target follows its
            // descriptor. Any other item type, such as Collection or an item whose ItemType was
            // not set, is read-only.
            if (temp6.ItemType == TypeMemberSelectorItemType.Member)
            {
                if (temp6.PropertyDescriptor == null)
                {
                    selector._ReadOnly = true;
                }
                else
                {
                    // For example, a property with only a getter reports IsReadOnly as true, so
                    // the selector is read-only.
                    selector._ReadOnly = temp6.PropertyDescriptor.IsReadOnly;
                }
            }
            else if (temp6.ItemType == TypeMemberSelectorItemType.Data
                || temp6.ItemType == TypeMemberSelectorItemType.ListSource
                || temp6.ItemType == TypeMemberSelectorItemType.DataSet)
            {
                selector._ReadOnly = false;
            }
            else
            {
                selector._ReadOnly = true;
            }
            return selector;
        }
    }
}
