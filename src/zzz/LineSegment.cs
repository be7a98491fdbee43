/*
 * An immutable pair of z0ZzZzqfh points; DrawLines collects these for line decorations and draws
 * them after the text.
 */
namespace zzz
{
    internal struct LineSegment
    {
        private readonly z0ZzZzqfh start;
        internal z0ZzZzqfh Start()
        {
            return start;
        }
        private readonly z0ZzZzqfh end;
        internal z0ZzZzqfh End()
        {
            return end;
        }
        internal LineSegment(
            z0ZzZzqfh start , 
            z0ZzZzqfh end )
        {
            this.start = start;
            this.end = end;
        }
    }
}
