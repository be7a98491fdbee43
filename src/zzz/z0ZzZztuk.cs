using System.Diagnostics;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// What the debugger shows of an RTF colour table: its colours.
    /// </summary>
    internal class z0ZzZztuk
    {
        private readonly z0ZzZzayk table;

        public z0ZzZztuk(z0ZzZzayk table)
        {
            this.table = table;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public Color[] Items
        {
            get
            {
                Color[] items = new Color[this.table.Count];
                for (int index = 0; index < items.Length; index++)
                {
                    items[index] = this.table[index];
                }
                return items;
            }
        }
    }
}
