/*
 * Pairs a start and an end line index; DrawLines treats the range as half-open, drawing indices
 * from start up to but not including end.
 */
namespace zzz
{
    internal struct LineRange
    {
        private readonly int start;
        internal int Start()
        {
            return start;
        }

        private readonly int end;
        internal int End()
        {
            return end;
        }

        internal LineRange(int i, int j)
        {
            this.start = i;
            this.end = j;
        }
    }
}
