/*
 * A node element that keeps one text string: z0nx and z0tx both set it, and z0ix and z0vx both
 * return it. z0wx and z0ex report the fixed name z0ZzZzbzg.z0ydk, z0ox always returns true, and
 * Dispose clears the text after the base cleanup.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// 列表节点
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzypk : z0ZzZzbik
    {
        public override string z0ix()
        {
            return this.nodeText;
        }
        protected override bool z0ox()
        {
            return true;
        }
        public override string z0ex()
        {
            return z0ZzZzbzg.z0ydk;
        }
        public override string z0vx()
        {
            return this.nodeText;
        }
        public override void z0nx(string value)
        {
            this.nodeText = value;
        }
        public override void Dispose()
        {
            base.Dispose();
            this.nodeText = null;
        }
        public override string z0wx()
        {
            return z0ZzZzbzg.z0ydk;
        }
        private string nodeText = null;

        public override void z0tx(string p0)
        {
            this.nodeText = p0;
        }
    }
}
