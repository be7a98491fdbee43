using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// A tree over a document's elements (XTextDocument.z0tbk): each node holds an element, whether
    /// it is shown, and its child nodes. Walkers (the element handlers of the editor view, the
    /// property-expression collector) use it in place of the document's own element lists.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzfaj
    {
        private readonly z0nvk _root = new z0nvk();

        /// <summary>
        /// The root node.
        /// </summary>
        public z0nvk z0ldk()
        {
            return this._root;
        }

        /// <summary>
        /// One node of the tree.
        /// </summary>
        public class z0nvk
        {
            /// <summary>
            /// The element of the node.
            /// </summary>
            public XTextElement z0fdk;

            /// <summary>
            /// Whether the element is shown; walkers skip a hidden node with its children.
            /// </summary>
            public bool z0ddk;

            /// <summary>
            /// The child nodes, or null.
            /// </summary>
            public List<z0nvk> z0gdk;
        }
    }
}
