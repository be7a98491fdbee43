/*
 * Holds nine boolean switches and one text encoding used while processing documents, kept as plain
 * serializable fields. They are read through parameterless methods and written through
 * one-argument methods. No method validates input or reacts to a change; a setter only stores its
 * argument.
 */
using System;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 文档处理使用的选项
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzmsj
    {
        /// <summary>
        /// Every bool starts false and the encoding starts null, since nothing here assigns other
        /// defaults. A caller that needs an encoding must set one.
        /// </summary>
        private bool _Option1;
        private bool _Option2;
        private bool _Option3;
        /// <summary>
        /// Stored exactly as given; null is accepted and z0fdk() returns it unchanged.
        /// </summary>
        private System.Text.Encoding _Encoding;
        private bool _Option4;
        private bool _Option5;
        private bool _Option6;
        private bool _Option7;
        private bool _Option8;
        private bool _Option9;

        public bool z0zfk()
        {
            return this._Option3;
        }

        public void z0zfk(bool value)
        {
            this._Option3 = value;
        }

        public bool z0ldk()
        {
            return this._Option6;
        }

        public void z0ldk(bool value)
        {
            this._Option7 = value;
        }

        public void z0kdk(bool value)
        {
            this._Option6 = value;
        }

        public bool z0kdk()
        {
            return this._Option8;
        }

        public bool z0jdk()
        {
            return this._Option7;
        }

        public void z0jdk(bool value)
        {
            this._Option2 = value;
        }

        /// <summary>
        /// Virtual, as is z0ddk(bool), so a subclass can change how _Option9 is read or written.
        /// Every other accessor is non-virtual.
        /// </summary>
        public virtual bool z0hdk()
        {
            return this._Option9;
        }

        public void z0hdk(bool value)
        {
            this._Option4 = value;
        }

        public bool z0gdk()
        {
            return this._Option2;
        }

        public System.Text.Encoding z0fdk()
        {
            return this._Encoding;
        }

        public void z0gdk(bool value)
        {
            this._Option5 = value;
        }

        public void z0zfk(System.Text.Encoding value)
        {
            this._Encoding = value;
        }

        public bool z0ddk()
        {
            return this._Option4;
        }

        public bool z0sdk()
        {
            return this._Option1;
        }

        public void z0fdk(bool value)
        {
            this._Option1 = value;
        }

        public virtual void z0ddk(bool value)
        {
            this._Option9 = value;
        }

        public bool z0adk()
        {
            return this._Option5;
        }

        public void z0sdk(bool value)
        {
            this._Option8 = value;
        }
    }
}
