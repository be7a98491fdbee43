using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextContainerElement
    {
        private string _Name = null;
        /// <summary>
        /// Name of the container (the XML serializers write and read it under z0ZzZzexg.z0hak, after ID)
        /// </summary>
        [DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
    }
}
