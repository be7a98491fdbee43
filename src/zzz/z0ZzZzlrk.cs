using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Node of the light XML tree (elements z0ZzZzzek, text z0ZzZzhrk, named values z0ZzZzjrk):
    /// a name, a text value, optional attributes and child nodes, written out through an XmlWriter.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public abstract class z0ZzZzlrk
    {
        /// <summary>节点名称</summary>
        public abstract string z0ylk();

        /// <summary>设置节点名称</summary>
        public abstract void z0mlk(string name);

        /// <summary>设置节点文本</summary>
        public abstract void z0olk(string text);

        /// <summary>节点的值</summary>
        public abstract string z0ilk();

        /// <summary>设置节点的值（默认设置文本）</summary>
        public virtual void z0blk(string value)
        {
            z0olk(value);
        }

        /// <summary>子节点的XML文本（没有子节点的节点为空字符串）</summary>
        public virtual string z0lkk()
        {
            return string.Empty;
        }

        /// <summary>节点内的纯文本</summary>
        public virtual string z0zlk()
        {
            return z0ilk();
        }

        /// <summary>属性列表（没有属性的节点为 null）</summary>
        public virtual z0ZzZzmek z0xlk()
        {
            return null;
        }

        /// <summary>子节点列表（没有子节点的节点为 null）</summary>
        public virtual z0ZzZzkrk z0hkk()
        {
            return null;
        }

        /// <summary>是否有子节点</summary>
        public virtual bool z0jkk()
        {
            return false;
        }

        /// <summary>是否有属性</summary>
        public virtual bool z0vlk()
        {
            return false;
        }

        /// <summary>添加子节点；不能有子节点的节点抛出异常</summary>
        public virtual z0ZzZzlrk z0gkk_jiejie20250110151206(z0ZzZzlrk item)
        {
            throw new NotSupportedException(GetType().Name);
        }

        /// <summary>输出节点的内容（属性和子节点）</summary>
        public virtual void z0clk(XmlWriter writer)
        {
        }

        /// <summary>输出整个节点（默认输出文本）</summary>
        public virtual void z0kkk(XmlWriter writer)
        {
            string text = z0ilk();
            if (text != null)
            {
                writer.WriteString(text);
            }
        }

        /// <summary>释放节点</summary>
        public virtual void z0plk()
        {
        }
    }
}
