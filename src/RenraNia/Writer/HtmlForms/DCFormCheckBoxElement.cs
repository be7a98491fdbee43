/*
 * Declares the concrete, sealed check box group form element. Its constructor passes an
 * XTextCheckBoxElement to the base, and the parameterless one leaves every field at its default.
 */
namespace RenraNia.Writer.HtmlForms
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable, ComVisible(false)]
    public sealed class DCFormCheckBoxElement : DCFormCheckBoxElementBase
    {
        public DCFormCheckBoxElement(XTextCheckBoxElement element) : base(element)
        {
        }

        public DCFormCheckBoxElement()
        {
        }
    }
}
