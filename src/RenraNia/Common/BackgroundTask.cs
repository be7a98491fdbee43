/*
 * Wraps a unit of background work as a parameterless delegate and an EventHandler, plus a
 * completion event, scheduling time and identification data. OnEventWork runs both callbacks;
 * DoWorkUseThread runs it on a new thread, while the owning manager can assign a BackgroundWorker
 * through the internal Worker setter. StartTime only delays anything when WaitForStartTime is
 * called, and CancellationPending reflects the assigned worker.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;

namespace RenraNia.Common
{
	[ComVisible( false )]
	public class BackgroundTask
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public BackgroundTask()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="work">工作代码</param>
		public BackgroundTask( VoidEventHandler work )
		{
			this.EventWorkVoid = work;
		}

		#region PRopertyes
		private string id = null;
		private object control = null;
		private System.ComponentModel.BackgroundWorker worker = null;
		/// <summary>
		/// 处理时间
		/// </summary>
		private DateTime startTime = DateTime.Now;
		private object userValue = null;

        /// <summary>
        /// 用户值
        /// </summary>
        public object UserValue
        {
            get { return userValue; }
            set { userValue = value; }
        }

        /// <summary>
        /// 任务是否已经被取消
        /// </summary>
        public bool CancellationPending
        {
            get
            {
                // With no worker assigned, for example when run through DoWorkUseThread,
                // cancellation can never be signalled, so this reports false.
                if (worker != null)
                {
                    return this.worker.CancellationPending;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 停止到任务对应的时间点
        /// </summary>
		internal void WaitForStartTime()
		{
			// startTime defaults to construction time, so an unset StartTime gives a negative span
			// and no sleep; a StartTime of now plus 5 seconds blocks the calling thread about 5
			// seconds.
			TimeSpan tsk = this.startTime - DateTime.Now;
			if( tsk.TotalMilliseconds > 0 )
                System.Threading.Thread.Sleep(tsk);
		}

        /// <summary>
        /// 所属管理器
        /// </summary>
        public RenraNia.Common.BackgroundTaskManager Manager
        {
            get { return manager; }
            internal set { manager = value; }
        }
        private RenraNia.Common.BackgroundTaskManager manager = null;

        private void ThreadWork()
		{
			// Sender is this task and args are null, so EventWork handlers must not rely on the
			// EventArgs.
			this.OnEventWork( this , null );
        }
        internal string GetID()
        {
            return this.id;
        }

		/// <summary>
		/// 执行任务的后台线程
		/// </summary>
        public System.ComponentModel.BackgroundWorker Worker
		{
            get { return worker; }
            internal set { worker = value; }
		}

        /// <summary>
		/// 启动工作线程
		/// </summary>
		public void DoWorkUseThread()
		{
            // Each call creates a separate thread, so calling twice runs the work twice
            // concurrently.
            ThreadStart tsk = new ThreadStart( this.ThreadWork );
            Thread th = new Thread( tsk  );
            th.Start();
		}
		#endregion

		#region Events
        public EventHandler EventWork;

        public virtual void OnEventWork( object eventSender , EventArgs args )
        {
            // The delegate runs before EventWork; if it throws, EventWork is skipped.
            if( this.EventWorkVoid != null )
            {
                this.EventWorkVoid();
            }
            if (this.EventWork == null)
                return ;
            this.EventWork(eventSender, args);
        }

		public EventHandler EventCompleted;
		public virtual void OnEventCompleted( object eventSender , System.EventArgs args )
		{
			// Nothing in this class raises the event; it fires only when some caller invokes
			// OnEventCompleted.
			if( this.EventCompleted != null )
				this.EventCompleted( eventSender , args );
        }


        /// <summary>
        /// 工作代码代理
        /// </summary>
        public VoidEventHandler EventWorkVoid;
		#endregion

		#region Public Properties
		/// <summary>
		/// 执行任务的时间点
		/// </summary>
		public DateTime StartTime
		{
			get{ return this.startTime;}
			set{ this.startTime = value; }
        }
        internal Object GetControl()
        {
            return this.control;
        }
        /// <summary>
        /// 任务编号
        /// </summary>
        public string ID
		{
			get{ return this.id;}
			set{ this.id = value; }
		}
		/// <summary>
		/// 关联的目标界面控件
		/// </summary>
		public Object Control
		{
			get{ return this.control;}
			set{ this.control = value; }
		}
		#endregion
	}
}
