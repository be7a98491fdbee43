using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 数据校验结果
    /// One failed check of an element's value: the element, the message, its level and the kind
    /// of check (a ValueValidateResultTypes value).
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DCPublishAPI]
    public class ValueValidateResult
    {
        /// <summary>
        /// Creates an empty result.
        /// </summary>
        public ValueValidateResult()
        {
        }

        [NonSerialized]
        private XTextElement _Element = null;

        /// <summary>
        /// 校验的元素
        /// </summary>
        public XTextElement Element
        {
            get { return _Element; }
            set { _Element = value; }
        }

        /// <summary>
        /// Sets the element checked.
        /// </summary>
        public void z0zfk(XTextElement element)
        {
            _Element = element;
        }

        private string _Message = null;

        /// <summary>
        /// 提示信息
        /// </summary>
        [DefaultValue(null)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// The message.
        /// </summary>
        public string z0zfk()
        {
            return _Message;
        }

        /// <summary>
        /// Sets the message.
        /// </summary>
        public void z0zfk(string message)
        {
            _Message = message;
        }

        /// <summary>
        /// 标题
        /// </summary>
        [DefaultValue(null)]
        public string Title { get; set; }

        /// <summary>
        /// 排除词文本
        /// </summary>
        [DefaultValue(null)]
        public string ExcludeKeywordText { get; set; }

        private int _Level = 0;

        /// <summary>
        /// 错误等级
        /// </summary>
        [DefaultValue(0)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// Sets the level.
        /// </summary>
        public void z0zfk(int level)
        {
            _Level = level;
        }

        private int _Type = 0;

        /// <summary>
        /// 校验类型 (a ValueValidateResultTypes value)
        /// </summary>
        [DefaultValue(0)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Sets the kind of check (a ValueValidateResultTypes value).
        /// </summary>
        public void z0ldk(int type)
        {
            _Type = type;
        }

        public override string ToString()
        {
            return _Message;
        }
    }
}
