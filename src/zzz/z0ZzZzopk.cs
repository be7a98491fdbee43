/*
 * An element type that answers to a single keyword in z0rx and reports the same fixed name,
 * z0ZzZzthf.z0ldk, from both z0wx and z0ex.
 */
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// HTML中的网址元素
    /// </summary>    
    [ComVisible(false)]
    internal class z0ZzZzopk : z0ZzZzoik
    {
        #region "函数"
        internal override bool z0rx(string p0)
        {
            return p0 == z0ZzZzwkf.z0tsk_jiejie20250110151206;
        }
        #endregion

        public override string z0wx()
        {
            return z0ZzZzthf.z0ldk;
        }

        public override string z0ex()
        {
            return z0ZzZzthf.z0ldk;
        }
    }
}
