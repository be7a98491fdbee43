/*
 * Supplies a member description either as literal text or as text looked up once through
 * LocalizationManager from the localized resource entry keyed by the given type and member name.
 * Description prefers non-empty literal text; otherwise CheckInit performs the lookup on first
 * access and caches the result, turning a missing entry into an empty string. ToString returns the
 * same value as Description.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 说明对象注释的特性类
    /// </summary>
    [ComVisible(false)]
    public sealed class DCDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// 获得成员名称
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
        /// Set only by the text constructor; internal so code in the same assembly can replace the
        /// text, and any non-empty value here takes precedence over the resource lookup in
        /// Description.
        /// </summary>
        internal string inputDescription;
        private static bool showResourceMemberName = false;

        /// <summary>
        /// 是否在资源值后面连接资源条目名称
        /// </summary>
        public static bool ShowMemberName
        {
            get { return showResourceMemberName; }
            set { showResourceMemberName = value; }
        }

        /// <summary>
        /// Guards CheckInit so the resource lookup runs at most once per attribute instance;
        /// realDescription then holds the cached result.
        /// </summary>
        private bool initFlag = false;
        private readonly string strResourceItemName = null;
        private readonly string memberName = null;
        private readonly System.Type type = null;
        private string realDescription;

        /// <summary>
        /// A description given as text.
        /// </summary>
        public DCDescriptionAttribute(string description)
            : base(description)
        {
            this.inputDescription = description;
        }

        /// <summary>
        /// A description looked up for a member of a type.
        /// </summary>
        public DCDescriptionAttribute(System.Type type, string memberName)
        {
            this.type = type;
            this.memberName = memberName;
        }
        /// <summary>
        /// Sets initFlag before the lookup, so later calls reuse realDescription even when the
        /// lookup found nothing; a null result is stored as an empty string.
        /// </summary>
        private void CheckInit()
        {
            if (initFlag)
            {
                return;
            }
            initFlag = true;
            this.realDescription = LocalizationManager.GetLoalizedDisplayText(this.type, this.memberName);
            if (this.realDescription == null)
            {
                this.realDescription = string.Empty;
            }
        }

        /// <summary>
        /// 资源项名称
        /// </summary>
        public string ResourceItemName
        {
            get
            {
                this.CheckInit();
                return this.strResourceItemName;
            }
        }

        /// <summary>
        /// 获得对象的注释文本
        /// <para>这回包含重新描述的内容</para>
        /// </summary>
        public override string Description
        {
            get
            {
                // An empty literal text counts as absent, so an attribute built with an empty
                // string falls through to the resource lookup.
                if (this.inputDescription != null && this.inputDescription.Length > 0)
                {
                    return this.inputDescription;
                }
                this.CheckInit();
                if (this.realDescription == null)
                {
                    this.realDescription = string.Empty;
                }
                return this.realDescription;
            }
        }
        private bool m_CheckMemberExist = false;
        /// <summary>
        /// 是否检查成员信息是否存在
        /// </summary>
        public bool CheckMemberExist
        {
            get { return this.m_CheckMemberExist; }
            set { this.m_CheckMemberExist = value; }
        }
        /// <summary>
        /// 对象的文本表示方式
        /// </summary>
        /// <returns>文本字符串</returns>
        public override string ToString()
        {
            return this.Description;
        }
    }
}
