/*
 * Holds the options of a shape document, currently one group of view options. The ViewOptions
 * getter rebuilds the group whenever it is null, so callers can read it without a null check even
 * after it has been set to null.
 */
namespace RenraNia.ShapeEditor
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable, ComVisible(false)]
    public class ShapeDocumentOptions
    {
        private ShapeDocumentViewOptions viewOptions = new ShapeDocumentViewOptions();

        public ShapeDocumentOptions()
        {
        }

        public ShapeDocumentViewOptions ViewOptions
        {
            get
            {
                // Recreates default view options if the setter stored null, so the getter never
                // returns null.
                if (this.viewOptions == null)
                {
                    this.viewOptions = new ShapeDocumentViewOptions();
                }
                return this.viewOptions;
            }
            set
            {
                this.viewOptions = value;
            }
        }
    }
}
