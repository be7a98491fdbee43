using System;
using System.Threading;

namespace zzz
{
    /// <summary>
    /// A background worker thread that can be asked to stop. The code it runs asks
    /// z0ZzZzxnj.z0hdk() for the worker of the current thread and ends its loop once z0jdk() is
    /// true.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzxnj
    {
        [ThreadStatic]
        private static z0ZzZzxnj current;

        private readonly ThreadStart start;
        private readonly Thread thread;
        private volatile bool stopRequested;

        /// <summary>
        /// Prepares a background thread that runs the given code; z0ddk() starts it.
        /// </summary>
        public z0ZzZzxnj(ThreadStart start)
        {
            if (start == null)
            {
                throw new ArgumentNullException("start");
            }
            this.start = start;
            this.thread = new Thread(new ThreadStart(this.Run));
            this.thread.IsBackground = true;
        }

        /// <summary>
        /// Creates a worker of the given name and starts it.
        /// </summary>
        public static z0ZzZzxnj z0zfk(string name, ThreadStart start)
        {
            z0ZzZzxnj worker = new z0ZzZzxnj(start);
            worker.thread.Name = name;
            worker.z0ddk();
            return worker;
        }

        /// <summary>
        /// The worker whose thread is running the caller, or null on any other thread.
        /// </summary>
        public static z0ZzZzxnj z0hdk()
        {
            return current;
        }

        /// <summary>
        /// Starts the thread.
        /// </summary>
        public void z0ddk()
        {
            this.thread.Start();
        }

        /// <summary>
        /// Asks the thread to stop; the code it runs sees this through z0jdk().
        /// </summary>
        public void z0zfk()
        {
            this.stopRequested = true;
        }

        /// <summary>
        /// True once a stop was asked for.
        /// </summary>
        public bool z0jdk()
        {
            return this.stopRequested;
        }

        /// <summary>
        /// Waits up to the given milliseconds (-1: without limit) for the thread to end and returns
        /// the milliseconds waited. A thread never started is not waited for.
        /// </summary>
        public int z0zfk(int millisecondsTimeout)
        {
            int tickCount = Environment.TickCount;
            if ((this.thread.ThreadState & ThreadState.Unstarted) == 0)
            {
                this.thread.Join(millisecondsTimeout);
            }
            return Math.Abs(Environment.TickCount - tickCount);
        }

        private void Run()
        {
            current = this;
            try
            {
                this.start();
            }
            finally
            {
                current = null;
            }
        }
    }
}
