/*
 * Adds a Cancel flag to element event arguments; a handler sets it to true to ask whoever raised
 * the event to stop the pending action. The flag starts false and only changes through its setter.
 * COM clients reach it through IElementCancelEventArgs.
 */
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Controls;
using RenraNia.ComInterfaces;
using Microsoft.VisualBasic.CompilerServices;

namespace RenraNia.Writer
{
	/// <summary>
	/// 元素取消事件参数
	/// </summary>
	[Microsoft.VisualBasic.ComClass("B4DF21C4-9740-48F4-A366-AF6DB3B7548F", "84568825-E006-4F84-83A5-4A60E996B332")]
	[DCPublishAPI]
	[ComDefaultInterface(typeof(IElementCancelEventArgs))]
	[Guid("B4DF21C4-9740-48F4-A366-AF6DB3B7548F")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ElementCancelEventArgs : ElementEventArgs , RenraNia.ComInterfaces.IElementCancelEventArgs
	{
		/// <summary>
		/// The base constructor takes the writer control and the owner document from the element,
		/// or leaves both null when the element is null.
		/// </summary>
		public ElementCancelEventArgs(XTextElement element)
			: base(element)
		{
		}
		/// <summary>
		/// 是否取消
		/// </summary>
		[DCPublishAPI]
		public bool Cancel
		{
			[DCEnvironment]
			get
            {
                return _Cancel;
            }
			[DCEnvironment]
			set
            {
                _Cancel = value;
            }
		}
		/// <summary>
		/// Defaults to false, so an action goes ahead unless some handler cancels it.
		/// </summary>
		private bool _Cancel = false;
	}
}
