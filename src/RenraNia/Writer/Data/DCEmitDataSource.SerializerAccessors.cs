using RenraNia.Common;
using RenraNia.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace RenraNia.Writer.Data
{
    public partial class DCEmitDataSource
    {
        /// <summary>
        /// Enabled (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ldk()
        {
            return this.Enabled;
        }

        /// <summary>
        /// CommandText (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0zfk()
        {
            return this.CommandText;
        }
    }
}
