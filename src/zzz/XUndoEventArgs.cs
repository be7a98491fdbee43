/*
 * Carries options handed to each Undo and Redo call: a grouping flag and a string-keyed parameter
 * dictionary that callers can change in place or replace whole.
 */
using System.Collections.Generic;

namespace zzz
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XUndoEventArgs
    {
        private bool inGroup = false;

        private Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>
        /// Returns the live dictionary, so changes made through it are seen by everything holding
        /// this object.
        /// </summary>
        public Dictionary<string, object> GetParameters()
        {
            return this.parameters;
        }

        /// <summary>
        /// The parameters of the run (GetParameters under the name the undo steps use).
        /// </summary>
        internal Dictionary<string, object> z0ldk()
        {
            // Returns the same instance as GetParameters.
            return this.parameters;
        }

        public bool GetInGroup()
        {
            return this.inGroup;
        }

        public void SetParameters(Dictionary<string, object> p0)
        {
            // Passing null makes both getters return null.
            this.parameters = p0;
        }

        public void SetInGroup(bool p0)
        {
            this.inGroup = p0;
        }

    }

}
