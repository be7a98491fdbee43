using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档事件参数。A mouse, keyboard or focus event of the editor, handed to the document and
    /// then to the elements, from the element under the event up through its parents until one
    /// marks it handled.
    /// </summary>
    [ComVisible(false)]
    public class DocumentEventArgs : EventArgs
    {
        /// <summary>
        /// An event of the given kind for the element.
        /// </summary>
        public DocumentEventArgs(XTextDocument document, XTextElement element, DocumentEventStyles style)
        {
            this._Document = document;
            this._Element = element;
            this._Style = style;
        }

        /// <summary>
        /// A key down event.
        /// </summary>
        internal static DocumentEventArgs z0zfk(XTextDocument document, KeyEventArgs e)
        {
            DocumentEventArgs args = new DocumentEventArgs(document, document, DocumentEventStyles.KeyDown);
            args.SetKey(e);
            return args;
        }

        /// <summary>
        /// A key up event.
        /// </summary>
        internal static DocumentEventArgs z0ldk(XTextDocument document, KeyEventArgs e)
        {
            DocumentEventArgs args = new DocumentEventArgs(document, document, DocumentEventStyles.KeyUp);
            args.SetKey(e);
            return args;
        }

        /// <summary>
        /// A key press event.
        /// </summary>
        internal static DocumentEventArgs z0zfk(XTextDocument document, KeyPressEventArgs e)
        {
            DocumentEventArgs args = new DocumentEventArgs(document, document, DocumentEventStyles.KeyPress);
            args._KeyChar = e.KeyChar;
            return args;
        }

        /// <summary>
        /// A key press event for a typed character.
        /// </summary>
        internal static DocumentEventArgs z0zfk(XTextDocument document, char c)
        {
            DocumentEventArgs args = new DocumentEventArgs(document, document, DocumentEventStyles.KeyPress);
            args._KeyChar = c;
            return args;
        }

        private void SetKey(KeyEventArgs e)
        {
            this._KeyCode = e.KeyCode;
            this._KeyData = e.KeyData;
        }

        private readonly XTextDocument _Document;

        /// <summary>
        /// 文档对象
        /// </summary>
        public XTextDocument Document
        {
            get { return this._Document; }
        }

        private XTextElement _Element;

        /// <summary>
        /// The element the event is at; changes while the event bubbles up.
        /// </summary>
        public XTextElement Element
        {
            get { return this._Element; }
            set { this._Element = value; }
        }

        private readonly DocumentEventStyles _Style;

        /// <summary>
        /// 事件类型
        /// </summary>
        public DocumentEventStyles Style
        {
            get { return this._Style; }
        }

        /// <summary>The event kind as a number.</summary>
        internal int z0kdk()
        {
            return (int)this._Style;
        }

        private bool _Handled = false;

        /// <summary>
        /// 事件已处理，不再传给上级元素和编辑器。
        /// </summary>
        public bool Handled
        {
            get { return this._Handled; }
            set { this._Handled = value; }
        }

        internal bool z0ddk() { return this._Handled; }
        internal void z0ldk(bool handled) { this._Handled = handled; }

        private bool _CancelBubble = false;

        /// <summary>
        /// 取消事件冒泡
        /// </summary>
        public bool CancelBubble
        {
            get { return this._CancelBubble; }
            set { this._CancelBubble = value; }
        }

        internal void z0zfk(bool cancelBubble) { this._CancelBubble = cancelBubble; }

        private Cursor _Cursor = null;

        /// <summary>
        /// 鼠标光标，空引用表示默认光标。
        /// </summary>
        public Cursor Cursor
        {
            get { return this._Cursor; }
            set { this._Cursor = value; }
        }

        internal void z0zfk(Cursor cursor) { this._Cursor = cursor; }

        /// <summary>
        /// 提示文本
        /// </summary>
        public string Tooltip { get; set; }

        private MouseButtons _Button = MouseButtons.None;

        /// <summary>
        /// 按下的鼠标按钮
        /// </summary>
        public MouseButtons Button
        {
            get { return this._Button; }
            set { this._Button = value; }
        }

        internal MouseButtons z0zfk() { return this._Button; }

        /// <summary>
        /// 鼠标点击次数
        /// </summary>
        public int MouseClicks { get; set; }

        /// <summary>
        /// 鼠标滚轮的刻度
        /// </summary>
        public int WheelDelta { get; set; }

        /// <summary>
        /// X position in the view.
        /// </summary>
        public float ViewX { get; set; }

        /// <summary>
        /// Y position in the view.
        /// </summary>
        public float ViewY { get; set; }

        /// <summary>
        /// The view position as a point.
        /// </summary>
        internal Point z0jdk()
        {
            return new Point((int)this.ViewX, (int)this.ViewY);
        }

        /// <summary>
        /// X position relative to the element.
        /// </summary>
        public float ClientX { get; set; }

        /// <summary>
        /// Y position relative to the element.
        /// </summary>
        public float ClientY { get; set; }

        /// <summary>
        /// True when the left mouse button is held down.
        /// </summary>
        internal bool z0gdk()
        {
            return (this._Button & MouseButtons.Left) == MouseButtons.Left;
        }

        private Keys _KeyCode = Keys.None;
        private Keys _KeyData = Keys.None;
        private char _KeyChar = '\0';

        /// <summary>
        /// 按键
        /// </summary>
        public Keys KeyCode
        {
            get { return this._KeyCode; }
        }

        public Keys KeyData
        {
            get { return this._KeyData; }
        }

        public char KeyChar
        {
            get { return this._KeyChar; }
        }

        /// <summary>
        /// Set by an element that has already moved the selection for this event.
        /// </summary>
        public bool AlreadSetSelection { get; set; }
    }
}
