using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// An RTF list: its id, template id and levels.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzouk
    {
        private int listId;

        private int templateId;

        private bool simple;

        private readonly List<z0ZzZzpuk> levels = new List<z0ZzZzpuk>();

        /// <summary>The list id, which list overrides refer to.</summary>
        public int z0hdk()
        {
            return this.listId;
        }

        public void z0kdk(int value)
        {
            this.listId = value;
        }

        /// <summary>The template id.</summary>
        public int z0jdk()
        {
            return this.templateId;
        }

        public void z0ldk(int value)
        {
            this.templateId = value;
        }

        /// <summary>Whether the list has one level only.</summary>
        public bool z0kdk()
        {
            return this.simple;
        }

        public void z0jdk(bool value)
        {
            this.simple = value;
        }

        /// <summary>Sets whether the list has one level only (the RTF reader's name).</summary>
        public void z0ldk(bool value)
        {
            this.simple = value;
        }

        /// <summary>The levels.</summary>
        public List<z0ZzZzpuk> z0ldk()
        {
            return this.levels;
        }

        /// <summary>The level at the depth, made (with the levels above it) when missing.</summary>
        public z0ZzZzpuk z0jdk(int level)
        {
            while (this.levels.Count <= level)
            {
                this.levels.Add(new z0ZzZzpuk());
            }
            return this.levels[level];
        }

        public override string ToString()
        {
            return this.listId.ToString() + ":" + this.levels.Count.ToString();
        }
    }
}
