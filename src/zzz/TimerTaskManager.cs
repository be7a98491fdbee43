/*
 * Runs callbacks after a delay or repeatedly, using one Windows Forms timer whose tick is the
 * largest common divisor of all task intervals. SetTimeout and SetInterval add tasks and return
 * ids. Each tick fires, through the overridable OnTimer, every task whose interval has elapsed,
 * and drops one-shot tasks. The timer is created when the first task arrives and disposed when
 * none remain, and its ticks come through the creating thread's message loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz;

[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class TimerTaskManager : IDisposable
{
	private class TimerTask
	{
		public bool Repeat;

		public DateTime LastTime;

		public int Interval;

		public int Id;

		public object State;

		public TimerTask()
		{
			Repeat = false;
			LastTime = DateTime.MinValue;
			Interval = 0;
			Id = 0;
			State = null;
		}
	}

	private List<TimerTask> _tasks = new List<TimerTask>();

	private int _nextId = 0;

	private Timer _timer = null;

	/// <summary>
	/// Counts down from the smallest interval to the first value that divides every interval. For
	/// example, 300 and 450 give 150, while 7 and 10 fall through to 1.
	/// </summary>
	private int GetTimerInterval()
	{
		if (_tasks.Count == 0)
		{
			return 0;
		}
		int minInterval = int.MaxValue;
		foreach (TimerTask task in _tasks)
		{
			if (minInterval > task.Interval)
			{
				minInterval = task.Interval;
			}
		}
		int result = minInterval;
		while (result >= 1)
		{
			bool allDivisible = true;
			foreach (TimerTask task in _tasks)
			{
				int remainder;
				Math.DivRem(task.Interval, result, out remainder);
				if (remainder != 0)
				{
					allDivisible = false;
				}
			}
			if (allDivisible)
			{
				return result;
			}
			result--;
		}
		return 1;
	}

	public TimerTaskManager()
	{
	}

	public void Dispose()
	{
		if (_tasks != null)
		{
			foreach (TimerTask task in _tasks)
			{
				task.State = null;
			}
			_tasks.Clear();
			_tasks = null;
		}
		if (_timer != null)
		{
			_timer.Stop();
			_timer.Dispose();
			_timer = null;
		}
	}

	public int SetInterval(object state, int interval)
	{
		return AddTask(true, state, interval);
	}

	public void ClearInterval(int id)
	{
		// Breaking right after Remove stops the foreach from continuing over the changed list; an
		// unknown id does nothing.
		foreach (TimerTask task in _tasks)
		{
			if (task.Id == id)
			{
				_tasks.Remove(task);
				UpdateTimer();
				break;
			}
		}
	}

	/// <summary>
	/// Subclasses override this to act on the state given to SetTimeout or SetInterval; the base
	/// does nothing.
	/// </summary>
	protected virtual void OnTimer(object state)
	{
	}

	private void UpdateTimer()
	{
		if (_tasks.Count > 0)
		{
			if (_timer == null)
			{
				_timer = new Timer();
				_timer.Interval = GetTimerInterval();
				_timer.Tick += OnTimerTick;
			}
			// The interval is recomputed on every change, because adding or removing a task can
			// change the common divisor.
			_timer.Interval = GetTimerInterval();
			_timer.Start();
		}
		else if (_timer != null)
		{
			_timer.Stop();
			_timer.Dispose();
			_timer = null;
		}
	}

	private void OnTimerTick(object sender, EventArgs e)
	{
		bool removed = false;
		// Walks backwards so that RemoveAt on a one-shot task does not shift entries not yet
		// visited.
		int index = _tasks.Count - 1;
		while (index >= 0)
		{
			TimerTask task = _tasks[index];
			TimeSpan elapsed = DateTime.Now - task.LastTime;
			// A task fires on the first tick at or after its interval since it last fired, and
			// LastTime resets to that moment.
			if (elapsed.TotalMilliseconds >= task.Interval)
			{
				task.LastTime = DateTime.Now;
				if (!task.Repeat)
				{
					removed = true;
					_tasks.RemoveAt(index);
				}
				OnTimer(task.State);
			}
			index--;
		}
		// The timer is only retuned when a one-shot task has left the list.
		if (!removed)
		{
			return;
		}
		if (_tasks.Count == 0)
		{
			if (_timer != null)
			{
				_timer.Stop();
				_timer.Dispose();
				_timer = null;
			}
		}
		else
		{
			_timer.Interval = GetTimerInterval();
		}
	}

	private int AddTask(bool repeat, object state, int interval)
	{
		if (state == null)
		{
			// Null state and zero or negative intervals are rejected before anything is added.
			throw new ArgumentNullException(z0ZzZzcgf.z0rsk);
		}
		if (interval <= 0)
		{
			throw new ArgumentOutOfRangeException(z0ZzZzdjf.z0xsk + interval.ToString());
		}
		TimerTask task = new TimerTask();
		task.State = state;
		task.Repeat = repeat;
		task.LastTime = DateTime.Now;
		task.Interval = interval;
		// Ids start at 0 and increase for each manager, so removed ids are not handed out again.
		int id = _nextId++;
		task.Id = id;
		_tasks.Add(task);
		UpdateTimer();
		return id;
	}

	public int SetTimeout(object state, int interval)
	{
		return AddTask(false, state, interval);
	}

	public void ClearTimeout(int id)
	{
		ClearInterval(id);
	}
}
