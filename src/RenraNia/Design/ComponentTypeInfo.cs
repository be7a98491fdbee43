/*
 * Describes one component type by its names, assembly, namespace, base type and toolbox image, and
 * orders instances by full name so a list of them can be sorted. The class is binary-serializable
 * except for the live base Type, which is dropped; the base type's full name is kept in its own
 * string so it survives a round trip.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace RenraNia.Design
{
    /// <summary>
    /// 描述一个组件类型
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ComponentTypeInfo :  IComparable 
    {
        #region IComparable 成员

        /// <summary>
        /// 用于排序
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // obj must be a ComponentTypeInfo. Any other type fails this cast with
            // InvalidCastException, and null fails on the next line when FullName is read.
            ComponentTypeInfo info = (ComponentTypeInfo)obj;
            // The comparison is culture-sensitive and case-sensitive, and a null FullName sorts
            // before any non-null one.
            return string.Compare(this.FullName, info.FullName); 
        }

        #endregion

        private string _FullName;
        /// <summary>
        /// 全称
        /// </summary>
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }


        private string _Name;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Type objects are left out of binary serialization, so after deserializing BaseType is
        /// null and only BaseTypeFullName still identifies the base type.
        /// </summary>
        [NonSerialized]
        private Type _BaseType;

        /// <summary>
        /// 基本类型
        /// </summary>
        public Type BaseType
        {
            get { return _BaseType; }
            set { _BaseType = value; }
        }

        private Image _ToolboxImage;

        /// <summary>
        /// 工具箱的图标
        /// </summary>
        public Image ToolboxImage
        {
            get { return _ToolboxImage; }
            set { _ToolboxImage = value; }
        }
        
        private string _AssemblyFullName;
        
        /// <summary>
        /// 定义类型的程序集
        /// </summary>
        public string AssemblyFullName
        {
            get { return _AssemblyFullName; }
            set { _AssemblyFullName = value; }
        }
        
        private string _Namespace;
        
        /// <summary>
        /// 命名空间
        /// </summary>
        public string Namespace
        {
            get { return _Namespace; }
            set { _Namespace = value; }
        }

        /// <summary>
        /// This is the serializable record of the base type, and Browsable(false) hides it from
        /// property grids.
        /// </summary>
        private string _BaseTypeFullName;

        /// <summary>
        /// 基类型的全称
        /// </summary>
        [Browsable(false)]
        public string BaseTypeFullName
        {
            get { return _BaseTypeFullName; }
            set { _BaseTypeFullName = value; }
        }
        

        /// <summary>
        /// 对象的文本表示
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns FullName, the same key CompareTo sorts by, so displayed text and sort order
            // agree.
            return this.FullName;
        }
    }
    
}
