using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// The value expressions (z0ZzZzkaj) a property-expression engine (z0ZzZzzsj) holds, one per
    /// owner element.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzlaj : List<z0ZzZzkaj>
    {
        /// <summary>
        /// The expression whose owner is the element, or null.
        /// </summary>
        public z0ZzZzkaj z0zfk(RenraNia.Writer.Dom.XTextElement element)
        {
            foreach (z0ZzZzkaj item in this)
            {
                if (item.z0jdk() == element)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// A copy of the list, so the engine can drop items from it while it runs them.
        /// </summary>
        public z0ZzZzlaj z0zfk()
        {
            z0ZzZzlaj list = new z0ZzZzlaj();
            list.AddRange(this);
            return list;
        }
    }
}
