using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Document node of the light XML tree: the root that holds the document type, comments and
    /// the top element, written out as its children in order.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzvek : z0ZzZzlrk
    {
        private z0ZzZzkrk _children = new z0ZzZzkrk();

        public z0ZzZzvek()
        {
        }

        /// <summary>The document node has no name.</summary>
        public override string z0ylk()
        {
            return null;
        }

        public override void z0mlk(string name)
        {
        }

        public override void z0olk(string text)
        {
        }

        /// <summary>
        /// 文档的纯文本
        /// </summary>
        public override string z0ilk()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if (this._children != null)
            {
                foreach (z0ZzZzlrk node in this._children.ToArray())
                {
                    if (node is z0ZzZzzek || node is z0ZzZzhrk)
                    {
                        builder.Append(node.z0zlk());
                    }
                }
            }
            return builder.ToString();
        }

        public override z0ZzZzkrk z0hkk()
        {
            return this._children;
        }

        public override bool z0jkk()
        {
            return this._children != null && this._children.z0isk() > 0;
        }

        public override z0ZzZzlrk z0gkk_jiejie20250110151206(z0ZzZzlrk item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(z0ZzZzwjf.z0hdk);
            }
            if (this._children == null)
            {
                this._children = new z0ZzZzkrk();
            }
            this._children.Add(item);
            return item;
        }

        /// <summary>
        /// The first element of the given name anywhere below the document, compared without
        /// case as HTML names are; null when there is none.
        /// </summary>
        public z0ZzZzzek z0kdk(string name)
        {
            if (this._children == null || this._children.z0isk() == 0)
            {
                return null;
            }
            return this._children.z0zfk(name, true, true) as z0ZzZzzek;
        }

        /// <summary>
        /// The top element of the document (its first element child); null when there is none.
        /// </summary>
        public z0ZzZzzek z0zfk()
        {
            if (this._children != null)
            {
                foreach (z0ZzZzlrk node in this._children.ToArray())
                {
                    if (node is z0ZzZzzek)
                    {
                        return (z0ZzZzzek)node;
                    }
                }
            }
            return null;
        }

        public override void z0clk(XmlWriter writer)
        {
            if (this._children != null)
            {
                int count = this._children.z0isk();
                for (int i = 0; i < count; i++)
                {
                    this._children[i].z0kkk(writer);
                }
            }
        }

        public override void z0kkk(XmlWriter writer)
        {
            this.z0clk(writer);
        }

        public override void z0plk()
        {
            if (this._children != null)
            {
                foreach (z0ZzZzlrk node in this._children.ToArray())
                {
                    node.z0plk();
                }
                this._children.Clear();
            }
        }
    }
}
