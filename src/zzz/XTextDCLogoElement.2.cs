namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Writer.Dom;

    internal class XTextDCLogoElement : XTextElement
    {
        public override string ToDebugString()
        {
            return z0ZzZzpff.z0dak + this.z0mdk();
        }

        public XTextElement AnchorElement = null;

        public XTextDCLogoElement()
        {
        }

        public override void z0dt(z0ZzZzbaj p0)
        {
            base.z0wak = 1f;
            base.z0bsk = 1f;
        }

        public override string ToString()
        {
            return z0ZzZzpff.z0dak + this.z0mdk();
        }

        /// <summary>
        /// The logo has no page of its own; it reports the page of the element it is attached to.
        /// </summary>
        public override int OwnerPageIndex
        {
            get
            {
                // Without an anchor the page index is -1.
                if (this.AnchorElement == null)
                {
                    return -1;
                }
                return this.AnchorElement.OwnerPageIndex;
            }
        }
    }
}
