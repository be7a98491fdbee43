using System;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The canvas and task an element draws its content with (XTextElement.DrawContent).
    /// </summary>
    [ComVisible(false)]
    public class XDrawingContext
    {
        /// <summary>
        /// A context that draws on the given canvas for the given task.
        /// </summary>
        public XDrawingContext(DCGraphics graphics, LayoutTask task)
        {
            if (graphics == null)
            {
                throw new ArgumentNullException("graphics");
            }
            this._Graphics = graphics;
            this._Task = task;
        }

        private readonly DCGraphics _Graphics;
        /// <summary>
        /// The canvas.
        /// </summary>
        public DCGraphics Graphics
        {
            get { return _Graphics; }
        }

        private readonly LayoutTask _Task;
        /// <summary>
        /// What the context is made for.
        /// </summary>
        public LayoutTask Task
        {
            get { return _Task; }
        }
    }
}
