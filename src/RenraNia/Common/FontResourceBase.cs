using System;
using System.Collections.Generic;

namespace RenraNia.Common
{
    internal abstract class FontResourceBase : FontResource
    {
        private readonly bool m_CompactCMap;

        public abstract IFontObject FontObject { get; }

        public abstract bool Embedded { get; }

        protected abstract void WriteFontData(IDictionary<int, string> characters);

        private CharacterUsage m_Usage = new CharacterUsage();

        protected FontResourceBase(bool compactCMap)
        {
            m_CompactCMap = compactCMap;
        }

        private ToUnicodeCMap CreateToUnicodeCMap(IDictionary<int, string> characters)
        {
            Dictionary<byte[], string> map = new Dictionary<byte[], string>();
            if (characters.Count > 0)
            {
                foreach (KeyValuePair<int, string> item in characters)
                {
                    if (item.Value != null && item.Value.Length > 0)
                    {
                        // Each key is the glyph id truncated to 16 bits in BitConverter's platform
                        // byte order. Null or empty strings are left out of this map.
                        map.Add(BitConverter.GetBytes((short)item.Key), item.Value);
                    }
                }
            }
            byte[] data = ToUnicodeCMap.Build(characters, CMapSettings.Default, m_CompactCMap);
            return new ToUnicodeCMap(data, map);
        }

        /// <summary>
        /// Only records character usage; nothing is written until Flush.
        /// </summary>
        public void AddCharacters(IDictionary<int, string> characters)
        {
            m_Usage.Add(characters);
        }

        /// <summary>
        /// Rewrites the ToUnicode map and the font data only when characters were added since the
        /// last flush, then clears the changed flag.
        /// </summary>
        public void Flush()
        {
            if (m_Usage.Changed)
            {
                FontObject.SetToUnicode(CreateToUnicodeCMap(m_Usage.Characters));
                WriteFontData(m_Usage.Characters);
                m_Usage.SetChanged(false);
            }
        }
    }
}
