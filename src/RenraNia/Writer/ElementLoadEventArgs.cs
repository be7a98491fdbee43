/*
 * Carries a content element being loaded, with a format string and an optional binary stream, to
 * event handlers, and exposes flags and a format that a handler can change. UpdateValueBinding and
 * UpdateExpression start true, and Format starts as the constructor's argument. Two readonly flags
 * are fixed in the constructor from calls to zzz.z0ZzZzeaj.z0ldk, and the public z0jdk field
 * starts false.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using Microsoft.VisualBasic;
using System.ComponentModel;

namespace RenraNia.Writer
{
    /// <summary>
    ///  元素的值读取完成事件
    /// </summary>
    [Guid("147E4E00-93F4-4E81-A21E-4503060224C8")]
    [ComDefaultInterface(typeof(ComInterfaces.IElementLoadEventArgs))]
    [ComClass("147E4E00-93F4-4E81-A21E-4503060224C8", "F78AE1CA-23D7-4456-B38A-88F6685D8A41")]
    [DCPublishAPI]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ElementLoadEventArgs : ElementEventArgs , ComInterfaces.IElementLoadEventArgs
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public readonly bool z0zfk;
        /// <summary>
        /// 更新时间格式而不更新select值
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public bool UpdateValueBinding
        {
            set
            {
                this._UpdateValueBinding = value;
            }
            get
            {
                return this._UpdateValueBinding;
            }
        }
        /// <summary>
        /// Defaults to true, so the flag stays on unless a handler clears it.
        /// </summary>
        private bool _UpdateValueBinding = true;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public readonly bool z0kdk;

        /// <summary>
        /// 是否忽略默认处理
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0jdk = false;

        /// <summary>
        /// Like _UpdateValueBinding, this starts true and changes only through the UpdateExpression
        /// setter.
        /// </summary>
        private bool _UpdateExpression = true;
        private string _Format = null;
        /// <summary>
        /// The stream of binary data saved with the element (XTextElement.SaveDataEventArgs.GetStream),
        /// when the reader has one; null otherwise.
        /// </summary>
        public System.IO.Stream Stream { get; set; }

        /// <summary>
        /// Stream is not set here and stays null until it is assigned through its setter.
        /// </summary>
        public ElementLoadEventArgs(Dom.XTextElement element, string format)
            : base(element)
        {
            this._Format = format;
            // Readonly fields can be assigned only during construction, so both flags get their
            // fixed values here, each from one z0ldk call with its own argument.
            this.z0zfk = zzz.z0ZzZzeaj.z0ldk(127);
            this.z0kdk = zzz.z0ZzZzeaj.z0ldk(126);
        }
        /// <summary>
        /// 更新到文档表达式
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public bool UpdateExpression
        {
            set
            {
                this._UpdateExpression = value;
            }
            get
            {
                return this._UpdateExpression;
            }
        }
        /// <summary>
        /// 表达式纯文本格式
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public string Format
        {
            get
            {
                return this._Format;
            }
            set
            {
                // Accepts null and replaces the value passed to the constructor.
                this._Format = value;
            }
        }
    }
}
