using System.Collections.Generic;

namespace RenraNia.Common
{
    internal class EmbeddedFontResource : FontResourceBase
    {
        private readonly ResourceCollector m_Collector;
        private readonly bool m_Embedded;
        private readonly CompositeFontObject m_FontObject;
        private readonly FontSource m_Source;

        /// <summary>
        /// The subset holds only the used codes, and the SortedDictionary keeps their widths in
        /// ascending code order.
        /// </summary>
        protected override void WriteFontData(IDictionary<int, string> characters)
        {
            m_FontObject.SetFontFile(m_Source.CreateSubset(characters));
            SortedDictionary<int, double> widths = new SortedDictionary<int, double>();
            foreach (int code in characters.Keys)
            {
                widths.Add(code, m_Source.GetWidth(code));
            }
            ((IWidthsObject)m_FontObject).SetWidths(widths);
            // The collector is optional; without one the font object is updated but not registered
            // anywhere.
            if (m_Collector != null)
            {
                m_Collector.Add(m_FontObject);
            }
        }

        internal EmbeddedFontResource(ResourceCollector collector, FontSource source, bool embedded)
            : base(true)
        {
            m_Collector = collector;
            m_Source = source;
            m_Embedded = embedded;
            string name = source.Name;
            // The descriptor is built once from the full font data; later flushes only replace the
            // subset and the widths.
            m_FontObject = new CompositeFontObject(name, new FontDescriptor(source.GetFontData()));
        }

        public override bool Embedded
        {
            get
            {
                return m_Embedded;
            }
        }

        public override IFontObject FontObject
        {
            get
            {
                return m_FontObject;
            }
        }
    }
}
