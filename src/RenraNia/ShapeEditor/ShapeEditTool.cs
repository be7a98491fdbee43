/*
 * Base class for editor tools. The code using the tool sets Document, ContentStyle, Container,
 * EditControl and ElementType, and subclasses read them through the internal Get methods, which
 * return the same fields as the public properties. The key and mouse handlers return
 * z0ZzZztbg.None by default, so a tool overrides only the events it handles. Creation tools
 * override OnMouseDown and put their new element in CreatedElement. Nothing here checks that the
 * fields are set before events arrive.
 */
namespace RenraNia.ShapeEditor
{
    using RenraNia.Drawing;
    using RenraNia.ShapeEditor.Dom;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using zzz;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ShapeEditTool
    {
        /// <summary>
        /// These are plain fields with no validation or change notification.
        /// </summary>
        private ShapeContainerElement container;
        private z0ZzZzwvg editControl;
        private System.Type elementType;
        private bool active;
        /// <summary>
        /// A subclass fills this after a successful gesture; this class never clears it.
        /// </summary>
        private ShapeElement createdElement;
        private ShapeDocument document;
        private ContentStyle contentStyle;

        public ShapeDocument Document
        {
            get
            {
                return this.document;
            }
            set
            {
                this.document = value;
            }
        }

        internal ShapeDocument GetDocument()
        {
            return this.document;
        }

        public ContentStyle ContentStyle
        {
            get
            {
                return this.contentStyle;
            }
            set
            {
                this.contentStyle = value;
            }
        }

        internal ContentStyle GetContentStyle()
        {
            return this.contentStyle;
        }

        public ShapeElement CreatedElement
        {
            get
            {
                return this.createdElement;
            }
            set
            {
                this.createdElement = value;
            }
        }

        /// <summary>
        /// Active is only a flag here; Deactivate clears it, and nothing in this class sets it to
        /// true.
        /// </summary>
        public bool Active
        {
            get
            {
                return this.active;
            }
            set
            {
                this.active = value;
            }
        }

        public System.Type ElementType
        {
            get
            {
                return this.elementType;
            }
            set
            {
                this.elementType = value;
            }
        }

        internal System.Type GetElementType()
        {
            return this.elementType;
        }

        /// <summary>
        /// Writes the same field as the ElementType setter.
        /// </summary>
        internal void SetElementType(System.Type type)
        {
            this.elementType = type;
        }

        public ShapeContainerElement Container
        {
            get
            {
                return this.container;
            }
            set
            {
                this.container = value;
            }
        }

        internal ShapeContainerElement GetContainer()
        {
            return this.container;
        }

        public z0ZzZzwvg EditControl
        {
            get
            {
                return this.editControl;
            }
            set
            {
                this.editControl = value;
            }
        }

        internal z0ZzZzwvg GetEditControl()
        {
            return this.editControl;
        }

        public virtual ShapeElement CreateElement()
        {
            // Activator.CreateInstance needs a public parameterless constructor on ElementType. A
            // null type throws ArgumentNullException, and a type that is not a ShapeElement throws
            // InvalidCastException at the cast. This version sets neither Parent nor
            // OwnerDocument, unlike the line and rectangle overrides.
            return (ShapeElement) Activator.CreateInstance(this.GetElementType());
        }

        public virtual z0ZzZztbg OnKeyDown(KeyEventArgs args)
        {
            // The default handlers do nothing and return None; the creation tools' OnMouseDown
            // overrides return Cancel or Complete instead.
            return z0ZzZztbg.None;
        }

        public virtual z0ZzZztbg OnKeyUp(KeyEventArgs args)
        {
            return z0ZzZztbg.None;
        }

        public virtual z0ZzZztbg OnKeyPress(KeyPressEventArgs args)
        {
            return z0ZzZztbg.None;
        }

        public virtual z0ZzZztbg OnMouseMove(z0ZzZzhvg args)
        {
            return z0ZzZztbg.None;
        }

        public virtual z0ZzZztbg OnMouseDown(z0ZzZzhvg args)
        {
            return z0ZzZztbg.None;
        }

        public virtual z0ZzZztbg OnMouseUp(z0ZzZzhvg args)
        {
            return z0ZzZztbg.None;
        }

        public virtual void Deactivate()
        {
            // An override that does not call this base version leaves Active true.
            this.Active = false;
        }
    }
}
