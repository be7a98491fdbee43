/*
 * Queues BackgroundTask objects and runs them one at a time, in list order, on a single
 * BackgroundWorker. AddTask queues a task and, unless paused, calls Run, which creates the worker
 * on demand and starts it. Worker_DoWork takes each task from the front, waits for its start time,
 * executes it, and reports progress; Worker_ProgressChanged treats that report as the task's
 * completion. The worker disposes itself when the queue empties, and Worker_RunWorkerCompleted
 * restarts it if tasks remain and the manager is not paused. Queue access is done under
 * lock(this), and the removal methods abandon a taken task by nulling _currentTask, which the loop
 * re-checks before each step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RenraNia.Common
{
	/// <summary>
	/// 后台任务管理器
	/// </summary>
	[ComVisible(false)]
	public partial class BackgroundTaskManager : IDisposable
	{
		/// <summary>
		/// Null while logging is off; BeginLog creates it and EndLog hands back its text and nulls
		/// it again.
		/// </summary>
		private volatile StringBuilder _log;

		private static BackgroundTaskManager _instance;

		/// <summary>
		/// 任务管理单例
		/// </summary>
		[SpecialName]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static BackgroundTaskManager GetInstance()
		{
			if(_instance == null)
			{
				_instance = new BackgroundTaskManager();
			}
			return _instance;
		}

		/// <summary>
		/// Set by Pause and cleared by Run; while set, AddTask only queues and a finished worker is
		/// not restarted.
		/// </summary>
		private bool _paused;

		private BackgroundWorker _worker;

		private readonly List<BackgroundTask> _tasks;

		/// <summary>
		/// Above 1, this caps the queue; 0 or 1 leaves it unbounded. With a cap of 3 and queue
		/// [A,B,C], adding D drops C, giving [A,B,D].
		/// </summary>
		private int _maxTaskCount;

		/// <summary>
		/// The task the worker has taken off the queue and is waiting on or executing; a queued
		/// task is never also here.
		/// </summary>
		private volatile BackgroundTask _currentTask;

		private object _owner;

		/// <summary>
		/// 所属对象
		/// </summary>
		public object Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
			}
		}

		/// <summary>
		/// 最大的任务数量，为1时表示所有的任务串行执行
		/// </summary>
		public int MaxTaskCount
		{
			get
			{
				return _maxTaskCount;
			}
			set
			{
				_maxTaskCount = value;
			}
		}

		/// <summary>
		/// 放弃执行线程池中的任务
		/// </summary>
		/// <param name="task">任务对象</param>
		public void RemoveTask(BackgroundTask task)
		{
			if(task == null)
			{
				throw new ArgumentNullException(zzz.z0ZzZzdgf.z0bdk);
			}
			if(IsOwnerAlive() == false)
			{
				return;
			}
			lock(this)
			{
				// Nulling the current task makes the worker skip executing or reporting it once
				// its wait or execution returns.
				if(_currentTask == task)
				{
					_currentTask = null;
				}
				if(_tasks.Contains(task))
				{
					_tasks.Remove(task);
				}
				// The worker loop sees _worker as null on its next pass and returns.
				if(_tasks.Count == 0 && _worker != null)
				{
					_worker.Dispose();
					_worker = null;
				}
			}
		}

		/// <summary>
		/// 添加新任务
		/// </summary>
		/// <param name="task">新任务</param>
		public void AddTask(BackgroundTask task)
		{
			if(task == null)
			{
				throw new ArgumentNullException(zzz.z0ZzZzdgf.z0bdk);
			}
			if(IsOwnerAlive() == false)
			{
				return;
			}
			lock(this)
			{
				// When full, the last queued task is dropped before the new one is added, even if
				// the new task is already queued.
				if(MaxTaskCount > 1 && _tasks.Count >= MaxTaskCount)
				{
					_tasks.RemoveAt(_tasks.Count - 1);
				}
				// Re-adding a queued task moves it to the back.
				if(_tasks.Contains(task))
				{
					_tasks.Remove(task);
				}
				_tasks.Add(task);
				if(_log != null)
				{
					_log.AppendLine(_tasks.Count.ToString() + zzz.z0ZzZzjjf.z0uak + task.GetID());
				}
			}
			if(_paused == false)
			{
				Run();
			}
		}

		/// <summary>
		/// Only a Control owner is checked; a null or non-Control owner counts as alive. A disposed
		/// owner clears every task through Dispose.
		/// </summary>
		private bool IsOwnerAlive()
		{
			if(_owner is Control)
			{
				Control obj = (Control)_owner;
				if(obj.IsDisposed)
				{
					Dispose();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 释放对象
		/// </summary>
		public void Dispose()
		{
			Clear();
			_owner = null;
		}

		/// <summary>
		/// Runs on the worker thread with the task's Worker and Manager already set; the default
		/// passes null event arguments to the task's work handler.
		/// </summary>
		protected virtual void ExecuteTask(BackgroundTask task)
		{
			task.OnEventWork(task, null);
		}

		/// <summary>
		/// Returns everything logged since BeginLog and turns logging off; returns null if logging
		/// was not on.
		/// </summary>
		public string EndLog()
		{
			lock (this)
			{
				if (_log != null)
				{
					string text = _log.ToString();
					_log = null;
					return text;
				}
			}
			return null;
		}

		/// <summary>
		/// Raised once for each task that finished while still current, with the task as UserState;
		/// it runs the completion handler and detaches the worker.
		/// </summary>
		private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			BackgroundTask task = (BackgroundTask)e.UserState;
			task.OnEventCompleted(task, null);
			task.Worker = null;
		}

		private void Worker_DoWork(object sender, DoWorkEventArgs e)
		{
			while (IsOwnerAlive())
			{
				if (_worker == null || _worker.CancellationPending)
				{
					return;
				}
				BackgroundTask task = null;
				lock (this)
				{
					// Disposing and nulling the worker here means the next Run builds a new one
					// instead of reusing this instance.
					if (_tasks.Count == 0)
					{
						if (_log != null)
						{
							_log.AppendLine(zzz.z0ZzZztzg.z0mak);
						}
						if (_worker != null)
						{
							_worker.Dispose();
							_worker = null;
						}
						return;
					}
					task = _tasks[0];
					_tasks.RemoveAt(0);
				}
				// A task whose control was disposed while it waited in the queue is dropped
				// without executing or completing.
				if (IsDisposedControl(task.GetControl()))
				{
					task.Worker = null;
					continue;
				}
				_currentTask = task;
				task.WaitForStartTime();
				// Waiting may lead to this task being removed, which clears the current task.
				if (_currentTask != task)
				{
					continue;
				}
				try
				{
					if (_log != null)
					{
						lock (this)
						{
							if (_log != null)
							{
								_log.AppendLine(zzz.z0ZzZzdlf.z0odk + task.GetID());
							}
						}
					}
					// Pause and Clear request cancellation, and this stops the loop before the
					// task executes. After a pause, even one already followed by Run, the task goes
					// back to the front of the queue; Clear drops the worker and so the task.
					bool cancelled = _worker != null && _worker.CancellationPending;
					if (cancelled)
					{
						lock (this)
						{
							if (_worker != null && _currentTask == task)
							{
								_tasks.Insert(0, task);
							}
						}
						return;
					}
					if (_currentTask == task)
					{
						task.Worker = _worker;
						task.Manager = this;
						ExecuteTask(task);
					}
					// If the control was disposed during execution, no completion is reported.
					if (IsDisposedControl(task.GetControl()))
					{
						continue;
					}
					if (_currentTask == task)
					{
						bool logging = _log != null;
						if (logging)
						{
							lock (this)
							{
								if (_log != null)
								{
									_log.AppendLine(zzz.z0ZzZzilf.z0ssk + task.GetID());
								}
							}
						}
						if (_worker != null)
						{
							_worker.ReportProgress(0, task);
						}
					}
				}
				finally
				{
					// Clears the current task even when execution throws; the exception then ends
					// DoWork, and Worker_RunWorkerCompleted restarts the worker if tasks remain
					// and it is not paused.
					_currentTask = null;
				}
			}
		}

		/// <summary>
		/// Replaces any log already being collected, so earlier text is lost.
		/// </summary>
		public void BeginLog()
		{
			lock (this)
			{
				_log = new StringBuilder();
			}
		}

		/// <summary>
		/// A task already executing runs to its end and reports; the loop then stops at its
		/// cancellation check.
		/// </summary>
		public void Pause()
		{
			if (IsOwnerAlive() == false)
			{
				return;
			}
			lock (this)
			{
				_paused = true;
				if (_worker != null)
				{
					_worker.CancelAsync();
				}
			}
		}

		public void Run()
		{
			if (IsOwnerAlive() == false)
			{
				return;
			}
			lock (this)
			{
				_paused = false;
				if (_tasks.Count == 0)
				{
					return;
				}
				// Handlers are attached only when the worker is created. If it is busy, its
				// running loop will pick up newly queued tasks.
				if (_worker == null)
				{
					_worker = new BackgroundWorker();
					_worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
					_worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressChanged);
					_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
					_worker.WorkerReportsProgress = true;
					_worker.WorkerSupportsCancellation = true;
				}
				if (_worker.IsBusy == false)
				{
					_worker.RunWorkerAsync();
				}
			}
		}

		/// <summary>
		/// 该方法只影响并行的任务，而串行任务将会按照执行顺序执行相应的任务
		/// </summary>
		public int RemoveByControl(object control)
		{
			// Returns how many queued tasks were removed, or -1 if the owner is disposed; a
			// matching current task is abandoned but not counted.
			int result = default(int);
			bool flag = default(bool);
			if (control == null)
			{
				throw new ArgumentNullException(zzz.z0ZzZzwzg.z0rdk);
			}
			if (IsOwnerAlive() == false)
			{
				return -1;
			}
			result = 0;
			lock (this)
			{
				// Scanning from the end keeps RemoveAt from shifting entries not yet visited: for
				// [A(c1),B(c2),C(c1)], index 2 then index 0 go, result 2.
				int num = _tasks.Count - 1;
				while (true)
				{
					if (num < 0)
					{
						flag = _currentTask != null && _currentTask.GetControl() == control;
						break;
					}
					if (_tasks[num].GetControl() == control)
					{
						_tasks.RemoveAt(num);
						result++;
					}
					num--;
				}
				if (flag)
				{
					_currentTask = null;
				}
				return result;
			}
		}

		/// <summary>
		/// 将正在执行的任务提到最上面执行
		/// </summary>
		/// <param name="id">任务ID标识</param>
		/// <returns>是否提升成功</returns>
		public bool BrintToFront(string id)
		{
			BackgroundTask backgroundTask;
			if (IsOwnerAlive() == false)
			{
				return false;
			}
			lock (this)
			{
				// Starts at 1 because index 0 is already at the front; a match there, or only in
				// the current task, returns false.
				for (int i = 1; i < _tasks.Count; i++)
				{
					if (!(_tasks[i].GetID() == id))
					{
						continue;
					}
					backgroundTask = _tasks[i];
					_tasks.RemoveAt(i);
					_tasks.Insert(0, backgroundTask);
					return true;
				}
			}
			return false;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public BackgroundTask GetTaskByControl(object control)
		{
			if (IsOwnerAlive() == false)
			{
				return null;
			}
			lock (this)
			{
				// Finds the last queued match first and falls back to the current task.
				for (int i = _tasks.Count - 1; i >= 0; i--)
				{
					if (_tasks[i].GetControl() == control)
					{
						return _tasks[i];
					}
				}
				if (_currentTask != null && _currentTask.GetControl() == control)
				{
					return _currentTask;
				}
			}
			return null;
		}

		private bool IsDisposedControl(object control)
		{
			bool result;
			if (control is Control && ((Control)control).IsDisposed)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Also raised when DoWork ends by an exception; the error is not examined.
		/// </summary>
		private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			lock (this)
			{
				// Restarts the worker when tasks remain after it exits, except after a pause,
				// which lasts until Run is called. Run re-enters the same lock.
				if (_tasks.Count > 0 && _paused == false)
				{
					Run();
				}
			}
		}

		/// <summary>
		/// 清空所有的任务
		/// </summary>
		public void Clear()
		{
			lock (this)
			{
				// Removing the worker also keeps the loop from putting a cancelled task back at
				// the front.
				_tasks.Clear();
				if (_worker != null)
				{
					if (_worker.IsBusy)
					{
						_worker.CancelAsync();
					}
					_worker.Dispose();
					_worker = null;
				}
			}
		}

		/// <summary>
		/// 获得指定ID符合的任务
		/// </summary>
		/// <param name="id">任务标识</param>
		/// <returns>任务对象</returns>
		public BackgroundTask GetTask(string id)
		{
			if (IsOwnerAlive() == false)
			{
				return null;
			}
			lock (this)
			{
				// Searches only queued tasks, not the current one, and returns the first match.
				foreach (BackgroundTask task in _tasks)
				{
					if (task.GetID() == id)
					{
						return task;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// 移除指定的任务
		/// </summary>
		/// <param name="taskID">任务id标识</param>
		public void RemoveTaskByTaskID(string taskID)
		{
			// A null id is ignored, unlike RemoveTask, which throws on null.
			if (taskID == null)
			{
				return;
			}
			if (IsOwnerAlive() == false)
			{
				return;
			}
			lock (this)
			{
				if (_currentTask != null && _currentTask.GetID() == taskID)
				{
					_currentTask = null;
				}
				foreach (BackgroundTask task in _tasks)
				{
					if (task.GetID() == taskID)
					{
						_tasks.Remove(task);
						// Stopping after the first removal is required, because the foreach cannot
						// continue over a list changed inside it.
						break;
					}
				}
				if (_tasks.Count == 0 && _worker != null)
				{
					_worker.Dispose();
					_worker = null;
				}
			}
		}
	}
}
