/*
 * Records one property change on one object as an undoable step. The owner, the PropertyInfo and
 * the values before and after are set through the setters. Undo and Redo write the old or new
 * value back through reflection. If owner or property is null, both do nothing. InGroup is only
 * stored here; XUndoGroup sets it to true when it adds or replays the step.
 */
using System.Reflection;
using RenraNia.Writer.Undo;

namespace zzz
{
    /// <summary>
    /// 属性值改变的撤消和重做动作
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class XPropertyUndo : IUndoable
    {
        protected object owner = null;

        public object GetNewValue()
        {
            return this.newValue;
        }

        public object GetOwner()
        {
            return this.owner;
        }

        protected object newValue = null;

        public object GetOldValue()
        {
            return this.oldValue;
        }

        public virtual void Redo(XUndoEventArgs args)
        {
            if (this.owner != null)
            {
                if (this.property != null)
                {
                    // Passes no index arguments, so only non-indexed properties can be written;
                    // exceptions from the property setter reach the caller.
                    this.property.SetValue(this.owner, this.newValue, null);
                }
            }
        }

        /// <summary>
        /// 新值
        /// </summary>
        public void SetNewValue(object p0)
        {
            this.newValue = p0;
        }

        public virtual void Undo(XUndoEventArgs args)
        {
            if (this.owner != null)
            {
                if (this.property != null)
                {
                    // Restores whatever SetOldValue recorded, which may be null.
                    this.property.SetValue(this.owner, this.oldValue, null);
                }
            }
        }

        private bool inGroup = false;

        public bool InGroup
        {
            set
            {
                this.inGroup = value;
            }
            get
            {
                return this.inGroup;
            }
        }

        public PropertyInfo GetProperty()
        {
            return this.property;
        }

        public void SetOldValue(object p0)
        {
            this.oldValue = p0;
        }

        public void SetProperty(PropertyInfo p0)
        {
            this.property = p0;
        }

        protected PropertyInfo property = null;

        protected object oldValue = null;

        public void SetOwner(object p0)
        {
            this.owner = p0;
        }

    }
}
