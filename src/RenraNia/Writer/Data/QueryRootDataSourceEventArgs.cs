namespace RenraNia.Writer.Data
{
	/// <summary>
	/// 请求根数据源数据事件参数
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class QueryRootDataSourceEventArgs
	{
		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			get { return this._name; }
		}
		/// <summary>
		/// 返回结果
		/// </summary>
		private object _result = null;
		/// <summary>
		/// 数据源文件
		/// </summary>
		private readonly DataSourceTreeDocument _doc = null;
		/// <summary>
		/// 名称
		/// </summary>
		private readonly string _name = null;
		/// <summary>
		/// 初始化参数实例
		/// </summary>
		/// <param name="document">数据源文档</param>
		/// <param name="name">名称</param>
		public QueryRootDataSourceEventArgs(
		DataSourceTreeDocument document
		, string name)
		{
			// Document and name are stored as given, unchecked for null, and fixed after
			// construction.
			this._doc = document;
			this._name = name;
		}
		/// <summary>
		/// 数据源文档
		/// </summary>
		public DataSourceTreeDocument Document
		{
			get { return this._doc; }
		}
		/// <summary>
		/// 返回数据
		/// </summary>
		public object Result
		{
			get { return this._result; }
			// The only writable member; a handler sets this to return the data, and it stays null
			// if none does.
			set { this._result = value; }
		}
	}
}
