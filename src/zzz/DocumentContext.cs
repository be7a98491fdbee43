/*
 * Keeps per-document display state: name, title, index, read-only and visible flags, a z0ZzZzzlh
 * handler, a z0ZzZzlkh mode and a ContextInfo, each read and written through its own method. No
 * constructor is declared, so strings and references start null, flags false and the index 0 until
 * a setter runs. The mode doubles as an on/off switch: SetModeEnabled writes one of two values,
 * and IsModeEnabled treats every value other than z0ZzZzlkh.z0zfk as enabled.
 */
using System;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class DocumentContext
    {
        private string name;
        private ContextInfo info;
        /// <summary>
        /// Field-based serialization skips this field, so its value is not carried when an instance
        /// is serialized and read back.
        /// </summary>
        [NonSerialized]
        private string transientText;
        private bool readOnly;
        private bool visible;
        private int index;
        private z0ZzZzzlh handler;
        private string title;
        private z0ZzZzlkh mode;

        /// <summary>
        /// Virtual, together with SetIndex, so a subclass may store or compute the index itself.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal virtual int GetIndex() { return index; }
        [System.Runtime.CompilerServices.SpecialName]
        internal z0ZzZzlkh GetMode()
        {
            return mode;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal z0ZzZzzlh GetHandler()
        {
            return handler;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal ContextInfo GetInfo()
        {
            return info;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetName(string value) { this.name = value; }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetHandler(z0ZzZzzlh value) { this.handler = value; }
        [System.Runtime.CompilerServices.SpecialName]
        internal virtual void SetIndex(int value) { index = value; }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetTitle(string value) { this.title = value; }
        [System.Runtime.CompilerServices.SpecialName]
        internal bool IsReadOnly()
        {
            return readOnly;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal string GetTitle()
        {
            return title;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetModeEnabled(bool enabled)
        {
            // True maps to z0ldk and false to z0zfk, so IsModeEnabled reads back the flag passed
            // in here.
            mode = (enabled) ? z0ZzZzlkh.z0ldk : z0ZzZzlkh.z0zfk;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal string GetName()
        {
            return this.name;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal bool IsVisible()
        {
            return visible;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetReadOnly(bool value) { this.readOnly = value; }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetVisible(bool value) { this.visible = value; }
        [System.Runtime.CompilerServices.SpecialName]
        internal void SetMode(z0ZzZzlkh value) { this.mode = value; }
        [System.Runtime.CompilerServices.SpecialName]
        internal bool IsModeEnabled()
        {
            // SetMode can store a value other than the two that SetModeEnabled uses; any such
            // value also reads as enabled here.
            return mode != z0ZzZzlkh.z0zfk;
        }
    }
}
