/*
 * Runs a delegate on a new thread and keeps each started object in the static s_Threads list until
 * its thread finishes, so threads can be found or aborted by name and all at once. Start registers
 * the object, creates the wait event and the thread, and launches ThreadRun. ThreadRun runs the
 * delegate, then in its finally signals the event, records elapsed milliseconds, leaves the list
 * and raises FinishedHandler. WaitFor blocks on that event, and each object can be started once.
 */
using System;
using System.Threading;
using System.ComponentModel;
namespace zzz
{
    /// <summary>
    /// 线程包装类，可按名称查找、等待和终止线程。
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class DCThread
    {
        /// <summary>
        /// 是否终止
        /// </summary>
        private volatile bool m_Aborted = false;
        /// <summary>
        /// 线程的名称
        /// </summary>
        private volatile string m_Name = null;
        /// <summary>
        /// 线程结束时引发的事件
        /// </summary>
        public RenraNia.Common.VoidEventHandler FinishedHandler = null;
        /// <summary>
        /// 线程方法正常执行完毕后引发的事件
        /// </summary>
        public RenraNia.Common.VoidEventHandler CompletedHandler = null;
        /// <summary>
        /// 线程对象
        /// </summary>
        private Thread m_Thread = null;
        /// <summary>
        /// 用于等待线程结束的事件
        /// </summary>
        private volatile AutoResetEvent m_WaitEvent = null;
        /// <summary>
        /// 线程参数
        /// </summary>
        private volatile object m_Parameter;
        /// <summary>
        /// 线程运行的毫秒数
        /// </summary>
        private int m_ExecuteTicks = 0;
        /// <summary>
        /// 线程开始方法的委托
        /// </summary>
        private System.Threading.ThreadStart m_ThreadStart = null;
        /// <summary>
        /// 是否已经初始化线程对象,防止重复初始化
        /// </summary>
        private bool m_Initialized = false;
        /// <summary>
        /// 带参数的线程开始方法的委托
        /// </summary>
        private System.Threading.ParameterizedThreadStart m_ParameterizedThreadStart = null;
        /// <summary>
        /// 全局线程列表
        /// </summary>
        private static readonly System.Collections.Generic.List<DCThread> s_Threads = new System.Collections.Generic.List<DCThread>();

        /// <summary>
        /// 终止线程
        /// </summary>
        /// <remarks>
        /// 本方法调用的是Thread.Abort()方法，由于该方法中间将会引发异常，可能会造成正在进行的SQL事务被意外终止。
        /// </remarks>
        public void Abort()
        {
            Thread objThread = this.m_Thread;
            if (objThread != null)
            {
                // The flag is set before aborting so Aborted is already true when the
                // ThreadAbortException reaches ThreadRun.
                this.m_Aborted = true;
                objThread.Abort();
            }
        }
        /// <summary>
        /// 终止全部的线程
        /// </summary>
        public static void AbortAll()
        {
            DCThread[] tt = null;
            lock (s_Threads)
            {
                // Snapshot under the lock, abort outside it: each aborted thread removes itself
                // from s_Threads in ThreadRun under this same lock, which would otherwise change
                // the list while it is being enumerated.
                tt = s_Threads.ToArray();
            }
            foreach (DCThread var in tt)
            {
                var.Abort();
            }
        }
        /// <summary>
        /// 执行指定线程
        /// </summary>
        /// <param name="name">线程名称</param>
        /// <param name="start">线程方法</param>
        /// <returns>创建的对象</returns>
        public static DCThread Execute(string name, ThreadStart start)
        {
            DCThread obj = new DCThread(start);
            obj.m_Name = name;
            obj.Start();
            return obj;
        }
        /// <summary>
        /// 线程执行的毫秒数
        /// </summary>
        public int ExecuteTicks
        {
            get { return this.m_ExecuteTicks; }
        }
        /// <summary>
        /// 线程的终止状态
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Aborted
        {
            get { return this.m_Aborted; }
        }

        /// <summary>
        /// 当前线程对应的对象
        /// </summary>
        [ThreadStatic]
        private static DCThread s_Current = null;
        /// <summary>
        /// 获得当前执行线程
        /// </summary>
        public static DCThread Current
        {
            // s_Current is thread-static and set by ThreadRun, so this returns the DCThread
            // running on the calling thread, or null.
            get { return s_Current; }
        }

        /// <summary>
        /// 设置线程的名称
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>线程对象</returns>
        public DCThread SetName(string name)
        {
            this.m_Name = name;
            if (this.m_Thread != null)
            {
                // Only a non-empty name is copied to a thread that already exists, and only while
                // that thread has no name, since a thread name can be set once. Otherwise only
                // m_Name changes.
                if (name != null && name.Length > 0 && this.m_Thread.Name == null)
                {
                    this.m_Thread.Name = name;
                }
            }
            return this;
        }
        /// <summary>
        /// 线程执行的方法
        /// </summary>
        private void ThreadRun()
        {
            s_Current = this;
            int iThisTick = System.Environment.TickCount;
            try
            {
                // m_ThreadStart wins if both are set; if neither is set the thread does no work
                // but still runs the steps below.
                if (this.m_ThreadStart != null)
                {
                    this.m_ThreadStart();
                }
                else if (this.m_ParameterizedThreadStart != null)
                {
                    this.m_ParameterizedThreadStart(this.m_Parameter);
                }
                // Inside the try, so CompletedHandler runs only when the delegate returns
                // normally; an abort or exception skips it.
                if (this.CompletedHandler != null)
                {
                    this.CompletedHandler();
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            finally
            {
                this.m_ThreadStart = null;
                this.m_ParameterizedThreadStart = null;
                this.m_Parameter = null;
                // Set releases WaitFor callers, and nulling the field makes later WaitFor calls
                // return 0 at once. Waiters are released before the timing, list removal and
                // FinishedHandler below, which may still be running when WaitFor returns.
                if (this.m_WaitEvent != null)//设置线程结束状态标志
                {
                    this.m_WaitEvent.Set();
                    this.m_WaitEvent = null;
                }

                // Elapsed milliseconds from Environment.TickCount, e.g. start 1000 and end 1250
                // gives 250.
                this.m_ExecuteTicks = System.Math.Abs(System.Environment.TickCount - iThisTick);

                lock (DCThread.s_Threads)
                {
                    if (DCThread.s_Threads.Contains(this))
                    {
                        DCThread.s_Threads.Remove(this);
                    }
                }

                // 当前线程结束时引发事件
                if (this.FinishedHandler != null)
                {
                    // In the finally, so FinishedHandler runs after normal completion and after an
                    // abort alike, on this worker thread.
                    this.FinishedHandler();
                }

                // Cleared last so Current still returns this object inside FinishedHandler.
                s_Current = null;
            }
        }
        /// <summary>
        /// 执行指定线程
        /// </summary>
        /// <param name="name">线程名称</param>
        /// <param name="start">线程方法</param>
        /// <param name="data">线程参数</param>
        /// <returns>创建的对象</returns>
        public static DCThread Execute(string name, ParameterizedThreadStart start, object data)
        {
            DCThread obj = new DCThread(start, data);
            obj.m_Name = name;
            obj.Start();
            return obj;
        }

        /// <summary>
        /// 等待线程执行完毕
        /// </summary>
        /// <param name="timeout">等待超时的毫秒数</param>
        /// <returns>等待的毫秒数</returns>
        public int WaitFor(int timeout = -1)
        {
            // Read once into a local because ThreadRun nulls the field when the thread ends; if it
            // is already null, because the object was never started or has finished, the method
            // returns 0.
            AutoResetEvent waitERE = this.m_WaitEvent;
            if (waitERE != null)
            {
                int iSecond = System.Environment.TickCount;
                try
                {
                    // An AutoResetEvent lets one waiter through and resets, so a successful wait
                    // sets it again to release any other WaitFor caller. On timeout nothing is set
                    // and the elapsed time is still returned; -1 waits without limit.
                    if (waitERE.WaitOne(timeout))
                    {
                        waitERE.Set();
                    }
                }
                catch (System.Exception ext)
                {
                    // Exceptions from the wait are not rethrown; their message is passed on
                    // through z0ZzZzbij.z0wdk().z0kdk and the elapsed time is returned as usual.
                    z0ZzZzbij.z0wdk().z0kdk(z0ZzZzogf.z0fsk + ext.Message);
                }
                iSecond = System.Math.Abs(System.Environment.TickCount - iSecond);
                return iSecond;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 线程的名称
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string Name
        {
            get { return this.m_Name; }
        }

        /// <summary>
        /// 根据名称终止线程
        /// </summary>
        /// <param name="name">线程名称</param>
        /// <returns>终止的线程对象</returns>
        public static DCThread AbortByName(string name)
        {
            DCThread objThread = FindByName(name);
            if (objThread != null)
            {
                objThread.Abort();
            }
            return objThread;
        }
        /// <summary>
        /// 开始线程
        /// </summary>
        /// <returns>当前对象</returns>
        public DCThread Start()
        {
            // Each object starts once; a second Start throws InvalidOperationException.
            if (this.m_Initialized)
            {
                throw new System.InvalidOperationException(z0ZzZzvlf.z0qak);
            }
            // Registered before the thread exists, so FindByName and AbortAll see it as soon as
            // Start returns.
            lock (DCThread.s_Threads)
            {
                DCThread.s_Threads.Add(this);
            }
            this.m_Initialized = true;
            this.m_WaitEvent = new AutoResetEvent(false);
            this.m_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ThreadRun));
            if (this.m_Name != null && this.m_Name.Length > 0)
            {
                this.m_Thread.Name = this.m_Name;
            }
            // The new thread takes the caller's culture settings so formatting and resource
            // lookups in the delegate match the starting thread.
            this.m_Thread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            this.m_Thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            this.m_Thread.Start();
            return this;
        }
        /// <summary>
        /// 根据名称找到线程
        /// </summary>
        /// <param name="name">线程名称</param>
        /// <returns>找到的线程</returns>
        private static DCThread FindByName(string name)
        {
            lock (s_Threads)
            {
                foreach (DCThread objThread in s_Threads)
                {
                    // Ordinal string equality; with duplicate names the earliest registered thread
                    // still running is returned, since finished threads have left the list.
                    if (objThread.m_Name == name)
                    {
                        return objThread;
                    }
                }
            }
            return null;
        }
    }

}
