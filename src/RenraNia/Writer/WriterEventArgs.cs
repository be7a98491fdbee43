/*
 * Base event arguments carrying the control, document and element that an event concerns. All
 * three are set once by the constructor and exposed read-only, and ElementName and ElementID
 * derive from the element. The fields are NonSerialized and the object-valued properties are
 * XmlIgnore, so a serialized copy carries none of them. Dispose drops all three references, after
 * which Document, Element and WriterControl return null.
 */
using RenraNia.ComInterfaces;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using RenraNia.Writer.Data;
using RenraNia.Writer.Data.SQL;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Security;
using RenraNia.Writer.SpellCheck;
using RenraNia.Writer.Utility;
using RenraNia.Writer.WebForm;
using RenraNia.Common;
using RenraNia.Printing;
namespace RenraNia.Writer
{
    /// <summary>
    /// DorriTra相关事件的参数对象基类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5CA02A4C-914F-4CB2-83D2-D6B350004F2D")]
    [ComDefaultInterface(typeof(IWriterEventArgs))]
    [ComVisible(true)]
    [Microsoft.VisualBasic.ComClass("5CA02A4C-914F-4CB2-83D2-D6B350004F2D", "DC50DF91-E87E-47ED-9AA4-6CF16530B4AB")]
    [DCPublishAPI()]
    [Serializable()]
    public class WriterEventArgs : EventArgs, IWriterEventArgs, IDisposable
    {
        /// <summary>
        /// DorriTra控件对象
        /// </summary>
        [DCPublishAPI()]
        [XmlIgnore()]
        [ComVisible(false)]
        public WriterControl WriterControl
        {
            get
            {
                return _WriterControl;
            }
        }

        /// <summary>
        /// Internal accessor returning the same field as Element, which may be null.
        /// </summary>
        internal XTextElement NullableElementValue()
        {
            return _Element;
        }

        internal XTextDocument NullableDocumentValue()
        {
            return _Document;
        }
        /// <summary>
        /// NonSerialized, so after binary deserialization this and the two references below are
        /// null.
        /// </summary>
        [NonSerialized()]
        private XTextElement _Element = null;
        [NonSerialized()]
        private WriterControl _WriterControl = null;
        [NonSerialized()]
        private XTextDocument _Document = null;

        /// <summary>
        /// Element对象的类型名称
        /// </summary>
        public string ElementName
        {
            // Passes the element to the static XTextElement.GetElementName even when it is null.
            get
            {
                return XTextElement.GetElementName(_Element);
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public WriterEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
        {
            // No argument is checked, so any of the three may be null.
            _WriterControl = ctl;
            _Document = document;
            _Element = element;
        }
        /// <summary>
        /// Element对象的ID值
        /// </summary>
        public string ElementID
        {
            get
            {
                // Without an element the ID is null, not an empty string.
                if (_Element != null)
                {
                    return _Element.ID;
                }
                return null;
            }
        }

        /// <summary>
        /// Virtual so that derived arguments can clear their own state as well; once the fields are
        /// cleared, the control, document and element are no longer reachable through this object.
        /// </summary>
        public virtual void Dispose()
        {
            _WriterControl = null;
            _Document = null;
            _Element = null;
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        [DCPublishAPI]
        [ComVisible(true)]
        [XmlIgnore]
        public XTextDocument Document
        {
            get
            {
                // Null after Dispose or after deserialization.
                return _Document;
            }
        }
        /// <summary>
        /// 目标对象
        /// </summary>
        [DCPublishAPI]
        [XmlIgnore]
        [ComVisible(true)]
        public XTextElement Element
        {
            get
            {
                return _Element;
            }
        }
    }
}
