using RenraNia.Common;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Xml.Serialization;
using System;

namespace RenraNia.Writer.Dom
{
    public partial class SubDocumentSettings
    {
        /// <summary>
        /// EnablePermission (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ddk()
        {
            return this.EnablePermission;
        }

        /// <summary>
        /// SubDocumentSpacing (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0fdk()
        {
            return this.SubDocumentSpacing;
        }

        /// <summary>
        /// AllowSave (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0hdk()
        {
            return this.AllowSave;
        }

        /// <summary>
        /// Readonly (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0jdk()
        {
            return this.Readonly;
        }

        /// <summary>
        /// NewPage (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ldk()
        {
            return this.NewPage;
        }

        /// <summary>
        /// Locked (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0zfk()
        {
            return this.Locked;
        }
    }
}
