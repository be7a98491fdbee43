/*
 * Resolves a display name for a member from the base-language resource entry keyed by type and
 * member name, falling back to the member name itself. DisplayName checks, in order, the
 * localization switch, an internally assigned override, and the lookup done once by CheckInit;
 * whatever it settles on is cached in displayName, so the lookup is never repeated.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 用于确定属性、事件或公共方法的显示名称的 Attribute。
    /// </summary>
    [ComVisible(false)]
    public sealed class DCDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        private readonly System.Type type = null;
        private readonly string resourceItemName = null;
        private readonly string memberName = null;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="type">类型对象</param>
        /// <param name="memberName">成员名称</param>
        public DCDisplayNameAttribute(Type type, string memberName)
        {
            this.type = type;
            this.memberName = memberName;
        }

        /// <summary>
        /// 资源项名称
        /// </summary>
        public string ResourceItemName
        {
            get
            {
                this.CheckInit();
                // 返回资源项名称
                return this.resourceItemName;
            }
        }

        /// <summary>
        /// 未定制DisplayName属性定义前，用于创建Attribute对象的成员名称
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string MemberName
        {
            get
            {
                return this.memberName;
            }
        }

        /// <summary>
        /// 用于类型的目的名称，用于在属性浏览器等界面中显示
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // With localization switched off the raw member name is returned on every call and
                // nothing is cached, so turning the switch on later still triggers the lookup.
                if (LocalizationSettings.EnableLocalization == false)
                {
                    return this.memberName == null ? string.Empty : this.memberName;
                }
                if (this.strDisplayName != null && this.strDisplayName.Length > 0)
                {
                    return this.strDisplayName;
                }
                this.CheckInit();
                if (this.displayName != null && this.displayName.Length > 0)
                {
                    return this.displayName;
                }
                // A null lookup happens when no entry exists or only a localized entry was indexed
                // for the key, leaving its base value null; the member name is then cached
                // instead, e.g. member "Width" with no base entry displays as "Width".
                if (this.displayName == null)
                {
                    this.displayName = this.memberName;
                }
                if (this.displayName != null)
                {
                    return this.displayName;
                }
                this.displayName = string.Empty;
                return this.displayName;
            }
        }

        private bool initFlag = false;
        private string displayName = null;
        /// <summary>
        /// Internal override text; when non-empty it wins over the resource lookup whenever
        /// localization is enabled.
        /// </summary>
        internal string strDisplayName = null;
        private void CheckInit()
        {
            if (initFlag == false)
            {
                initFlag = true;
                this.displayName = LocalizationManager.GetBaseDisplayText(this.type, this.memberName);
            }
        }

        /// <summary>
        /// 描述当前对象的文本
        /// </summary>
        /// <returns>当前对象文本</returns>
        public override string ToString()
        {
            return this.DisplayName;
        }
    }

}
