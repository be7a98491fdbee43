using System.ComponentModel;
using RenraNia.Drawing;
using RenraNia.Writer.Security;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing;
using System.Text;
using System;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// JavaScriptTextForWebClient (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0awk()
        {
            return this.JavaScriptTextForWebClient;
        }

        /// <summary>
        /// DataEncryptProviderName (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0wwk()
        {
            return this.DataEncryptProviderName;
        }

        /// <summary>
        /// MotherTemplate (the XML serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MotherTemplateInfo z0yqk()
        {
            return this.MotherTemplate;
        }
    }
}
