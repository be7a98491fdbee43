/*
 * Carries a hyperlink's text and target, together with the control, document and element passed to
 * the base event arguments, to whoever handles a link event. Both strings are fixed when the
 * object is built and can only be read afterwards, so every handler of one event sees the same
 * link.
 */
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace RenraNia.Writer
{
	/// <summary>
	/// 超链接事件参数
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[DCPublishAPI]
    [ComClass("A7EA3FF9-EF4C-46DC-A8F6-DDA4978E80CF", "F3DFCF56-6C01-4B7B-81A2-1F83605AF4CD")]
    [Guid("A7EA3FF9-EF4C-46DC-A8F6-DDA4978E80CF")]
    [ComVisible( true )]
    [ComDefaultInterface( typeof( RenraNia.ComInterfaces.IWriterLinkEventArgs ) )]
	public class WriterLinkEventArgs : RenraNia.Writer.WriterEventArgs , RenraNia.ComInterfaces.IWriterLinkEventArgs
	{
        /// <summary>
        /// 建立实例
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="document">文档</param>
        /// <param name="element">节点</param>
        /// <param name="reference">链接文字</param>
        /// <param name="target">链接目标</param>
		public WriterLinkEventArgs( RenraNia.Writer.Controls.WriterControl ctl , RenraNia.Writer.Dom.XTextDocument document , RenraNia.Writer.Dom.XTextElement element , string reference , string target ) : base( ctl , document , element )
		{
            // Both strings are kept exactly as given, so a null or empty target or reference is
            // passed on to handlers without any check or default.
            this.m_Target = target;
            this.m_Reference = reference;
		}
        #region IWriterLinkEventArgs 成员
        /// <summary>
        /// 链接目标
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        public virtual string Target
        {
            get
            {
                // Returns the target captured by the constructor; nothing in this class can change
                // it later.
                return this.m_Target;
            }
        }
        private string m_Target = null;

        /// <summary>
        /// Holds the link's visible text, as opposed to the destination kept in m_Target.
        /// </summary>
        private string m_Reference = null;
        /// <summary>
        /// 链接文本
        /// </summary>
        [DefaultValue(null)]
        [DCPublishAPI]
        public string Reference
        {
            get 
            {
                return this.m_Reference;
            }
        }

        #endregion
	}
}
