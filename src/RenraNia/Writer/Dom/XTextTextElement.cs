/*
 * Represents a run of plain text in the document tree and converts it between its string field and
 * its serialized forms. Assigning TextValue, which maps to the XML Text element, turns each U+2002
 * character into an ordinary space, whereas Text stores its value unchanged. For space-only runs,
 * SaveWhiteSpaceLength moves the text in m_trailingTextBuilder into m_text and records its length
 * in WhitespaceCount when it is all spaces. StoreWhiteSpaceInfo then rebuilds m_text from that
 * count.
 */
using RenraNia.ComInterfaces;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Text;

namespace RenraNia.Writer.Dom
{
    [ComVisible(true)]
    [Guid("C6CB0117-9BD2-4D25-825B-05F116EC3805")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IXTextTextElement))]
    [Serializable]
    [XmlType(TypeName = "XString")]
    [Microsoft.VisualBasic.ComClass("C6CB0117-9BD2-4D25-825B-05F116EC3805", "53B03640-192C-4109-BC72-5A8DFC9DCE08")]
    public sealed class XTextTextElement : XTextElement, IXTextTextElement
    {
        private string m_text = null;

        /// <summary>
        /// Number of spaces the text stands for; a value of 0 makes StoreWhiteSpaceInfo leave
        /// m_text alone.
        /// </summary>
        private int m_whitespaceCount = 0;

        /// <summary>
        /// Internal buffer that SaveWhiteSpaceLength consumes and then clears; it is excluded from
        /// binary serialization.
        /// </summary>
        [NonSerialized]
        internal StringBuilder m_trailingTextBuilder = null;

        #region 属性

        /// <summary>
        /// 文本元素中的字符串
        /// </summary>
        [XmlIgnore]
        public override string Text
        {
            get { return m_text; }
            // Stores the value as given; unlike the TextValue setter, it does not replace U+2002
            // characters.
            set { m_text = value; }
        }



        /// <summary>
        /// 保存在PDF中时，连续空格字符的个数
        /// </summary>
        [DefaultValue(0)]
        [XmlAttribute]
        public int WhitespaceCount
        {
            get { return m_whitespaceCount; }
            set { m_whitespaceCount = value; }
        }
        /// <summary>
        /// 保存在PDF中时，连续空格字符的个数
        /// </summary>
        [XmlAttribute]
        [DefaultValue(0)]
        public int WhiteSpaceLength
        {
            // Reads always give 0, while writes go to the same field as WhitespaceCount.
            get
            {
                return 0;
            }
            set
            {
                m_whitespaceCount = value;
            }
        }

        public override string ToString()
        {
            return m_text;
        }

        #endregion

        #region IXText 成员
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0jt(XTextElement.z0qvk writer)
        {
            writer.z0zfk(m_text);
        }

        /// <summary>
        /// 文本内容
        /// </summary>
        [XmlElement(ElementName = "Text")]
        public string TextValue
        {
            get
            {
                return this.m_text;
            }
            set
            {
                m_text = value;
                // 处理内容中的换行符
                if (value != null && value.Length > 0)
                {
                    // 通过拷贝换行符较多的长字符串可得出下述测试结果：
                    // 采用本处的替换算法速度是使用string.Replace函数速度的3倍左右,内存使用量比先拷贝再Replace方法少32%。
                    int lfIndex = value.IndexOf('\u2002');
                    // When no U+2002 is present, the value assigned above stays and no copy is
                    // made. Example: "ab", U+2002, "c" gives lfIndex 2, copies "ab", adds a space,
                    // and then the loop adds "c", giving "ab c".
                    if (lfIndex >= 0)
                    {
                        StringBuilder str = new StringBuilder(value.Length);
                        if (lfIndex > 0)
                        {
                            str.Append(value, 0, lfIndex);
                        }
                        // The character at lfIndex is known to be U+2002, so its space is written
                        // before the loop, which starts one past it.
                        str.Append(' ');
                        int inputLength = value.Length;
                        for (int i = lfIndex + 1; i < inputLength; i++)
                        {
                            char chr = value[i];
                            if (chr == '\u2002')
                            {
                                str.Append(' ');
                            }
                            else
                            {
                                str.Append(chr);
                            }
                        }
                        m_text = str.ToString();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 将空格长度信息数据存储到数据区中
        /// </summary>
        internal void StoreWhiteSpaceInfo()
        {
            if (m_whitespaceCount > 0)
            {
                m_text = zzz.z0ZzZzlsj.z0hdk(m_whitespaceCount);
            }
        }

        public XTextTextElement()
            : base()
        {
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0nt(zzz.z0ZzZzjqj writer)
        {
            base.z0nt(writer);
            writer.z0zfk(m_text);
        }

        /// <summary>
        /// 将文本内容保存到WhitespaceCount属性中
        /// </summary>
        internal void SaveWhiteSpaceLength()
        {
            // The count is reset first, so it stays 0 when there is no buffer or when the text
            // holds anything but spaces.
            m_whitespaceCount = 0;
            if (m_trailingTextBuilder != null)
            {
                m_text = m_trailingTextBuilder.ToString();
                // The buffer is consumed once: a later call with no new buffer keeps m_text and
                // leaves the count at 0.
                m_trailingTextBuilder = null;
                bool HaveRightTrim = m_text.Length > 0;

                if (HaveRightTrim)
                {
                    // Scans from the end and returns at the first non-space, so "ab  " keeps the
                    // count at 0 while "   " sets it to 3; an empty buffer skips the scan.
                    for (int i = m_text.Length - 1; i >= 0; i--)
                    {
                        if (m_text[i] != ' ')
                        {
                            return;
                        }
                    }
                    m_whitespaceCount = m_text.Length;
                }

            }


        }

        public XTextTextElement(string txt)
            : base()
        {
            Text = txt;
        }
    }
}
