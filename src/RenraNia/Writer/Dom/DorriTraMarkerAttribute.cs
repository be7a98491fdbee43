using System;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Marks an element type with the name of the feature it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DorriTraMarkerAttribute : Attribute
    {
        private readonly string _Name;

        /// <summary>
        /// Initialize object
        /// </summary>
        /// <param name="name">Name of the feature</param>
        public DorriTraMarkerAttribute(string name)
        {
            this._Name = name;
        }

        /// <summary>
        /// Name of the feature
        /// </summary>
        public string Name
        {
            get { return this._Name; }
        }
    }
}
