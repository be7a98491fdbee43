using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Walks a tree depth first, each node before its children. A subclass says where the children
    /// of a node are (GetChildNodes) and, where it can, its parent (GetParent).
    /// </summary>
    [ComVisible(false)]
    public abstract class TreeNodeEnumerable : IEnumerable
    {
        /// <summary>
        /// The object that owns the walk (a control or a list), kept for subclasses.
        /// </summary>
        protected object z0fdk = null;

        private IEnumerable _RootNodes = null;

        private bool _Backward = false;

        /// <summary>
        /// Creates a walk with no start nodes; a subclass sets them with SetRootNodes.
        /// </summary>
        protected TreeNodeEnumerable()
        {
        }

        /// <summary>
        /// Creates a walk over the given start nodes and all their descendants.
        /// </summary>
        /// <param name="rootNodes">the start nodes</param>
        /// <param name="backward">walk the nodes from the last to the first</param>
        protected TreeNodeEnumerable(IEnumerable rootNodes, bool backward)
        {
            this._RootNodes = rootNodes;
            this._Backward = backward;
            this.z0fdk = rootNodes;
        }

        /// <summary>
        /// Sets the start nodes of the walk.
        /// </summary>
        /// <param name="rootNodes">the start nodes</param>
        protected void SetRootNodes(IEnumerable rootNodes)
        {
            this._RootNodes = rootNodes;
        }

        /// <summary>
        /// The parent of a node, or null where the subclass does not know it.
        /// </summary>
        public virtual object GetParent(object instance)
        {
            return null;
        }

        /// <summary>
        /// The child nodes of a node, or null when it has none.
        /// </summary>
        public abstract IEnumerable GetChildNodes(object instance);

        /// <summary>
        /// Enumerates every node, each before its children.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            if (this._RootNodes == null)
            {
                yield break;
            }
            Stack<object> stack = new Stack<object>();
            PushNodes(stack, this._RootNodes);
            while (stack.Count > 0)
            {
                object node = stack.Pop();
                yield return node;
                IEnumerable children = GetChildNodes(node);
                if (children != null)
                {
                    PushNodes(stack, children);
                }
            }
        }

        /// <summary>
        /// Pushes the nodes so that the first one to walk comes off the stack first.
        /// </summary>
        private void PushNodes(Stack<object> stack, IEnumerable nodes)
        {
            List<object> list = new List<object>();
            foreach (object item in nodes)
            {
                if (item != null)
                {
                    list.Add(item);
                }
            }
            if (this._Backward)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    stack.Push(list[i]);
                }
            }
            else
            {
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    stack.Push(list[i]);
                }
            }
        }
    }
}
