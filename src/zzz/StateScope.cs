/*
 * A scope with an active and an inactive state that runs caller-supplied handlers when the state
 * changes. Creating it does not enter it. Enter marks it active and raises EnterHandler on every
 * call, while Exit and Dispose raise ExitHandler only when the scope is active, so a second exit
 * does nothing. The tag and the hashtable hold whatever data callers store in them.
 */
using System;

namespace zzz
{
    #region StateScope
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public class StateScope : IDisposable
    {
        private readonly System.Collections.Hashtable values = new System.Collections.Hashtable();
        /// <summary>
        /// 1 while entered, 0 otherwise.
        /// </summary>
        private int state = 0;
        private object tag = null;
        /// <summary>
        /// These are public fields rather than events, so assigning one replaces any handler
        /// already set.
        /// </summary>
        public System.EventHandler EnterHandler = null;
        public System.EventHandler ExitHandler = null;
        public StateScope()
        {
        }

        public virtual void Exit()
        {
            if (state == 1)
            {
                state = 0;
                if (ExitHandler != null)
                {
                    ExitHandler(this, System.EventArgs.Empty);
                }
            }
        }

        public virtual void Enter()
        {
            state = 1;
            if (EnterHandler != null)
            {
                EnterHandler(this, System.EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            Exit();
        }


        [global::System.Runtime.CompilerServices.SpecialName]
        public object GetTag()
        {
            return tag;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetTag(object value)
        {
            tag = value;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public System.Collections.Hashtable GetValues()
        {
            return values;
        }
    }
    #endregion
}
