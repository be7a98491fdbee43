using System;

using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
#pragma warning disable 1591
namespace RenraNia.Writer.Dom
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class TempClassForSer20200817
    {
        private byte[] kBField;
        
        [System.Xml.Serialization.XmlElementAttribute("KB", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] KB {
            get {
                return this.kBField;
            }
            set {
                this.kBField = value;
            }
        }
    }
}

#pragma warning restore 1591
