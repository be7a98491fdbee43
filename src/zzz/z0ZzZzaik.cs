/*
 * Holds one attribute of a parsed element: the name as written, a lowercased key used for lookup
 * and comparison, the value, and a free object slot. Equality and the cached hash both use the
 * lowercased key together with the value, so names that differ only in case match. Values that
 * start with the z0ZzZzklf.z0usk marker are treated as custom attributes. The read-out helpers
 * strip that marker and every z0ZzZzvxg.z0csk occurrence.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 文档属性
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzaik : System.IDisposable
    {
        public int z0zfk()
        {
            // Zero marks the hash as not yet computed, so a computed sum that is itself zero is
            // recomputed on each call. Example: key "id" with value "a" caches "id".GetHashCode()
            // plus "a".GetHashCode(), while an empty value adds nothing.
            if (hashCode == 0)
            {
                hashCode = z0ydk.GetHashCode();
                if (attributeValue != null && attributeValue.Length > 0)
                {
                    hashCode += attributeValue.GetHashCode();
                }
            }
            return hashCode;
        }
        internal bool z0zfk(z0ZzZzaik other)
        {
            // Compares the lowercased keys and then the values ordinally, so Class="x" equals
            // class="x" but not class="X".
            return z0ydk == other.z0ydk && attributeValue == other.z0gdk();
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        public void Dispose()
        {
            attributeName = null;
            z0ydk = null;
            attributeValue = null;
            z0udk = null;
        }

        internal string z0ldk()
        {
            return attributeName;
        }

        internal string z0gdk()
        {
            return attributeValue;
        }
        public z0ZzZzaik z0kdk()
        {
            return (z0ZzZzaik)MemberwiseClone();
        }
        /// <summary>
        /// 是否有值
        /// </summary>
        public bool z0jdk()
        {
            return attributeValue != null && attributeValue.Length > 0;
        }
        public string z0ddk()
        {
            if (attributeValue != null && attributeValue.IndexOf(z0ZzZzvxg.z0csk) >= 0)
            {
                return attributeValue.Replace(z0ZzZzvxg.z0csk, string.Empty);
            }
            return attributeValue;
        }
        /// <summary>
        /// 属性值
        /// </summary>
        public string z0fdk()
        {
            if (z0gdk() != null && z0gdk().StartsWith(z0ZzZzklf.z0usk))
            {
                // Drops the first four characters once the marker check passes, then removes every
                // z0ZzZzvxg.z0csk. A null or non-custom value gives null rather than the raw
                // value.
                string text = z0gdk().Substring(4);
                if (text.IndexOf(z0ZzZzvxg.z0csk) >= 0)
                {
                    return text.Replace(z0ZzZzvxg.z0csk, string.Empty);
                }
                return text;
            }
            return null;
        }
        public override string ToString()
        {
            return z0ldk() + z0ZzZzwxg.z0ysk + z0gdk();
        }

        /// <summary>
        /// 是否为自定义属性
        /// </summary>
        public bool z0sdk()
        {
            return z0gdk() != null && z0gdk().StartsWith(z0ZzZzklf.z0usk);
        }

        private string attributeName = null;

        private string attributeValue = null;

        private int hashCode = 0;

        internal string z0ydk = null;

        public object z0udk = null;
        public z0ZzZzaik(string name, string value)
        {
            attributeName = name;
            // The two-argument form derives the key with the current culture's ToLower, and a null
            // name throws here. The three-argument form stores the caller's key as given.
            z0ydk = name.ToLower();
            attributeValue = value;
        }

        public z0ZzZzaik(string name, string lowerName, string value)
        {
            attributeName = name;
            z0ydk = lowerName;
            attributeValue = value;
        }

        public string z0adk()
        {
            return attributeValue;
        }

        /// <summary>
        /// 属性名称
        /// </summary>
        public string z0qdk()
        {
            return attributeName;
        }
        /// <summary>
        /// 属性名称
        /// </summary>
        public string z0wdk()
        {
            return z0ydk;
        }

        internal string z0hdk_caldavel20250110151206()
        {
            return z0ydk;
        }
    }
}
