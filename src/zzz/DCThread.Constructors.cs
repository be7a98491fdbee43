using System.Threading;

namespace zzz
{
    public partial class DCThread
    {
        /// <summary>
        /// A thread that runs start when Start is called.
        /// </summary>
        public DCThread(ThreadStart start)
        {
            this.m_ThreadStart = start;
        }

        /// <summary>
        /// A thread that runs start with data when Start is called.
        /// </summary>
        public DCThread(ParameterizedThreadStart start, object data)
        {
            this.m_ParameterizedThreadStart = start;
            this.m_Parameter = data;
        }
    }
}
