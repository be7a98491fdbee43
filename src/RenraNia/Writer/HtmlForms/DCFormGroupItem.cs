/*
 * Holds one item of a group as a list of child form elements. The ChildNodes getter never returns
 * null. DeepClone gives an independent copy of the whole subtree.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Writer.HtmlForms
{
	[Serializable]
    [ComVisible(false)]
    public class DCFormGroupItem
	{
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DCFormGroupItem DeepClone()
        {
            DCFormGroupItem tempItem = new DCFormGroupItem();
            // If the source list is null, the clone keeps the empty list created by its field
            // initializer.
            if ( this.m_cache != null )
            {
                tempItem.m_cache = new DCFormElementList();
                foreach (DCFormElement current in this.m_cache)
                {
                    // CloneElement(true) clones each child fully, so the copy shares no element
                    // instances with the source.
                    tempItem.m_cache.Add(current.CloneElement(true));
                }
            }
            return tempItem;
        }

        private DCFormElementList m_cache = new DCFormElementList();
        public DCFormGroupItem()
        {
        }

        /// <summary>
        /// These XmlArrayItem attributes map each XML element name (Label, Button, Input, and so
        /// on) to its concrete element type, so XmlSerializer can read the list back.
        /// </summary>
        [XmlArrayItem("Label", typeof(DCFormLabelElement))]
        [XmlArrayItem("Button", typeof(DCFormButtonElement))]
        [XmlArrayItem("Checkbox", typeof(DCFormCheckBoxElement))]
        [XmlArrayItem("Radio", typeof(DCFormRadioElement))]
        [XmlArrayItem("Input", typeof(DCFormInputElement))]
        [DefaultValue(null)]
        [XmlArrayItem("Group", typeof(DCFormGroupElement))]
        [XmlArrayItem("Image", typeof(DCFormImageElement))]
        public DCFormElementList ChildNodes
        {
            get
            {
                // The setter accepts null, and the getter replaces a null list with an empty one
                // on first read.
                if ( this.m_cache == null )
                {
                    this.m_cache = new DCFormElementList();
                }
                return this.m_cache;
            }
            set
            {
                this.m_cache = value;
            }
        }
    }
}
