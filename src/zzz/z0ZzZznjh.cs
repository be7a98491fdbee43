namespace zzz
{
    /// <summary>
    /// Layout settings of a text block in the PDF writer: horizontal and vertical alignment, the
    /// first tab stop and the direction.
    /// </summary>
    internal class z0ZzZznjh
    {
        private static readonly z0ZzZznjh defaultLayout = new z0ZzZznjh();
        private z0ZzZzmjh alignment = z0ZzZzmjh.z0ydk;
        private z0ZzZzmjh lineAlignment = z0ZzZzmjh.z0ydk;
        private double tabStop;
        private bool rightToLeft;

        /// <summary>
        /// The shared default; callers take a copy through z0kdk before changing it.
        /// </summary>
        internal static z0ZzZznjh z0zfk()
        {
            return defaultLayout;
        }

        internal object z0kdk()
        {
            return this.MemberwiseClone();
        }

        internal void z0ldk(z0ZzZzmjh value)
        {
            alignment = value;
        }

        internal void z0zfk(z0ZzZzmjh value)
        {
            lineAlignment = value;
        }

        internal void z0zfk(double value)
        {
            tabStop = value;
        }

        internal void z0zfk(bool value)
        {
            rightToLeft = value;
        }

        /// <summary>
        /// Horizontal alignment.
        /// </summary>
        internal z0ZzZzmjh z0fdk()
        {
            return alignment;
        }

        /// <summary>
        /// Vertical alignment.
        /// </summary>
        internal z0ZzZzmjh z0sdk()
        {
            return lineAlignment;
        }
    }
}
