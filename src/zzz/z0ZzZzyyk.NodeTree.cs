/*
 * Base for the elements of an RTF structure tree. Each element keeps a parent link, its child
 * collection, attributes and an owner document. AppendChild links a child to this element and
 * copies the owner document through the child's subtree. A locked element refuses new children.
 * The dump and Text members walk the children recursively, depth first.
 */
namespace zzz
{
    using System;
    using System.Text;
    
    /// <summary>
    /// RTF文档结构元素基类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal abstract partial class z0ZzZzyyk
    {
        /// <summary>
        /// 父元素
        /// </summary>
        private z0ZzZzyyk parent = null;
        
        /// <summary>
        /// 是否已锁定，锁定后不能再添加子元素
        /// </summary>
        private bool locked = false;
        
        /// <summary>
        /// 当前元素在兄弟元素中的索引，由系统自动分析设置这个索引
        /// </summary>
        [System.NonSerialized]
        internal int indexInParent = -1;
        
        /// <summary>
        /// 子元素集合。
        /// </summary>
        private readonly z0ZzZziyk nodes = new z0ZzZziyk();
        
        /// <summary>
        /// 元素属性集合
        /// </summary>
        private z0ZzZzsyk attributes = new z0ZzZzsyk();
        
        /// <summary>
        /// 所属文档
        /// </summary>
        private z0ZzZztyk ownerDocument = null;
        
        protected z0ZzZzyyk()
        {
        }
        
        /// <summary>
        /// 子元素集合。
        /// </summary>
        public z0ZzZziyk Nodes
        {
            get
            {
                return nodes;
            }
        }
        
        /// <summary>
        /// 所属文档。
        /// </summary>
        public z0ZzZztyk OwnerDocument
        {
            get
            {
                return ownerDocument;
            }
            set
            {
                ownerDocument = value;
                // Setting the owner recurses through every descendant, so a whole subtree takes on
                // the new document.
                foreach (z0ZzZzyyk node in GetNodes())
                {
                    node.OwnerDocument = value;
                }
            }
        }
        
        /// <summary>
        /// 元素属性集合
        /// </summary>
        public z0ZzZzsyk Attributes
        {
            get
            {
                return attributes;
            }
            set
            {
                attributes = value;
            }
        }
        
        public void Dump()
        {
            z0ZzZzbij.z0wdk().z0ldk(ToDumpString());
        }
        
        /// <summary>
        /// Builds the text through the overridable z0bz, so subclasses can change the whole dump.
        /// </summary>
        public string ToDumpString()
        {
            return this.z0bz();
        }

        /// <summary>
        /// The element and its subtree as readable text, one element a line (ToDumpString).
        /// </summary>
        public virtual string z0bz()
        {
            StringBuilder builder = new StringBuilder();
            // The root line has no indent, and children start at level 1.
            builder.Append(this.ToString());
            DumpNodes(GetNodes(), builder, 1);
            return builder.ToString();
        }

        /// <summary>
        /// Indents each line by four spaces per level, so a child gets four and a grandchild eight.
        /// </summary>
        protected void DumpNodes(z0ZzZziyk nodeList, StringBuilder builder, int level)
        {
            foreach (z0ZzZzyyk node in nodeList)
            {
                builder.Append(Environment.NewLine);
                builder.Append(new string(' ', level * 4));
                builder.Append(node.ToString());
                DumpNodes(node.GetNodes(), builder, level + 1);
            }
        }
        
        private void CheckLocked()
        {
            if (locked)
            {
                // Throws before any change, so a locked element and the node passed to it stay
                // unchanged.
                throw new System.InvalidOperationException(z0ZzZzkjf.z0idk);
            }
        }
        
        /// <summary>
        /// 元素包含的文本
        /// </summary>
        public string Text
        {
            // Defers to the overridable z0nz, so subclasses can supply their own text.
            get
            {
                return this.z0nz();
            }
        }

        /// <summary>
        /// The text of the element: its children's text in depth-first order (Text).
        /// </summary>
        public virtual string z0nz()
        {
            // The base concatenates its children's text, so a childless element gives an empty
            // string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            if (nodes != null)
            {
                foreach (z0ZzZzyyk node in nodes)
                {
                    builder.Append(node.z0nz());
                }
            }
            return builder.ToString();
        }
        
        /// <summary>
        /// 添加一个子元素
        /// </summary>
        public int AppendChild(z0ZzZzyyk node)
        {
            // The lock check comes first; only after it passes are the parent and owner set.
            CheckLocked();
            node.parent = this;
            // This pushes this element's owner into the new child's subtree, replacing the owner
            // it had.
            node.OwnerDocument = ownerDocument;
            
            return this.nodes.z0zfk(node);
            
        }
        
        /// <summary>
        /// 查看元素是否含有指定的名称的属性
        /// </summary>
        public bool HasAttribute(string name)
        {
            return attributes.z0ldk(name);
        }
        
        internal z0ZzZzsyk GetAttributes()
        {
            return attributes;
        }
        
        /// <summary>
        /// Returns defaultValue when the name is absent, so callers need no separate HasAttribute
        /// check.
        /// </summary>
        public int GetAttributeValue(string name, int defaultValue)
        {
            if (attributes.z0ldk(name))
            {
                return attributes.z0kdk(name);
            }
            else
            {
                return defaultValue;
            }
        }
        
        /// <summary>
        /// 父元素
        /// </summary>
        public z0ZzZzyyk Parent
        {
            get
            {
                return parent;
            }
        }
        
        internal z0ZzZzyyk GetParent()
        {
            return parent;
        }
        
        /// <summary>
        /// 是否已锁定
        /// </summary>
        public bool Locked
        {
            get
            {
                return locked;
            }
            set
            {
                if (locked != value)
                {
                    locked = value;
                }
            }
        }
        
        internal bool IsLocked()
        {
            return locked;
        }
        
        internal z0ZzZziyk GetNodes()
        {
            return nodes;
        }
        
        /// <summary>
        /// Removes the last child only when that child is a z0ZzZzjuk whose z0kdk() is true and
        /// which has no children. Any other last child stays.
        /// </summary>
        internal void RemoveEmptyLastGroup()
        {
            if (GetNodes().Count > 0 && GetNodes().z0ldk() is z0ZzZzjuk)
            {
                z0ZzZzjuk group = (z0ZzZzjuk)(GetNodes().z0ldk());
                if (group.z0kdk() && group.GetNodes().Count == 0)
                {
                    GetNodes().z0kdk(group);
                }
            }
        }
    }
}
