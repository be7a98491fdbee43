using System;
using System.ComponentModel;
using RenraNia.Common;
using RenraNia.Writer.Expression;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 联动列表的绑定信息：选中项目后向下一个目标元素提供列表项目
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class LinkListBindingInfo
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public LinkListBindingInfo()
        {
        }

        private string _ProviderName = null;
        /// <summary>
        /// 提供列表项目的提供者名称
        /// </summary>
        [DefaultValue(null)]
        public string ProviderName
        {
            get { return _ProviderName; }
            set { _ProviderName = value; }
        }

        internal string z0ldk()
        {
            return _ProviderName;
        }

        private bool _IsRoot = false;
        /// <summary>
        /// 是否为联动的第一级
        /// </summary>
        [DefaultValue(false)]
        public bool IsRoot
        {
            get { return _IsRoot; }
            set { _IsRoot = value; }
        }

        internal bool z0kdk()
        {
            return _IsRoot;
        }

        private EventExpressionTarget _NextTarget;
        /// <summary>
        /// 下一个目标元素的查找方式
        /// </summary>
        public EventExpressionTarget NextTarget
        {
            get { return _NextTarget; }
            set { _NextTarget = value; }
        }

        internal EventExpressionTarget z0zfk()
        {
            return _NextTarget;
        }

        private string _NextTargetID = null;
        /// <summary>
        /// 下一个目标元素的编号
        /// </summary>
        [DefaultValue(null)]
        public string NextTargetID
        {
            get { return _NextTargetID; }
            set { _NextTargetID = value; }
        }

        private bool _AutoSetFirstItems = false;
        /// <summary>
        /// 是否自动为目标元素设置第一个项目
        /// </summary>
        [DefaultValue(false)]
        public bool AutoSetFirstItems
        {
            get { return _AutoSetFirstItems; }
            set { _AutoSetFirstItems = value; }
        }

        private bool _AutoUpdateTargetElement = true;
        /// <summary>
        /// 是否自动更新目标元素
        /// </summary>
        [DefaultValue(true)]
        public bool AutoUpdateTargetElement
        {
            get { return _AutoUpdateTargetElement; }
            set { _AutoUpdateTargetElement = value; }
        }

        private string _UserFlag = null;
        /// <summary>
        /// 用户标记
        /// </summary>
        [DefaultValue(null)]
        public string UserFlag
        {
            get { return _UserFlag; }
            set { _UserFlag = value; }
        }
    }
}
