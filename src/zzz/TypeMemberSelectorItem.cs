using System;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 数据成员选择器的一项：成员路径中的一段，它所在的类型和它的种类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class TypeMemberSelectorItem
    {
        /// <summary>
        /// 表达式：成员名称或整个路径，没有时为空
        /// </summary>
        public string Expression { get; set; }

        /// <summary>
        /// 这一段所在的数据类型
        /// </summary>
        public Type ResultType { get; set; }

        /// <summary>
        /// 项目种类
        /// </summary>
        public TypeMemberSelectorItemType ItemType { get; set; }

        /// <summary>
        /// 成员项目对应的属性描述
        /// </summary>
        public PropertyDescriptor PropertyDescriptor { get; set; }
    }

    /// <summary>
    /// 数据成员选择器项目的种类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum TypeMemberSelectorItemType
    {
        /// <summary>
        /// 没有表达式的项目（类型本身或路径中的空段）
        /// </summary>
        None = 0,
        /// <summary>
        /// 对象的属性成员
        /// </summary>
        Member,
        /// <summary>
        /// 简单数据（字符串、值类型、图片），路径作为一个整体
        /// </summary>
        Data,
        /// <summary>
        /// 数据集，路径作为一个整体
        /// </summary>
        DataSet,
        /// <summary>
        /// 集合，路径作为一个整体
        /// </summary>
        Collection,
        /// <summary>
        /// 列表数据源，路径作为一个整体
        /// </summary>
        ListSource
    }
}
