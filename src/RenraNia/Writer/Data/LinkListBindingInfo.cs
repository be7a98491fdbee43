using System;
using System.ComponentModel;
using System.Text;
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
    public class LinkListBindingInfo : IVirtualObjectSerialize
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

        /// <summary>
        /// NextTarget as its number (0 next element, 1 by NextTargetID, 2 none).
        /// </summary>
        internal int z0zfk()
        {
            return (int)_NextTarget;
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

        /// <summary>
        /// The binding as "name:value;" pairs (values URI-escaped); values equal to their default
        /// are left out.
        /// </summary>
        public string DCWriteString()
        {
            StringBuilder text = new StringBuilder();
            if (_ProviderName != null)
            {
                Append(text, "ProviderName", _ProviderName);
            }
            if (_IsRoot != false)
            {
                Append(text, "IsRoot", "true");
            }
            if (_NextTarget != EventExpressionTarget.NextElement)
            {
                Append(text, "NextTarget", _NextTarget.ToString());
            }
            if (_NextTargetID != null)
            {
                Append(text, "NextTargetID", _NextTargetID);
            }
            if (_AutoSetFirstItems != false)
            {
                Append(text, "AutoSetFirstItems", "true");
            }
            if (_AutoUpdateTargetElement != true)
            {
                Append(text, "AutoUpdateTargetElement", "false");
            }
            if (_UserFlag != null)
            {
                Append(text, "UserFlag", _UserFlag);
            }
            return text.ToString();
        }

        /// <summary>
        /// Reads a binding written by DCWriteString; names it does not know are passed over.
        /// </summary>
        public void DCReadString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string item in text.Split(';'))
            {
                int index = item.IndexOf(':');
                if (index <= 0)
                {
                    continue;
                }
                string name = item.Substring(0, index).Trim();
                string value = Uri.UnescapeDataString(item.Substring(index + 1));
                switch (name)
                {
                    case "ProviderName":
                        _ProviderName = value;
                        break;
                    case "IsRoot":
                        _IsRoot = value == "true" || value == "True";
                        break;
                    case "NextTarget":
                        _NextTarget = (EventExpressionTarget)Enum.Parse(typeof(EventExpressionTarget), value);
                        break;
                    case "NextTargetID":
                        _NextTargetID = value;
                        break;
                    case "AutoSetFirstItems":
                        _AutoSetFirstItems = value == "true" || value == "True";
                        break;
                    case "AutoUpdateTargetElement":
                        _AutoUpdateTargetElement = value == "true" || value == "True";
                        break;
                    case "UserFlag":
                        _UserFlag = value;
                        break;
                }
            }
        }

        private static void Append(StringBuilder text, string name, string value)
        {
            if (text.Length > 0)
            {
                text.Append(';');
            }
            text.Append(name);
            text.Append(':');
            text.Append(Uri.EscapeDataString(value));
        }
    }
}
