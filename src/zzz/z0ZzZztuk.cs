using System.Diagnostics;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// What the debugger shows of an RTF colour table: its colours.
    /// </summary>
    internal class z0ZzZztuk
    {
        private readonly ColorList table;

        public z0ZzZztuk(ColorList table)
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
