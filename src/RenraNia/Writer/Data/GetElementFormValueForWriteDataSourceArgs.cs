namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 获取域显示值的事件的参数类型
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GetElementFormValueForWriteDataSourceArgs
	{
		/// <summary>
		/// 初始化对象: the element whose value is written and the value it offers.
		/// </summary>
		public GetElementFormValueForWriteDataSourceArgs(RenraNia.Writer.Dom.XTextElement element, string value)
		{
			this.ele = element;
			this._Value = value;
		}

		private string _Value;
		/// <summary>
		/// 域的值
		/// </summary>
		public string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

        private RenraNia.Writer.Dom.XTextElement ele;
		/// <summary>
		/// 字符对应的书签和文档元素对象
		/// </summary>
		public RenraNia.Writer.Dom.XTextElement Element
		{
			get { return ele; }
		}

		/// <summary>
		/// 字符的ID
		/// </summary>
		public string ElementID
		{
			get { return ele.ID; }
		}
	}
}
