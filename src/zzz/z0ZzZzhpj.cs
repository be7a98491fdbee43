using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 对象树书写器。A z0ZzZztpj writer that builds the written data as objects: an object is a
    /// Dictionary&lt;string, object&gt;, an array a List&lt;object&gt;, a value its string. z0zfk()
    /// gives the first object written.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzhpj : z0ZzZztpj
    {
        private object root;

        private readonly Stack<object> containers = new Stack<object>();

        private readonly Stack<string> propertyNames = new Stack<string>();

        /// <summary>
        /// The first object written (a Dictionary&lt;string, object&gt;); an empty one when
        /// nothing was written.
        /// </summary>
        public object z0zfk()
        {
            return this.root ?? new Dictionary<string, object>();
        }

        private void Attach(object value)
        {
            if (this.containers.Count == 0)
            {
                if (this.root == null)
                {
                    this.root = value;
                }
                return;
            }
            object parent = this.containers.Peek();
            if (parent is List<object>)
            {
                ((List<object>)parent).Add(value);
            }
            else if (this.propertyNames.Count > 0 && this.propertyNames.Peek() != null)
            {
                ((Dictionary<string, object>)parent)[this.propertyNames.Peek()] = value;
            }
        }

        public void z0lw(string p0 = null)
        {
            Dictionary<string, object> value = new Dictionary<string, object>();
            this.Attach(value);
            this.containers.Push(value);
            this.propertyNames.Push(null);
        }

        public void z0kw()
        {
            if (this.containers.Count > 0)
            {
                this.containers.Pop();
                this.propertyNames.Pop();
            }
        }

        public void z0jw(string p0, string p1)
        {
            if (this.containers.Count > 0 && this.containers.Peek() is Dictionary<string, object>)
            {
                ((Dictionary<string, object>)this.containers.Peek())[p0] = p1;
            }
            else if (this.containers.Count > 0)
            {
                ((List<object>)this.containers.Peek()).Add(p1);
            }
        }

        /// <summary>
        /// Names the property the next object or array is written into; z0gw ends it.
        /// </summary>
        public void z0fw(string data)
        {
            if (this.propertyNames.Count > 0)
            {
                this.propertyNames.Pop();
                this.propertyNames.Push(data);
            }
        }

        public void z0gw()
        {
            if (this.propertyNames.Count > 0)
            {
                this.propertyNames.Pop();
                this.propertyNames.Push(null);
            }
        }

        public void z0hw()
        {
            List<object> value = new List<object>();
            this.Attach(value);
            this.containers.Push(value);
            this.propertyNames.Push(null);
        }

        public void z0zq()
        {
            this.z0kw();
        }
    }
}
