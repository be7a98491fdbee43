/*
 * An entry that carries an arbitrary value under an id and kind; the three-argument constructor
 * uses offset 0.
 */
namespace zzz
{
    internal class ValueEntry : z0ZzZziwh
    {
        private readonly object value;

        internal object Value
        {
            get { return value; }
        }

        internal ValueEntry(int id, int kind, object value, long offset) : base(id, kind, offset)
        {
            this.value = value;
        }

        internal ValueEntry(int id, int kind, object value) : this(id, kind, value, 0L)
        {
        }
    }
}
