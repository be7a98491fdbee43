/*
 * Holds a text value and writes it to XML under options read from z0pdk.z0rdk(). Depending on
 * those options the text may be trimmed, transformed, wrapped in a z0ZzZzqjf.z0lsk element, or
 * split into plain runs and marker segments that become elements. The text constructor sets the
 * text and the record group ID to the same string, and later z0tx calls change only the text. z0jz
 * fills the text from the reader, and ToString, z0ix and z0px all return it.
 */
using System;
using System.Xml;
using RenraNia.Common;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzrpk : z0ZzZzbik
    {
        private string textValue = null;
        private string recordGroupID = null;
        /// <summary>
        /// 记录单引用所属记录单编号
        /// </summary>
        public string z0zfk()
        {
            return this.recordGroupID;
        }
        /// <summary>
        /// 记录单引用所属记录单编号
        /// </summary>
        public void z0zfk(string value)
        {
            this.recordGroupID = value;
        }
        public override void Dispose()
        {
            base.Dispose();
            this.textValue = null;
            this.recordGroupID = null;
        }
        public override string z0ix()
        {
            return this.textValue;
        }
        public override string z0ex()
        {
            return z0ZzZzczg.z0wsk;
        }
        public override string z0wx()
        {
            return z0ZzZzczg.z0wsk;
        }

        public override StyleAttributeList z0ux()
        {
            return null;
        }

        public z0ZzZzrpk()
        {
        }

        /// <summary>
        /// 创建实例
        /// </summary>
        /// <param name="text">文本</param>
        public z0ZzZzrpk(string text)
        {
            this.textValue = text;
            this.recordGroupID = text;
        }
        public override bool z0yx(System.Xml.XmlWriter writer)
        {
            // When the z0ZzZzkbj.z0edk check on the text fails, nothing is written, but the call
            // still returns true.
            if (!z0ZzZzkbj.z0edk(this.textValue))
            {
                return true;
            }
            string text;
            // With z0qdk on, the text keeps its leading and trailing white space; otherwise it is
            // trimmed.
            if (z0pdk.z0rdk().z0qdk)
            {
                text = this.textValue;
            }
            else
            {
                text = this.textValue.Trim();
            }
            if (z0pdk.z0rdk().z0ydk)
            {
                text = z0ZzZztpk.z0gdk(text);
            }
            // The wrapper element is used only when z0tdk is set and either bf is null or
            // bf.z0dz().z0isk() is other than 1.
            bool writeRawSplit = z0pdk.z0rdk().z0tdk && (bf == null || bf.z0dz().z0isk() != 1);
            bool writeRaw = z0pdk.z0rdk().z0pdk;
            // Without z0pdk the text is written in one piece and no markers are interpreted.
            if (!writeRaw)
            {
                if (writeRawSplit)
                {
                    writer.WriteElementString(z0ZzZzqjf.z0lsk, text);
                }
                else
                {
                    writer.WriteString(text);
                }
                return true;
            }
            // The text is split on the two option strings z0mdk and z0fdk. The loop treats entries
            // at odd indexes as marker segments and entries at even indexes as plain text, so for
            // a three-entry result only the middle entry is a marker.
            string[] strings = z0ZzZztpk.z0zfk(text, z0pdk.z0rdk().z0mdk, z0pdk.z0rdk().z0fdk);
            if (writeRawSplit)
            {
                writer.WriteStartElement(z0ZzZzqjf.z0lsk);
            }
            for (int i = 0; i < strings.Length; i++)
            {
                string tmp = strings[i];
                // Null entries are skipped entirely.
                if (tmp == null)
                {
                    continue;
                }
                // An empty odd entry falls through to the plain-text branch below.
                if (i % 2 == 1 && tmp != string.Empty)
                {
                    if (tmp.IndexOf(z0ZzZzvxg.z0csk) >= 0)
                    {
                        tmp = tmp.Replace(z0ZzZzvxg.z0csk, string.Empty);
                    }
                    // The prefix tests run in order and the first match wins; each match drops a
                    // fixed number of leading characters (four, two or five) before the remainder
                    // is used.
                    if (tmp.StartsWith(z0ZzZzvzg.z0tqk))
                    {
                        // 分页符
                        tmp = tmp.Substring(4);
                        writer.WriteStartElement(z0ZzZzxjf.z0jak);
                        writer.WriteAttributeString(z0ZzZzaff.z0idk, tmp + z0ZzZzchf.z0fdk);
                        writer.WriteEndElement();
                    }
                    else if (tmp.StartsWith(z0ZzZzilf.z0isk))
                    {
                        tmp = tmp.Substring(2);
                        writer.WriteStartElement(z0ZzZzfkf.z0wak);
                        // The remainder is mapped through z0rdk().z0zfk and wrapped between the
                        // z0ZzZzvzg.z0wsk and z0ZzZzuzg.z0hdk strings.
                        writer.WriteAttributeString(z0ZzZzahf.z0idk, z0ZzZzvzg.z0wsk + z0pdk.z0rdk().z0zfk(tmp) + z0ZzZzuzg.z0hdk);
                        writer.WriteEndElement();
                    }
                    else if (tmp.StartsWith(z0ZzZzelf.z0lsk))
                    {
                        tmp = tmp.Substring(5);
                        writer.WriteStartElement(z0ZzZzylf.z0mdk);
                        writer.WriteAttributeString(z0ZzZzklf.z0jak, tmp);
                        writer.WriteEndElement();
                    }
                    else
                    {
                        // A segment with none of the three prefixes is written as the same
                        // element, holding only the mapped segment.
                        writer.WriteStartElement(z0ZzZzfkf.z0wak);
                        writer.WriteAttributeString(z0ZzZzahf.z0idk, z0pdk.z0rdk().z0zfk(tmp));
                        writer.WriteEndElement();
                    }
                }
                else
                {
                    // Each occurrence of z0ZzZzexg.z0ssk is replaced by an element that still
                    // contains that string as its text, and the surrounding runs are written as
                    // plain text.
                    int position = tmp.IndexOf(z0ZzZzexg.z0ssk);
                    if (position < 0)
                    {
                        writer.WriteString(tmp);
                        continue;
                    }
                    int start = 0;
                    while (position >= 0)
                    {
                        // 回车符
                        if (position > start)
                        {
                            writer.WriteString(tmp.Substring(start, position - start));
                        }
                        writer.WriteStartElement(z0ZzZzghf.z0xdk);
                        writer.WriteAttributeString(z0ZzZzwjf.z0usk, z0ZzZzpjf.z0qdk);
                        writer.WriteString(z0ZzZzexg.z0ssk);
                        writer.WriteEndElement();
                        // The scan resumes six characters past the match: for a match at position
                        // 2, characters 0 to 1 have already been written and the next search
                        // starts at 8.
                        start = position + 6;
                        position = tmp.IndexOf(z0ZzZzexg.z0ssk, start);
                    }
                    // Any text after the last match is written as a final run.
                    if (start < tmp.Length)
                    {
                        writer.WriteString(tmp.Substring(start));
                    }
                }
            }
            // This closes the wrapper opened before the loop, so the split path produces a single
            // element around all segments.
            if (writeRawSplit)
            {
                writer.WriteEndElement();
            }
            return true;
        }
        internal override bool z0jz(z0ZzZztpk reader)
        {
            this.textValue = reader.z0gdk();
            return true;
        }

        public override string ToString()
        {
            return this.z0ix();
        }

        #region IXmlElement 成员

        /// <summary>
        /// 元素的值
        /// </summary>
        public override void z0tx(string value)
        {
            this.textValue = value;
        }

        /// <summary>
        /// 元素的值
        /// </summary>
        public override string z0px()
        {
            return this.textValue;
        }
        #endregion
    }
}
