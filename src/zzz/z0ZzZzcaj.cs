using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// 数据绑定上下文。Carries the settings of one data-binding walk (z0ZzZzgej.z0xn) down the
    /// element tree and gathers what the walk did: the elements that took a value and, in
    /// detection mode, the bound values that differ from the document.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class z0ZzZzcaj
    {
        private bool _z0jdk = false;
        private bool _z0sdk = false;
        private string[] _z0kdk = null;
        private object _z0fdk = null;
        private XTextElementList _z0gdk = null;
        private XTextElementList _z0ddk = null;
        private DetectResultForValueBindingModifiedList _z0hdk = null;

        public z0ZzZzcaj()
        {
        }

        /// <summary>
        /// Set by z0zfk(bool). While true, a binder that sets a value does not invalidate the
        /// element's view.
        /// </summary>
        public bool z0jdk()
        {
            return _z0jdk;
        }

        public void z0zfk(bool p0)
        {
            _z0jdk = p0;
        }

        /// <summary>
        /// Detection mode, set by z0ldk(bool): binders record differences through
        /// z0zfk(DetectResultForValueBindingModified) and change nothing.
        /// </summary>
        public bool z0sdk()
        {
            return _z0sdk;
        }

        public void z0ldk(bool p0)
        {
            _z0sdk = p0;
        }

        /// <summary>
        /// Names of the data sources this walk accepts; null or empty accepts every source.
        /// </summary>
        public string[] z0kdk()
        {
            return _z0kdk;
        }

        public void z0zfk(string[] p0)
        {
            _z0kdk = p0;
        }

        /// <summary>
        /// The current data item (a table row's node). Once set, every data source is accepted.
        /// </summary>
        public object z0fdk()
        {
            return _z0fdk;
        }

        public void z0zfk(object p0)
        {
            _z0fdk = p0;
        }

        /// <summary>
        /// The elements to walk instead of a container's own children; null walks the children.
        /// </summary>
        public XTextElementList z0gdk()
        {
            return _z0gdk;
        }

        public void z0zfk(XTextElementList p0)
        {
            _z0gdk = p0;
        }

        /// <summary>
        /// The elements that took a value during the walk, in the order they were bound; null
        /// until the first one.
        /// </summary>
        public XTextElementList z0ddk()
        {
            return _z0ddk;
        }

        public void z0zfk(XTextElement p0)
        {
            if (_z0ddk == null)
            {
                _z0ddk = new XTextElementList();
            }
            _z0ddk.Add(p0);
        }

        /// <summary>
        /// The differences found in detection mode; null until the first one.
        /// </summary>
        public DetectResultForValueBindingModifiedList z0hdk()
        {
            return _z0hdk;
        }

        public void z0zfk(DetectResultForValueBindingModified p0)
        {
            if (_z0hdk == null)
            {
                _z0hdk = new DetectResultForValueBindingModifiedList();
            }
            _z0hdk.Add(p0);
        }
    }
}
