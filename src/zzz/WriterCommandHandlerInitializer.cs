namespace zzz
{
using System.Windows.Forms;
using RenraNia.Common;
using System.ComponentModel;
using RenraNia.Drawing;
using RenraNia.Writer.Commands;

    /// <summary>
	/// 文档编辑器组件的命令处理器初始化器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class WriterCommandHandlerInitializer
	{
        #region 定义变量

		/// <summary>
		/// Null until SetDocument is called. Insert-related members read document context from
		/// their arguments, while CreateDefaultElement and Delete receive the document explicitly.
		/// </summary>
		private RenraNia.Writer.Dom.XTextDocument _Document = null;
		/// <summary>
		/// 文档对象
		/// </summary>
		public RenraNia.Writer.Dom.XTextDocument GetDocument()
		{
			return _Document;
		}
		/// <summary>
		/// 文档对象
		/// </summary>
		public void SetDocument(
			RenraNia.Writer.Dom.XTextDocument document)
		{
			_Document = document;
		}
		#endregion
        #region 初始化对象

		/// <summary>
		/// 初始化对象
		/// </summary>
		protected WriterCommandHandlerInitializer()
		{
		}
		#endregion

		/// <summary>
		/// 测试是否可以执行插入新对象的命令
		/// </summary>
		/// <param name="args">参数</param>
		/// <returns>是否可以执行</returns>
		public abstract bool CanInsert( WriterCommandEventArgs args );

		/// <summary>
		/// 执行插入新对象的命令
		/// </summary>
		/// <param name="args">参数</param>
		/// <returns>操作是否成功</returns>
		public abstract bool Insert( WriterCommandEventArgs args );

		/// <summary>
		/// 测试对象是否可以删除
		/// </summary>
		/// <param name="the_element">对象</param>
		/// <returns>是否可以删除</returns>
		public abstract bool CanDelete(
			RenraNia.Writer.Dom.XTextElement the_element );

		/// <summary>
		/// 创建默认的文本对象
		/// </summary>
		/// <param name="doc">文档对象</param>
		/// <returns>创建的对象</returns>
		public abstract RenraNia.Writer.Dom.XTextElement CreateDefaultElement(
			RenraNia.Writer.Dom.XTextDocument doc );


		/// <summary>
		/// 删除一个对象
		/// </summary>
		/// <param name="doc">文档对象</param>
		/// <param name="element">要删除的对象</param>
		/// <param name="autoSetSel">自动修改选中状态</param>
		/// <returns>是否可以删除</returns>
		public abstract bool Delete(
			RenraNia.Writer.Dom.XTextDocument doc,
			RenraNia.Writer.Dom.XTextElement element,
			bool autoSetSel);

	}
}
