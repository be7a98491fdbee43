/*
 * Keeps a list of forms with lookup by type and bulk disposal; lookup drops a disposed match, and
 * DisposeAll empties the list.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Collections.Generic;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class FormList : List<Form>
    {
        /// <summary>
        /// Skips null entries and forms already disposed, then clears, so no disposed form stays
        /// listed after this call.
        /// </summary>
        public void DisposeAll()
        {
            foreach (Form form in this)
            {
                if ((form != null) && !form.IsDisposed)
                {
                    form.Dispose();
                }
            }
            Clear();
        }

        public Form this[Type type]
        {
            get
            {
                foreach (Form form in this)
                {
                    if (type.IsInstanceOfType(form))
                    {
                        if (form.IsDisposed)
                        {
                            // Only the first form of the type, subclasses included, is checked;
                            // returning right after Remove avoids resuming the foreach over the
                            // changed list.
                            Remove(form);
                            return null;
                        }
                        return form;
                    }
                }
                return null;
            }
        }
    }
}
