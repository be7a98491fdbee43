namespace zzz
{
    using System.Collections;

    /// <summary>
    /// The attributes of an RTF model element: the control words read for it, in reading order,
    /// each with its parameter (an RTF word with no parameter counts as 1).
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzsyk : CollectionBase
    {
        /// <summary>
        /// One attribute: the control word and its value.
        /// </summary>
        [System.Serializable]
        internal class Item
        {
            private readonly string name;
            private int value;

            public Item(string name, int value)
            {
                this.name = name;
                this.value = value;
            }

            /// <summary>The control word.</summary>
            public string z0zfk() { return this.name; }

            /// <summary>The value.</summary>
            public int z0ldk() { return this.value; }

            /// <summary>Sets the value.</summary>
            public void z0ldk(int value) { this.value = value; }

            public override string ToString()
            {
                return this.name + "=" + this.value;
            }
        }

        /// <summary>The attribute at the index.</summary>
        public Item z0zfk(int index)
        {
            return (Item)this.List[index];
        }

        /// <summary>Whether an attribute of the name is present.</summary>
        public bool z0ldk(string name)
        {
            return this.IndexOf(name) >= 0;
        }

        /// <summary>The value of the attribute of the name; 0 when it is missing.</summary>
        public int z0kdk(string name)
        {
            int index = this.IndexOf(name);
            return index < 0 ? 0 : this.z0zfk(index).z0ldk();
        }

        /// <summary>Sets the value of the attribute of the name, adding it at the end when missing.</summary>
        public void z0ldk(string name, int value)
        {
            int index = this.IndexOf(name);
            if (index < 0)
            {
                this.List.Add(new Item(name, value));
            }
            else
            {
                this.z0zfk(index).z0ldk(value);
            }
        }

        /// <summary>Removes the attribute of the name.</summary>
        public void z0zfk(string name)
        {
            int index = this.IndexOf(name);
            if (index >= 0)
            {
                this.RemoveAt(index);
            }
        }

        /// <summary>A copy with its own items.</summary>
        public z0ZzZzsyk z0zfk()
        {
            z0ZzZzsyk copy = new z0ZzZzsyk();
            foreach (Item item in this.List)
            {
                copy.List.Add(new Item(item.z0zfk(), item.z0ldk()));
            }
            return copy;
        }

        private int IndexOf(string name)
        {
            for (int index = 0; index < this.Count; index++)
            {
                if (this.z0zfk(index).z0zfk() == name)
                {
                    return index;
                }
            }
            return -1;
        }
    }
}
