/*
 * Carries an element, its owner document and its writer control to element event handlers, with
 * two flags that handlers set: Handled and CancelBubble. The event machinery reads the flags back
 * through the internal getters. One constructor takes all three objects as given, another takes
 * the control and document from the element, and the parameterless one leaves all three null.
 * Those can then be filled later through the public setters or SetElement. Both flags start false
 * and change only through their setters.
 */
using System;
using System.Runtime.InteropServices;
using RenraNia.Common;
using System.Drawing.Design;
using RenraNia.CSharpWriter.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.ComInterfaces;
using RenraNia.RegularExpressions;
using RenraNia.Printing;
using RenraNia.Writer.Serialization;
using System.Xml.Serialization;
using RenraNia.CSharpWriter.WinFormDesign;
using RenraNia.Writer.Dom.TableLayout;

namespace RenraNia.Writer
{
	/// <summary>
	/// 元素事件的参数
	/// </summary>
	[DCPublishAPI]
	[Guid("D1DB1F7B-F1DC-461E-9E0B-7DC46CF5D513")]
	[Microsoft.VisualBasic.ComClass("D1DB1F7B-F1DC-461E-9E0B-7DC46CF5D513", "E480A97E-8DB9-45AF-8207-31C19D079B93")]
	[ComDefaultInterface(typeof(IElementEventArgs))]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ElementEventArgs : EventArgs , IElementEventArgs
	{
        /// <summary>
        /// Returns the same field as the Element property, for internal callers.
        /// </summary>
        internal XTextElement GetInnerElement()
        {
            return _Element;
        }
		public string ElementID
		{
			[ DCEnvironment ]
			get
			{
				// With no element attached, the ID is null rather than an exception.
				if (_Element != null)
				{
					return _Element.ID;
				}
				else
				{
					return null;
				}
			}
		}
		
		/// <summary>
		/// This can be replaced at any time, and the new value does not have to match the element's
		/// own control.
		/// </summary>
		[DCPublishAPI]
		public RenraNia.Writer.Controls.WriterControl WriterControl
		{
			get
			{
				return _WriterControl;
			}
			set
			{
				_WriterControl = value;
			}
		}
		internal XTextDocument GetInnerDocument()
		{
			return _Document;
		}

        /// <summary>
        /// This reads the element's InstanceIndex with no null check, so Element must be set before
        /// this is read.
        /// </summary>
        public int ElementInstanceIndex
        {
            [DCEnvironment]
            get
            {
                return _Element.InstanceIndex;
            }
        }
        public string ElementName
        {
            [DCEnvironment]
            get
            {
                // The name comes from the static XTextElement.GetElementName helper, which is
                // handed the element even when it is null.
                return RenraNia.Writer.Dom.XTextElement.GetElementName(_Element);
            }
        }

		/// <summary>
		/// The four fields are independent, so setting one never changes another.
		/// </summary>
		private XTextElement _Element = null;
		private bool _CancelBubble = false;
		private RenraNia.Writer.Controls.WriterControl _WriterControl = null;
		private XTextDocument _Document = null;
		#region IWriterEventArgs 成员
		/// <summary>
		/// Stores all three values exactly as given, with no null checks and no check that they
		/// belong together.
		/// </summary>
		public ElementEventArgs(RenraNia.Writer.Controls.WriterControl ctl, XTextDocument document, XTextElement element)
		{
			this._WriterControl = ctl;
			this._Document = document; 
			this._Element = element;
		}
        /// <summary>
        /// Reads the same field as Handled.
        /// </summary>
        internal bool GetHandled()
        {
            return _Handled;
        }
		private bool _Handled = false;

		#endregion

        /// <summary>
        /// Arguments for the element, with its document and the document's editor control.
        /// </summary>
        public ElementEventArgs(XTextElement element)
            : this(element == null ? null : element.WriterControl, element == null ? null : element.OwnerDocument, element)
        {
        }

        /// <summary>
        /// Leaves element, document and control null; they must be assigned before members such as
        /// ElementInstanceIndex are read.
        /// </summary>
        public ElementEventArgs() 
            :base()
        {
        }

        /// <summary>
        /// This getter and the setter below act on the same field as the public CancelBubble
        /// property.
        /// </summary>
        internal bool GetCancelBubble()
        {
            return _CancelBubble;
        }
        internal void SetCancelBubble(bool value)
        {
            _CancelBubble = value;
        }
        /// <summary>Handled, under the name the element event handler reads it.</summary>
        internal bool z0kdk() { return _Handled; }
        /// <summary>CancelBubble, under the name the element event handler reads it.</summary>
        internal bool z0jdk() { return _CancelBubble; }
        /// <summary>
        /// Replaces only the element; Document and WriterControl keep their old values.
        /// </summary>
        internal void SetElement(XTextElement value)
        {
            _Element = value;
        }
        [DCPublishAPI]
        /// <summary>
        /// 是否已经处理
        /// </summary>
        /// <remarks>
        /// 注意：在元素警报事件中，设置Handled属性的是无效的，
        /// 该属性仅为事件机制提供，任何代码不应设置该属性，
        /// 因为该属性会随时被重设为False。
        /// </remarks>
        public bool Handled
        {
            [DCEnvironment]
            get
            {
                return _Handled;
            }
            [DCEnvironment]
            set
            {
                _Handled = value;
            }
        }
        [DCPublishAPI]
        /// <summary>
        /// 是否已经取消冒泡
        /// </summary>
        /// <remarks>
        /// 注意：在元素警报事件中，设置该属性是无效的，
        /// 该属性仅为事件机制提供，
        /// </remarks>
        public bool CancelBubble
        {
            [DCEnvironment]
            get
            {
                return _CancelBubble;
            }
            [DCEnvironment]
            set
            {
                _CancelBubble = value;
            }
        }

        /// <summary>
        /// Setting this does not update Document or WriterControl.
        /// </summary>
        [DCPublishAPI]
        public XTextElement Element
        {
            get
            {
                return _Element;
            }
            set
            {
                _Element = value;
            }
        }

        [DCPublishAPI]
        public XTextDocument Document
        {
            get
            {
                return _Document;
            }
            set
            {
                _Document = value;
            }
        }
	}
}
