namespace zzz
{
    /// <summary>
    /// The RTF model's element base (z0ZzZzyyk.NodeTree.cs) under the names the RTF reader z0ZzZztyk and
    /// its element kinds call.
    /// </summary>
    internal abstract partial class z0ZzZzyyk
    {
        /// <summary>The child elements (GetNodes).</summary>
        public z0ZzZziyk z0hdk() { return this.GetNodes(); }

        /// <summary>Whether the element is locked (Locked).</summary>
        public bool z0jdk() { return this.IsLocked(); }

        /// <summary>The parent element (Parent).</summary>
        public z0ZzZzyyk z0kdk() { return this.GetParent(); }

        /// <summary>The element's attributes: control words with their values (Attributes).</summary>
        public z0ZzZzsyk z0ldk() { return this.GetAttributes(); }

        /// <summary>
        /// The group depth at which the reader opened the element.
        /// </summary>
        public int z0ydk { get; set; }

        /// <summary>
        /// Sets every element's index among its siblings, through the subtree.
        /// </summary>
        public void z0ddk()
        {
            for (int index = 0; index < this.nodes.Count; index++)
            {
                z0ZzZzyyk node = this.nodes.z0zfk(index);
                node.indexInParent = index;
                node.z0ddk();
            }
        }
    }
}
