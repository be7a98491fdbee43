/*
 * Overrides Styles only to attach XML serialization metadata, so each list item is written as a
 * "Style" element of type ContentStyle; reading and writing pass straight through to the base.
 */
namespace RenraNia.ShapeEditor.Dom
{
    using RenraNia.Drawing;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [Serializable, ComVisible(false)]
    public partial class ShapeContentStyleContainer : ContentStyleContainer
    {
        public ShapeContentStyleContainer()
        {
        }

        /// <summary>
        /// Without this attribute, XmlSerializer would name the array items after their type and
        /// not "Style".
        /// </summary>
        [XmlArrayItem("Style", typeof(ContentStyle))]
        public override ContentStyleList Styles
        {
            get
            {
                return base.Styles;
            }
            set
            {
                base.Styles = value;
            }
        }
    }
}
