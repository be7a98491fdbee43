/*
 * An element whose two reported names come from a string held in two fields: z0wx returns
 * upperName and z0ex returns lowerName. The constructor sets both, and z0zfk can replace them
 * later with case-normalised forms.
 */
using System;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 注释结束标记
    /// </summary>    
    [ComVisible(false)]
    internal class z0ZzZzppk : z0ZzZzoik
    {
        public override void Dispose()
        {
            base.Dispose();
            this.lowerName = null;
            this.upperName = null;
        }

        public override string z0ex()
        {
            return lowerName;
        }


        public override string z0wx()
        {
            return this.upperName;
        }

        /// <summary>
        /// Both fields get the argument unchanged, with no case conversion, until z0zfk is called.
        /// </summary>
        public z0ZzZzppk(string myPartName)
        {
            this.upperName = myPartName;
            this.lowerName = myPartName;
        }

        private string lowerName = null;
        private string upperName = null;

        /// <summary>
        /// Null or empty input clears both names. Otherwise the value is upper-cased and trimmed
        /// for z0wx, and a lower-cased copy is kept for z0ex, so " td " gives "TD" and "td".
        /// </summary>
        internal void z0zfk(string p0)
        {
            if (p0 == null || p0.Length == 0)
            {
                this.upperName = null;
                this.lowerName = null;
            }
            else
            {
                this.upperName = p0.ToUpper().Trim();
                this.lowerName = this.upperName.ToLower();
            }
        }
    }
}
