using System;
using System.Drawing;
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    // What the element event handler (zzz.DocumentElementEventHandler) asks of an object when
    // the mouse moves, drags or resizes it, under the names it uses.
    public partial class XTextObjectElement
    {
        /// <summary>
        /// The rectangle a resize drag proposes (client pixels of the view), filled while the
        /// drag runs and read when it ends.
        /// </summary>
        [NonSerialized]
        internal new Rectangle z0rsk = Rectangle.Empty;

        /// <summary>
        /// The selection frame of the object in its own coordinates (document units): its eight
        /// handles resize as Resizeable allows, its body moves it.
        /// </summary>
        internal zzz.SelectionFrame z0hdk()
        {
            zzz.SelectionFrame frame = new zzz.SelectionFrame();
            frame.HandlesInside = true;
            frame.AllowMove = true;
            frame.ResizeMode = this.Resizeable;
            frame.Bounds = new Rectangle(0, 0, (int) this.Width, (int) this.Height);
            return frame;
        }

        /// <summary>
        /// The handle of the selection frame at a point relative to the object.
        /// </summary>
        internal zzz.z0ZzZzxph z0zfk(float x, float y)
        {
            return this.z0hdk().HitTest((int) x, (int) y);
        }

        /// <summary>
        /// Whether the object shows its selection frame: it is the one element selected.
        /// </summary>
        internal new bool z0idk()
        {
            return this.OwnerDocument != null && this.OwnerDocument.SingleSelectedElement == this;
        }

        /// <summary>
        /// Whether a click selects the object; objects are selected by a click.
        /// </summary>
        internal virtual bool z0it()
        {
            return true;
        }

        /// <summary>
        /// Width divided by height that a resize keeps; 0 when the object keeps none.
        /// </summary>
        internal virtual double z0bu()
        {
            return 0;
        }

        /// <summary>
        /// Called after a drag gave the object a new size; a plain object has nothing to update.
        /// </summary>
        internal virtual void z0wi()
        {
        }

        private ElementZOrderStyle _ZOrderStyle = ElementZOrderStyle.Normal;
        /// <summary>
        /// Whether the object is drawn above or below the text (both storage formats write and read it for every object element)
        /// </summary>
        [DefaultValue(ElementZOrderStyle.Normal)]
        public ElementZOrderStyle ZOrderStyle
        {
            get
            {
                return this._ZOrderStyle;
            }
            set
            {
                this._ZOrderStyle = value;
            }
        }

        private float _Angle = 0f;
        /// <summary>
        /// Angle of the object (the XML serializers write it under z0ZzZzklf.z0ssk, "Angle" in the
        /// readable writer, when it is not 0, and read it back)
        /// </summary>
        [DefaultValue(0f)]
        public float Angle
        {
            get
            {
                return this._Angle;
            }
            set
            {
                this._Angle = value;
            }
        }
    }
}
