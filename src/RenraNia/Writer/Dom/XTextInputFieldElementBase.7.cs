using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextInputFieldElementBase
    {
        private string _z0oij = null;
        /// <summary>
        /// Text value the storage formats keep under the attribute key z0oij
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string z0cdk()
        {
            return this._z0oij;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0oij
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this._z0oij = value;
        }

        private string _z0jik = null;
        /// <summary>
        /// Text value the storage formats keep under the attribute key z0jik
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string z0ydk()
        {
            return this._z0jik;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0jik
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(string value)
        {
            this._z0jik = value;
        }

        /// <summary>
        /// Set how the content is hidden when viewed, kept under the attribute key z0fgj; the field
        /// kinds that read it through here have no such setting (their z0qsk() answers None), so it is not kept
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(int value)
        {
        }

        private int _z0kdj = (int)DCBooleanValue.Inherit;
        /// <summary>
        /// The three-state value (a DCBooleanValue number, Inherit when not set) the storage formats keep
        /// under the attribute key z0kdj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new int z0ndk()
        {
            return this._z0kdj;
        }

        /// <summary>
        /// Set the three-state value kept under the attribute key z0kdj (the field base's z0ldk(int) is its
        /// border state)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0ldk(int value)
        {
            this._z0kdj = value;
        }

        /// <summary>
        /// TabStop as the storage formats write it under the attribute key z0bmj: an input field's own
        /// setting, true for the field kinds that have none (z0zfk(bool) sets it)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0hsk()
        {
            XTextInputFieldElement field = this as XTextInputFieldElement;
            return field == null || field.TabStop != DCBooleanValue.False;
        }
    }
}
