using System;
using RenraNia.Writer.Security;

namespace zzz
{
    public sealed partial class z0ZzZzarj
    {
        /// <summary>
        /// The switch the control's InnerSetShowPBDCST writes (z0xik).
        /// </summary>
        internal bool InnerShowPBDCST
        {
            get { return this.z0xik; }
            set { this.z0xik = value; }
        }

        /// <summary>
        /// Sets whether the header and footer are read-only (z0suk, read by z0xsk()); the
        /// control's HeaderFooterReadonly setter.
        /// </summary>
        public void z0ddk(bool value)
        {
            this.z0suk = value;
        }

        /// <summary>
        /// The user login information the control's AutoUserLoginInfo reads and writes (z0buk).
        /// </summary>
        internal UserLoginInfo AutoUserLoginInfo
        {
            get { return (UserLoginInfo)this.z0buk; }
            set { this.z0buk = value; }
        }
    }
}
