/*
 * Marker attribute that can be placed on any kind of program element, at most once per target, to
 * flag it as a programming interface meant for outside users. It carries no data but the
 * ApplyToMembers flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 表示可以向第三方客户发布的属性和方法
    /// </summary>
    [Description("表示可以对第三方公开的编程接口。示例科技公司对外的技术支持只负责添加该特性的编程接口，没添加该特性的不推荐客户使用。")]
    [AttributeUsage(
        AttributeTargets.All, AllowMultiple = false)]
    [ComVisible(false)]
    public sealed class DCPublishAPIAttribute : Attribute
    {
        private bool _ApplyToMembers = false;
        /// <summary>
        /// 初始化对象
        /// </summary>
        public DCPublishAPIAttribute()
        {
            
        }
        /// <summary>
        /// Defaults to false; it is set as a named argument, for example
        /// [DCPublishAPI(ApplyToMembers = true)].
        /// </summary>
        public bool ApplyToMembers
        {
            get
            {
                return _ApplyToMembers;
            }
            set
            {
                _ApplyToMembers = value;
            }
        }
    }
}
