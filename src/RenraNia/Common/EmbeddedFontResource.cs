/*
 * A FontResourceBase subclass that wraps a font source into a font object, passing true for
 * compactCMap. The constructor builds m_FontObject from the source's z0ef name and a z0ZzZzxhh
 * over z0wf. On z0yf it gives m_FontObject the source's z0qf result for the used characters, then
 * a per-code width table from z0sf. Last, it passes the object to the collector if one was given.
 * z0tf returns the embedded flag.
 */
using System.Collections.Generic;
using zzz;

namespace RenraNia.Common
{
    internal class EmbeddedFontResource : FontResourceBase
    {
        private readonly z0ZzZzadh m_Collector;
        private readonly bool m_Embedded;
        private readonly z0ZzZzzsh m_FontObject;
        private readonly z0ZzZziah m_Source;

        protected override void z0yf(IDictionary<int, string> characters)
        {
            m_FontObject.z0zfk(m_Source.z0qf(characters));
            // The sorted dictionary holds widths in ascending code order, and Add can't hit a
            // duplicate because the codes come from a dictionary's keys.
            SortedDictionary<int, double> widths = new SortedDictionary<int, double>();
            foreach (int code in characters.Keys)
            {
                widths.Add(code, m_Source.z0sf(code));
            }
            ((z0ZzZzjfh)m_FontObject).z0zfk(widths);
            if (m_Collector != null)
            {
                m_Collector.z0zfk(m_FontObject);
            }
        }

        internal EmbeddedFontResource(z0ZzZzadh collector, z0ZzZziah source, bool embedded)
            : base(true)
        {
            m_Collector = collector;
            m_Source = source;
            m_Embedded = embedded;
            string name = source.z0ef();
            m_FontObject = new z0ZzZzzsh(name, new z0ZzZzxhh(source.z0wf()));
        }

        public override bool z0tf()
        {
            return m_Embedded;
        }

        public override z0ZzZzzgh z0rf()
        {
            return m_FontObject;
        }
    }
}
