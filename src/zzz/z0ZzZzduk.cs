using System;

namespace zzz
{
    /// <summary>
    /// Holds per-object integer settings, a link to another z0ZzZzduk, and z0ZzZzkik and z0ZzZzxtk
    /// references. Four getters (z0zfk, z0kdk, z0hdk, z0adk) resolve a value in order: first from
    /// this object, then from the z0ZzZzauk returned by base.z0kdk(), and finally 0. Int32.MinValue
    /// marks "unset" at each of the first two steps. Unlike z0ZzZzauk, the fields here have no
    /// initializers and start at 0, so the fallback applies only after a setter has stored
    /// Int32.MinValue. Raw getters such as z0qdk() and z0wdk() return the stored field without
    /// resolution.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzduk : z0ZzZzyyk
    {
        #region Property

        public int z0ldk()
        {
            return this.z0hsk;
        }

        public void z0zfk(int p0)
        {
            this.z0hsk = p0;
        }

        public void z0ldk(int p0)
        {
            this.z0lsk = p0;
        }

        public void z0kdk(int p0)
        {
            this.z0mdk = p0;
        }

        public int z0udk()
        {
            return this.z0mdk;
        }

        public int z0jdk()
        {
            return this.z0jsk;
        }

        public int z0wdk()
        {
            return this.z0pdk;
        }

        public int z0gdk()
        {
            return this.z0vdk;
        }

        public z0ZzZzkik z0fdk()
        {
            return this.z0ksk;
        }

        internal z0ZzZzxtk z0ddk()
        {
            return this.z0odk;
        }

        public int z0sdk()
        {
            return this.z0cdk;
        }

        /// <summary>
        /// Returns z0bdk as stored, including Int32.MinValue; z0zfk() is the resolving reader of
        /// the same field.
        /// </summary>
        public int z0qdk()
        {
            return this.z0bdk;
        }

        public int z0rdk()
        {
            return this.z0xdk;
        }

        public int z0tdk()
        {
            return this.z0lsk;
        }

        public void z0gdk(int p0)
        {
            this.z0cdk = p0;
        }

        public void z0fdk(int p0)
        {
            this.z0vdk = p0;
        }

        public void z0ddk(int p0)
        {
            this.z0xdk = p0;
        }

        public void z0zfk(z0ZzZzduk p0)
        {
            this.z0zdk = p0;
        }

        public void z0jdk(int p0)
        {
            this.z0pdk = p0;
        }

        public void z0hdk(int p0)
        {
            this.z0jsk = p0;
        }

        public z0ZzZzduk z0edk()
        {
            return this.z0zdk;
        }

        public bool z0ydk()
        {
            return this.z0ndk;
        }

        public void z0zfk(z0ZzZzkik p0)
        {
            this.z0ksk = p0;
        }

        public void z0zfk(bool p0)
        {
            this.z0ndk = p0;
        }

        public void z0sdk(int p0)
        {
            this.z0bdk = p0;
        }

        #endregion
        #region Public Method

        /// <summary>
        /// There are three outcomes. If a linked z0ZzZzduk was set, a fixed constant is returned.
        /// Otherwise z0lsk and z0cdk are printed only when either differs from 1. For example,
        /// z0lsk=2, z0cdk=1 and z0jsk=5 give the prefix, "2", the separator, "1", the separator and
        /// "5". A fresh object has both at 0, so it takes that longer form.
        /// </summary>
        public override string ToString()
        {
            if (this.z0zdk != null)
            {
                return z0ZzZzkjf.z0rsk;
            }
            if (this.z0lsk != 1 || this.z0cdk != 1)
            {
                return z0ZzZzrhf.z0jak + this.z0lsk.ToString() + z0ZzZzixg.z0jsk + this.z0cdk.ToString() + z0ZzZzzxg.z0hdk + this.z0jdk().ToString();
            }
            return z0ZzZzilf.z0esk + this.z0jdk().ToString();
        }

        /// <summary>
        /// Resolves z0bdk. If z0bdk=7, the result is 7. If z0bdk is Int32.MinValue and the
        /// z0ZzZzauk holds 4, the result is 4. If both are Int32.MinValue or base.z0kdk() is null,
        /// the result is 0. The cast throws InvalidCastException if base.z0kdk() returns something
        /// other than a z0ZzZzauk.
        /// </summary>
        public int z0zfk()
        {
            if (this.z0bdk != System.Int32.MinValue)
            {
                return this.z0bdk;
            }
            if (base.z0kdk() != null)
            {
                int value = ((z0ZzZzauk)base.z0kdk()).z0zfk();
                if (value != System.Int32.MinValue)
                {
                    return value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same resolution as z0zfk(), applied to z0vdk with z0ZzZzauk.z0qdk() as the fallback.
        /// </summary>
        public int z0kdk()
        {
            if (this.z0vdk != System.Int32.MinValue)
            {
                return this.z0vdk;
            }
            if (base.z0kdk() != null)
            {
                int value = ((z0ZzZzauk)base.z0kdk()).z0qdk();
                if (value != System.Int32.MinValue)
                {
                    return value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same resolution applied to z0pdk with z0ZzZzauk.z0adk() as the fallback; z0wdk() returns
        /// z0pdk unresolved.
        /// </summary>
        public int z0hdk()
        {
            if (this.z0pdk != System.Int32.MinValue)
            {
                return this.z0pdk;
            }
            if (base.z0kdk() != null)
            {
                int value = ((z0ZzZzauk)base.z0kdk()).z0adk();
                if (value != System.Int32.MinValue)
                {
                    return value;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same resolution applied to z0mdk with z0ZzZzauk.z0kdk() as the fallback; z0udk() returns
        /// z0mdk unresolved.
        /// </summary>
        public int z0adk()
        {
            if (this.z0mdk != System.Int32.MinValue)
            {
                return this.z0mdk;
            }
            if (base.z0kdk() != null)
            {
                int value = ((z0ZzZzauk)base.z0kdk()).z0kdk();
                if (value != System.Int32.MinValue)
                {
                    return value;
                }
            }
            return 0;
        }

        public z0ZzZzxtk z0idk()
        {
            return this.z0odk;
        }

        public void z0zfk(z0ZzZzxtk p0)
        {
            this.z0odk = p0;
        }
        #endregion

        /// <summary>
        /// z0ddk() and z0idk() both return this field, which is written by z0zfk(z0ZzZzxtk).
        /// </summary>
        private z0ZzZzxtk z0odk;

        private int z0pdk;

        private int z0mdk;

        private bool z0ndk;

        private int z0bdk;

        private int z0vdk;

        private int z0cdk;

        private int z0xdk;

        /// <summary>
        /// When non-null, this makes ToString return its fixed constant instead of the numbers.
        /// </summary>
        private z0ZzZzduk z0zdk;

        private int z0lsk;

        private z0ZzZzkik z0ksk;

        private int z0jsk;

        private int z0hsk;
    }
}
