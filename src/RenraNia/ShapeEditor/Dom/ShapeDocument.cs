using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.ShapeEditor;
using zzz;

namespace RenraNia.ShapeEditor.Dom
{
	/// <summary>
	/// 图形文档. The root of a shape drawing: a page holding the elements, with the shared
	/// styles, default font, unit and edit settings, the modified flag and the edit control that
	/// shows it.
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	public class ShapeDocument : ShapeDocumentPage
	{
		private bool editMode = true;
		private XFontValue defaultFont;
		private ShapeContentStyleContainer contentStyles;
		private GraphicsUnit documentGraphicsUnit = GraphicsUnit.Document;
		private bool autoZoomFontSize;
		private bool localElementStyleMode;
		private Color textBackColor = Color.Transparent;
		private ShapeDocumentOptions options;
		[NonSerialized]
		private bool modified;
		[NonSerialized]
		private z0ZzZzwvg editControl;

		public ShapeDocument()
		{
			this.OwnerDocument = this;
		}

		/// <summary>
		/// 是否处于编辑模式
		/// </summary>
		[DefaultValue(true)]
		public bool EditMode
		{
			get { return this.editMode; }
			set { this.editMode = value; }
		}

		/// <summary>
		/// 文档选项
		/// </summary>
		[XmlIgnore]
		public ShapeDocumentOptions Options
		{
			get
			{
				if (this.options == null)
				{
					this.options = new ShapeDocumentOptions();
				}
				return this.options;
			}
			set { this.options = value; }
		}

		/// <summary>
		/// 默认字体
		/// </summary>
		public XFontValue DefaultFont
		{
			get
			{
				if (this.defaultFont == null)
				{
					this.defaultFont = new XFontValue();
				}
				return this.defaultFont;
			}
			set { this.defaultFont = value; }
		}

		/// <summary>
		/// 文档样式
		/// </summary>
		public ShapeContentStyleContainer ContentStyles
		{
			get
			{
				if (this.contentStyles == null)
				{
					this.contentStyles = new ShapeContentStyleContainer();
				}
				return this.contentStyles;
			}
			set { this.contentStyles = value; }
		}

		/// <summary>
		/// 文档使用的度量单位
		/// </summary>
		[DefaultValue(GraphicsUnit.Document)]
		public GraphicsUnit DocumentGraphicsUnit
		{
			get { return this.documentGraphicsUnit; }
			set { this.documentGraphicsUnit = value; }
		}

		/// <summary>
		/// 是否按视图缩放比率调整字体大小
		/// </summary>
		[DefaultValue(false)]
		public bool AutoZoomFontSize
		{
			get { return this.autoZoomFontSize; }
			set { this.autoZoomFontSize = value; }
		}

		/// <summary>
		/// Each element keeps its own style instead of an index into ContentStyles.
		/// </summary>
		[DefaultValue(false)]
		public bool LocalElementStyleMode
		{
			get { return this.localElementStyleMode; }
			set { this.localElementStyleMode = value; }
		}

		/// <summary>
		/// 文本背景色
		/// </summary>
		[XmlIgnore]
		public Color TextBackColor
		{
			get { return this.textBackColor; }
			set { this.textBackColor = value; }
		}

		/// <summary>
		/// TextBackColor as text for XML; null for the default (transparent).
		/// </summary>
		[DefaultValue(null)]
		public string TextBackColorString
		{
			get { return GeneralValueUtil.ToXmlString(this.textBackColor, Color.Transparent); }
			set { this.textBackColor = GeneralValueUtil.Parse(value, Color.Transparent); }
		}

		/// <summary>
		/// The style of an element with this style index.
		/// </summary>
		internal ContentStyle GetRuntimeStyle(int styleIndex)
		{
			return this.ContentStyles.GetStyle(styleIndex);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool z0ydk()
		{
			return this.localElementStyleMode;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public new ContentStyleContainer z0kdk()
		{
			return this.ContentStyles;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public new bool z0zfk()
		{
			return this.autoZoomFontSize;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public new GraphicsUnit z0hdk()
		{
			return this.documentGraphicsUnit;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Color z0qdk()
		{
			return this.textBackColor;
		}

		/// <summary>
		/// 文档内容是否修改
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(bool value)
		{
			this.modified = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool z0udk()
		{
			return this.modified;
		}

		/// <summary>
		/// The edit control showing the document; null when none does.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public z0ZzZzwvg z0edk()
		{
			return this.editControl;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(z0ZzZzwvg value)
		{
			this.editControl = value;
		}

		/// <summary>
		/// Repaints the edit control after a change.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0sdk()
		{
			if (this.editControl != null)
			{
				this.editControl.Invalidate();
			}
		}

		/// <summary>
		/// 触发文档内容改变事件
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(EventArgs args)
		{
			if (this.editControl != null)
			{
				this.editControl.z0zfk(args);
			}
		}

		/// <summary>
		/// 触发选择状态改变事件
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0ldk(EventArgs args)
		{
			if (this.editControl != null)
			{
				this.editControl.z0ldk(args);
			}
		}
	}
}
