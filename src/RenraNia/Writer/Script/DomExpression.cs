/*
 * Holds one named script expression: its type, its key name, its text, and a list of document
 * elements tied to it. Only the type, name and text are meant to persist, since the element list
 * is excluded from both binary and XML serialization.
 */
using System;
using RenraNia.Writer.Dom;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RenraNia.Writer.Script
{
    /// <summary>
    /// 表达式对象
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class DomExpression
    {
        #region Public

        public DomExpression()
        {
        }
        /// <summary>
        /// 对象类型
        /// </summary>
        [System.ComponentModel.DefaultValue( DomExpressionType.Simple)]
        public DomExpressionType Type
        {
            get
            {
                return __Type;
            }
            set
            {
                __Type = value;
            }
        }
        /// <summary>
        /// Excluded from binary serialization, and the only write shown here is the reset in the
        /// Expression setter.
        /// </summary>
        [NonSerialized]
        private bool __Clone = false;
        private DomExpressionType __Type = DomExpressionType.Simple;

        /// <summary>
        /// 该表达式关联的文档元素
        /// </summary>
        [XmlIgnore]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public XTextElementList ReferencedElements
        {
            get
            {
                return __ReferencedElements;
            }
            set
            {
                __ReferencedElements = value;
            }
        }

        /// <summary>
        /// 关键字名称
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string Name
        {
            get
            {
                // Name is only a public face over the private Key field, so both always hold the
                // same value.
                return Key;
            }
            set
            {
                Key = value;
            }
        }
        /// <summary>
        /// 关键字
        /// </summary>
        private string Key = null;

        /// <summary>
        /// 表达式文本
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public string Expression
        {
            get
            {
                return __Text;
            }
            set
            {
                // Assigning new text also drops the referenced-element list and clears __Clone, so
                // neither carries over from the previous text.
                __Text = value;
                __ReferencedElements = null;
                __Clone = false;
            }
        }
        private string __Text = null;

        /// <summary>
        /// Null after deserialization, since both the binary and the XML serializer skip it.
        /// </summary>
        [NonSerialized]
        private XTextElementList __ReferencedElements = null;
        #endregion
    }
}
