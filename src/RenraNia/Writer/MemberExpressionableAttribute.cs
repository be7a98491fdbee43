/*
 * Marks a property as usable in expressions and records a MemberEffectLevel for it. The level
 * defaults to DOM when the parameterless constructor is used. AllowMultiple is false, so each
 * property carries at most one instance.
 */
using System;
using System.Security.Permissions;

using RenraNia.Common;

namespace RenraNia.Writer
{
    /// <summary>
    /// 成员表达式特性类，用于标注成员可以用于表达式的类型
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class MemberExpressionableAttribute : Attribute
    {
        /// <summary>
        /// 限制程度
        /// </summary>
        public MemberEffectLevel EffectLevel
        {
            get { return _EffectLevel; }
        }
        private readonly MemberEffectLevel _EffectLevel
            = MemberEffectLevel.DOM;
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="effectLevel">限制程度</param>
        public MemberExpressionableAttribute(MemberEffectLevel effectLevel)
        {
            // Runs after the DOM field initializer and overwrites it. The field is readonly, so
            // this constructor is the only place the default can change.
            this._EffectLevel = effectLevel;
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        public MemberExpressionableAttribute()
        {
        }
    }
}
