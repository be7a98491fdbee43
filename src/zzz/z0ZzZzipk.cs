/*
 * An element type that keeps one string under a fixed key of its base class's attribute storage.
 * When z0pdk.z0rdk().z0adk is set and that string is not empty, z0yx wraps the base XML output in
 * an extra element. That element carries the string after it passes through z0pdk.z0rdk().z0zfk.
 * Both z0ex and z0wx report the name z0ZzZzggf.z0gsk, and z0rx accepts only one keyword.
 */
using System.Xml;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// 标签元素
    /// </summary>    
    [ComVisible(false)]
    internal class z0ZzZzipk : z0ZzZzoik
    {
        #region "属性"

        public void z0zfk(string p0)
        {
            base.z0zfk(z0ZzZzxxg.z0jqk, p0);
        }
        public string z0zfk()
        {
            return base.z0sdk(z0ZzZzxxg.z0jqk);
        }

        public override string z0ex()
        {
            return z0ZzZzggf.z0gsk;
        }
        #endregion
        #region "函数"
        internal override bool z0cx(z0ZzZztpk p0, string p1)
        {
            // For either of these two keywords a literal '<' is written and true is returned;
            // every other keyword goes to the base handling.
            if (p1 == z0ZzZzhdf.z0wsk || p1 == z0ZzZzwkf.z0gak)
            {
                p0.z0ldk('<');
                return true;
            }
            return base.z0cx(p0, p1);
        }

        public override bool z0yx(XmlWriter p0)
        {
            if (z0pdk.z0rdk().z0adk)
            {
                string data = this.z0zfk();
                // A null or empty value skips the wrapper, so the output is the same as when the
                // flag is off.
                if (data != null && data.Length > 0)
                {
                    p0.WriteStartElement(z0ZzZzdff.z0gsk);
                    p0.WriteAttributeString(z0ZzZzahf.z0idk,
                        z0pdk.z0rdk().z0zfk(data));
                    // The base output is written inside the wrapper so it becomes the wrapper's
                    // content; its result is kept and returned once the end tag is closed.
                    bool bval = base.z0yx(p0);
                    p0.WriteEndElement();
                    return bval;
                }
                else
                {
                    return base.z0yx(p0);
                }
            }
            else
            {
                return base.z0yx(p0);
            }
        }

        

        internal override bool z0rx(string p0)
        {
            return p0 == z0ZzZzbxg.z0csk;
        }
        #endregion
        public override string z0wx()
        {
            return z0ZzZzggf.z0gsk;
        }
    }
}
