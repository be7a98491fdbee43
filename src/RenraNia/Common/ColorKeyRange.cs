using System;

namespace RenraNia.Common
{
    /// <summary>
    /// A colour-key range of one component: values from Min to Max, both included, are keyed
    /// out.
    /// </summary>
    internal class ColorKeyRange
    {
        public ColorKeyRange(int min, int max)
        {
            this.Min = min;
            this.Max = max;
        }

        public int Min { get; private set; }

        public int Max { get; private set; }

        public bool Contains(int value)
        {
            return value >= this.Min && value <= this.Max;
        }
    }
}
