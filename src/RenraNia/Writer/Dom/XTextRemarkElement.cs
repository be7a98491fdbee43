/*
 * Defines a remark element on top of the object element: it keeps its remark text in its own
 * field, always reports itself as fixed size, and builds expression contexts from that text. The
 * Width and Height overrides only forward to the base, adding publishing, browsing and XML
 * attributes.
 */
using RenraNia.Writer;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using RenraNia.Drawing;
using RenraNia.Common;
using System.Diagnostics;
using RenraNia.WinForms;

namespace RenraNia.Writer.Dom
{
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	[DCPublishAPI()]
	[XmlType("Remark")]
	[DebuggerDisplay("Remark:{ID}")]
	[MemberEffectType(MemberEffectLevel.ElementLayout)]
	public class XTextRemarkElement : XTextObjectElement
	{
		/// <summary>
		/// Each call returns a new context over the remark text, matched case-sensitively, with
		/// automatic variable creation turned off.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
		public override RenraNia.Common.ExpressionContext CreateExpressionContext()
		{
			RenraNia.Common.ExpressionContext context = new RenraNia.Common.ExpressionContext();
			context.Text = this.Text;
			context.TextCaseSensitive = true;
			context.AutoCreateVariables = false;
			return context;
		}

		#region ＋＋def Width
		/// <summary>
		/// 宽度
		/// </summary>
		[DCPublishAPI]
		[Browsable( true)]
		[XmlElement]
		[MemberExpressionable(MemberEffectLevel.ElementLayout)]
		public override float Width
		{
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
		}
		#endregion ＋＋def 宽度
		/// <summary>
		/// 批注文字
		/// </summary>
		private string _Text=null;

		/// <summary>
		/// Reads and writes only the local field, which starts null, not any base storage.
		/// </summary>
		[DCPublishAPI]
		[Browsable( true)]
		[XmlElement]
		[MemberExpressionable(MemberEffectLevel.ElementLayout)]
		public override string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				this._Text = value;
			}
		}
		
		public XTextRemarkElement()
		{
		}

		/// <summary>
		/// 元素是否可以调整大小
		/// </summary>
		public override RenraNia.WinForms.ResizeableType Resizeable
		{
			// Always FixSize, and the setter discards its value, so assigning Resizeable has no
			// effect.
			get
			{
				 return  RenraNia.WinForms.ResizeableType.FixSize;
			}
			set
			{
			}
		 }
		
		#region ＋＋def Height
		/// <summary>
		/// 批注高度
		/// </summary>
		[DCPublishAPI]
		[Browsable( true)]
		[XmlElement]
		[HtmlAttribute()]
		public override float Height
		{
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
		}
		#endregion ＋＋def Height
	}
}
