using System;
using System.Collections.Generic;

namespace RenraNia.Common
{
	public partial class BackgroundTaskManager
	{
		/// <summary>
		/// 构造函数：没有任务，不限制任务数量
		/// </summary>
		public BackgroundTaskManager()
		{
			_tasks = new List<BackgroundTask>();
		}
	}
}
