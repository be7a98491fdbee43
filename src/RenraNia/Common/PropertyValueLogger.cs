using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 记录依赖属性值的修改：每次修改写一行到共享日志
    /// </summary>
    [ComVisible(false)]
    public class PropertyValueLogger
    {
        private bool _Enabled = true;

        /// <summary>
        /// 是否记录
        /// </summary>
        public bool IsEnabled()
        {
            return this._Enabled;
        }

        /// <summary>
        /// 设置是否记录
        /// </summary>
        public void SetEnabled(bool value)
        {
            this._Enabled = value;
        }

        /// <summary>
        /// 记录一次属性值修改
        /// </summary>
        public void Log(object owner, zzz.XDependencyProperty property, object oldValue, object newValue)
        {
            zzz.z0ZzZzbij.z0wdk().z0ldk(
                (owner == null ? string.Empty : owner.GetType().Name) + "."
                + (property == null ? string.Empty : property.GetName()) + ": "
                + Convert.ToString(oldValue) + " -> " + Convert.ToString(newValue));
        }
    }

    /// <summary>
    /// 带有依赖属性修改记录器的对象
    /// </summary>
    [ComVisible(false)]
    public interface IPropertyLoggerContainer
    {
        /// <summary>
        /// 属性修改记录器，为空则不记录
        /// </summary>
        PropertyValueLogger PropertyLogger { get; }
    }
}
