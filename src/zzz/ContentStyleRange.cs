/*
 * Holds a run of document elements that share one RuntimeDocumentContentStyle, together with a
 * bounding rectangle and the text line that owns it. The element list is created in the
 * constructor and cannot be replaced, so callers fill it in place.
 */
using RenraNia.Writer.Dom;
using System.Drawing;
namespace zzz
{
    internal class ContentStyleRange
    {
        public ContentStyleRange()
        {
            _Elements = new XTextElementList();
            _Bounds = System.Drawing.RectangleF.Empty;
            this._Style = null;
            this._OwnerLine = null;
        }

      

        private RuntimeDocumentContentStyle _Style = null;
        public RuntimeDocumentContentStyle Style
        {
            get
            {
                return _Style;
            }
            set
            {
                _Style = value;
            }
        }

        private RectangleF _Bounds = System.Drawing.RectangleF.Empty;
        
        /// <summary>
        /// This can only be set through the write-only OwnerLine property; there is no getter to
        /// read it back.
        /// </summary>
        private XTextLine _OwnerLine = null;
        /// <summary>
        /// 内容所属于的文本行
        /// </summary>
        public XTextLine OwnerLine
        {
            set
            {
                this._OwnerLine = value;
            }
        }

        public RectangleF Bounds
        {
            get
            {
                return _Bounds;
            }
            set
            {
                _Bounds = value;
            }
        }


     
        /// <summary>
        /// Because the field is readonly and has only a getter, every caller works on the same list
        /// instance for the life of the range.
        /// </summary>
        private readonly XTextElementList _Elements = null;
        /// <summary>
        ///  包含的文档元素
        /// </summary>
        public XTextElementList Elements
        {
            get
            {
                return _Elements;
            }
        }
    }
    
}
