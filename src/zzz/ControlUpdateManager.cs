/*
 * Counts nested BeginUpdate and EndUpdate calls, and when the count drops back to zero it
 * refreshes the attached Windows Forms control and raises UpdateFinished. ResetUpdate clears the
 * count without doing either.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace zzz
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class ControlUpdateManager
    {
        // Fields
        private int updateLevel = 0;
        private object tag = null;
        private global::System.Windows.Forms.Control control = null;

        // Events
        public event EventHandler UpdateFinished;

        // Properties
        public object Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }

        public global::System.Windows.Forms.Control Control
        {
            get
            {
                return this.control;
            }
            set
            {
                this.control = value;
            }
        }

        /// <summary>
        /// True while at least one BeginUpdate is still open; IsUpdateFinished returns the
        /// opposite.
        /// </summary>
        public bool IsUpdating
        {
            get
            {
                return (this.updateLevel > 0);
            }
        }

        // Methods
        public void EndUpdate()
        {
            int state = z0ZzZzmvg.z0gsk;
            // Each pass lowers the nesting level, stops it at zero, and returns early while outer
            // updates are still open. For example, after two BeginUpdate calls the first EndUpdate
            // leaves 1 and returns; the second reaches 0 and goes on to the refresh.
            while (state != 0 && state != 3)
            {
                this.updateLevel--;
                if (this.updateLevel < 0)
                {
                    this.updateLevel = 0;
                }
                if (this.updateLevel > 0)
                {
                    return;
                }
                state = z0ZzZzmvg.z0cpk;
            }
            if (this.control != null)
            {
                this.control.Update();
            }
            if (this.UpdateFinished != null)
            {
                // Raised with null event arguments, so handlers must not read them.
                this.UpdateFinished(this, null);
            }
        }

        public void ResetUpdate()
        {
            this.updateLevel = 0;
        }

        public bool IsUpdateFinished()
        {
            return (this.updateLevel <= 0);
        }

        public void BeginUpdate()
        {
            this.updateLevel++;
        }
    }
}
