/*
 * An element standing for a run of whitespace characters that stores only how many there are.
 * Length starts at 0 and is exposed as an HTML attribute.
 */
using System;
using RenraNia.Common;
using System.ComponentModel;
using RenraNia.Writer.Serialization;
using System.Runtime.InteropServices;
using RenraNia.Writer.Verify;
using RenraNia.Writer.Dom.Undo;
using HtmlDom;
using System.Xml.Serialization;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 表示连续空白字符
    /// </summary>
    [DCPublishAPI]
    [Serializable()]
    [ComVisible(false)]
    [XmlType("XSpaces")]
    public sealed class XTextWhiteSpacesElement : XTextElement
    {
        /// <summary>
        /// 初始化XTextWhiteSpacesElement对象
        /// </summary>
        [DCPublishAPI]
        public XTextWhiteSpacesElement()
        {
        }

        private int _Length = 0;
        /// <summary>
        /// 长度
        /// </summary>
        [DCPublishAPI]
        [HtmlAttribute]
        [DefaultValue( 0)]
        public int Length
        {
            get
            {
                return _Length;
            }
            set
            {
                // The value is stored as given. DefaultValue(0) matches the field's starting
                // value, so a zero length is treated as the default by serializers that honour the
                // attribute.
                _Length = value;
            }
        }
    }
}
