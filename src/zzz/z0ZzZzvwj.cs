/*
 * A z0ZzZzmwj subclass holds five protected values, each behind get and set methods. These are a
 * z0ZzZzawj, an XTextElement, a bool flag and two plain objects. Undo and Redo overrides store a
 * value through z0ldk.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace zzz
{
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    internal partial class z0ZzZzvwj : z0ZzZzmwj
    {
        [SpecialName]
        public void z0zfk(bool p0)
        {
            z0ddk = p0;
        }

        [SpecialName]
        public object z0zfk()
        {
            return z0sdk;
        }

        [SpecialName]
        public void z0zfk(object p0)
        {
            z0sdk = p0;
        }

        [SpecialName]
        public RenraNia.Writer.Dom.XTextElement z0ldk()
        {
            return z0fdk;
        }

        [SpecialName]
        public void z0zfk(RenraNia.Writer.Dom.XTextElement p0)
        {
            z0fdk = p0;
        }

        [SpecialName]
        public void z0ldk(object p0)
        {
            z0adk = p0;
        }

        [SpecialName]
        public bool z0kdk()
        {
            return z0ddk;
        }

        /// <summary>
        /// Undo passes true to z0ldk. With this class's z0ldk(object) overload, the value is read
        /// back through z0hdk.
        /// </summary>
        public override void Undo(XUndoEventArgs args)
        {
            z0ldk(true);
        }

        /// <summary>
        /// Redo passes false the same way, so z0hdk returns the state of the last undo or redo.
        /// </summary>
        public override void Redo(XUndoEventArgs args)
        {
            z0ldk(false);
        }

        [SpecialName]
        public z0ZzZzawj z0jdk()
        {
            return z0gdk;
        }

        /// <summary>
        /// All fields start empty or false until their setters run.
        /// </summary>
        protected z0ZzZzawj z0gdk = default(z0ZzZzawj);
        protected RenraNia.Writer.Dom.XTextElement z0fdk = null;
        protected bool z0ddk = false;
        protected object z0sdk = null;
        protected object z0adk = null;

        public z0ZzZzvwj()
        {
        }

        [SpecialName]
        public object z0hdk()
        {
            return z0adk;
        }

        [SpecialName]
        public void z0zfk(z0ZzZzawj p0)
        {
            z0gdk = p0;
        }
    }
}
