using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace RenraNia.Printing
{
	/// <summary>
	/// 续打信息：从哪一页的哪个位置开始打印，打印到哪一页的哪个位置为止
	/// </summary>
	/// <remarks>
	/// Positions are measured from the top of the page body. Obfuscated accessors as the print
	/// preview uses them: z0ldk()/z0ldk(int) start page, z0gdk()/z0zfk(float) start position,
	/// z0fdk()/z0zfk(int) end page, z0hdk()/z0ldk(float) end position, z0jdk()/z0jdk(float) native end
	/// position (the views move the end only to a larger z0jdk()), z0kdk(float) absolute position,
	/// z0kdk() whether the range is set.
	/// </remarks>
	[Serializable]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class JumpPrintInfo : ICloneable
	{
		public JumpPrintInfo()
		{
		}

		private int intStartPageIndex = -1;
		private float fStartPosition = 0f;
		private int intEndPageIndex = -1;
		private float fEndPosition = 0f;

		/// <summary>
		/// 续打模式
		/// </summary>
		public JumpPrintMode Mode { get; set; }

		/// <summary>
		/// 起始位置在文档中的原始位置
		/// </summary>
		public float NativePosition { get; set; }

		/// <summary>
		/// 终止位置在文档中的原始位置
		/// </summary>
		public float NativeEndPosition { get; set; }

		/// <summary>
		/// 起始位置在整个文档中的绝对位置
		/// </summary>
		public float AbsPosition { get; private set; }

		/// <summary>
		/// 起始位置所在的页面
		/// </summary>
		public PrintPage Page { get; set; }

		/// <summary>
		/// 起始文档元素
		/// </summary>
		public XTextElement StartElement { get; set; }

		/// <summary>
		/// 起始位置的取法
		/// </summary>
		public JumpPrintPositionMode StartPositionMode { get; set; }

		/// <summary>
		/// 终止文档元素
		/// </summary>
		public XTextElement EndElement { get; set; }

		/// <summary>
		/// 终止位置的取法
		/// </summary>
		public JumpPrintPositionMode EndPositionMode { get; set; }

		/// <summary>
		/// 续打时是否画页眉页脚的边框
		/// </summary>
		public bool EnabledHFBorder { get; set; }

		/// <summary>
		/// 是否设置了起始或终止位置
		/// </summary>
		public bool HasValidateInfo
		{
			get { return this.intStartPageIndex >= 0 || this.intEndPageIndex >= 0; }
		}

		public int z0ldk() { return this.intStartPageIndex; }
		public void z0ldk(int pageIndex) { this.intStartPageIndex = pageIndex; }
		public float z0gdk() { return this.fStartPosition; }
		public void z0zfk(float position) { this.fStartPosition = position; }
		public int z0fdk() { return this.intEndPageIndex; }
		public void z0zfk(int pageIndex) { this.intEndPageIndex = pageIndex; }
		public float z0hdk() { return this.fEndPosition; }
		public void z0ldk(float position) { this.fEndPosition = position; }
		public void z0kdk(float position) { this.AbsPosition = position; }
		public int z0zfk() { return (int)this.Mode; }

		public JumpPrintInfo Clone()
		{
			return (JumpPrintInfo)this.MemberwiseClone();
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}
	}
}
