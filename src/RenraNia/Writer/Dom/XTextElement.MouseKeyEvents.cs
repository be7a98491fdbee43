using RenraNia.Writer.Controls;

namespace RenraNia.Writer.Dom
{
    // The element's own mouse and key hooks that the element event handler
    // (zzz.DocumentElementEventHandler.RaiseElementEvent) calls for each event kind; like the
    // enter, leave, focus and double-click hooks beside them, each raises the element event of
    // the editor control.
    public partial class XTextElement
    {
        /// <summary>
        /// Raises the mouse-down event of the element.
        /// </summary>
        public virtual void z0jdk(ElementMouseEventArgs args)
        {
            RaiseElementMouseEvent(args);
        }

        /// <summary>
        /// Raises the mouse-up event of the element.
        /// </summary>
        public virtual void z0kdk(ElementMouseEventArgs args)
        {
            RaiseElementMouseEvent(args);
        }

        /// <summary>
        /// Raises the click event of the element.
        /// </summary>
        public virtual void z0ldk(ElementMouseEventArgs args)
        {
            RaiseElementMouseEvent(args);
        }

        /// <summary>
        /// Raises the mouse-move event of the element.
        /// </summary>
        public virtual void z0hdk(ElementMouseEventArgs args)
        {
            RaiseElementMouseEvent(args);
        }

        /// <summary>
        /// Raises the key-press event of the element.
        /// </summary>
        public virtual void z0jdk(ElementKeyEventArgs args)
        {
            RaiseElementKeyEvent(args);
        }

        /// <summary>
        /// Raises the key-down event of the element.
        /// </summary>
        public virtual void z0kdk(ElementKeyEventArgs args)
        {
            RaiseElementKeyEvent(args);
        }

        /// <summary>
        /// Raises the key-up event of the element.
        /// </summary>
        public virtual void z0ldk(ElementKeyEventArgs args)
        {
            RaiseElementKeyEvent(args);
        }

        private void RaiseElementMouseEvent(ElementMouseEventArgs args)
        {
            WriterControl control = GetWriterControl();
            if (control != null)
            {
                control.OnElementMouseEvent(args);
            }
        }

        private void RaiseElementKeyEvent(ElementKeyEventArgs args)
        {
            WriterControl control = GetWriterControl();
            if (control != null)
            {
                control.OnElementEvent(args);
            }
        }
    }
}
