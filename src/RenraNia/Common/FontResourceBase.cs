/*
 * Base for font resources that collect used characters and then emit a ToUnicode CMap plus
 * subclass-specific data. z0bf merges code-to-text mappings into m_Usage. z0vf acts only when
 * m_Usage.z0kdk() is true: it attaches a CMap built from the collected map to the z0rf object,
 * hands the same map to the subclass through z0yf, and then calls z0ldk(false).
 */
using System;
using System.Collections.Generic;
using zzz;

namespace RenraNia.Common
{
    internal abstract class FontResourceBase : z0ZzZzvsh
    {
        private readonly bool m_CompactCMap;

        public abstract z0ZzZzzgh z0rf();

        public abstract bool z0tf();

        protected abstract void z0yf(IDictionary<int, string> characters);

        private z0ZzZzxsh m_Usage = new z0ZzZzxsh();

        protected FontResourceBase(bool compactCMap)
        {
            m_CompactCMap = compactCMap;
        }

        private ToUnicodeCMap CreateToUnicodeCMap(IDictionary<int, string> characters)
        {
            // The lookup map keys each code by the two bytes of its 16-bit value in platform byte
            // order; entries with null or empty text are left out, while Build receives the full
            // dictionary.
            Dictionary<byte[], string> map = new Dictionary<byte[], string>();
            if (characters.Count > 0)
            {
                foreach (KeyValuePair<int, string> item in characters)
                {
                    if (item.Value != null && item.Value.Length > 0)
                    {
                        map.Add(BitConverter.GetBytes((short)item.Key), item.Value);
                    }
                }
            }
            // m_CompactCMap, fixed by the subclass constructor, is passed through to Build.
            byte[] data = ToUnicodeCMap.Build(characters, CMapSettings.Default, m_CompactCMap);
            return new ToUnicodeCMap(data, map);
        }

        public void z0bf(IDictionary<int, string> characters)
        {
            m_Usage.z0zfk(characters);
        }

        public void z0vf()
        {
            if (m_Usage.z0kdk())
            {
                z0rf().z0zfk(CreateToUnicodeCMap(m_Usage.z0ldk()));
                z0yf(m_Usage.z0ldk());
                m_Usage.z0ldk(false);
            }
        }
    }
}
