using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 类型的短名称，用于序列化和脚本中指代该类型
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
    [ComVisible(false)]
    public sealed class DCTypeNameAttribute : Attribute
    {
        private readonly string _Name;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">类型的短名称</param>
        public DCTypeNameAttribute(string name)
        {
            this._Name = name;
        }

        /// <summary>
        /// 类型的短名称
        /// </summary>
        public string Name
        {
            get { return this._Name; }
        }
    }
}
