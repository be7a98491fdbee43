/*
 * Keeps a page's selection of shape elements and its current element, and draws selection outlines
 * and points over the page. SelectElements and SelectElement change the selection, clearing it
 * when the newcomers sit under a different parent than what is already selected. DeleteSelection
 * then removes the selected elements through the first one's parent and selects that parent. The
 * selected list is not serialized and is recreated empty on demand by GetSelectedElements or
 * SelectedElements, and a copy made by z0pk starts with no selection. Each successful change ends
 * by calling the owner document's z0ldk with EventArgs.Empty.
 */
namespace RenraNia.ShapeEditor.Dom
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;

    [ComVisible(false), Serializable]
    public class ShapeDocumentPage : ShapeContainerElement
    {
        /// <summary>
        /// The current element may be null even while elements are selected; CurrentElement then
        /// falls back to the first selected one.
        /// </summary>
        private ShapeElement currentElement = null;
        /// <summary>
        /// Marked NonSerialized, so it is null after deserialization; reads go through the lazy
        /// getters that recreate it.
        /// </summary>
        [NonSerialized]
        private zzz.z0ZzZznbg selectedElements = new zzz.z0ZzZznbg();

        public ShapeDocumentPage()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ShapeElement z0pk(bool deeply)
        {
            // The copy drops both selection fields so it does not share the original's list or
            // current element; the list is recreated lazily on first use.
            ShapeDocumentPage page = (ShapeDocumentPage) base.z0pk(deeply);
            page.currentElement = null;
            page.selectedElements = null;
            return page;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0bk(zzz.z0ZzZzkvg args)
        {
            args.z0zfk(true);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool SelectElements(ShapeElementList newElements, bool clearOld)
        {
            if (newElements == null)
            {
                throw new ArgumentNullException("newElements");
            }
            // Returns false without touching the selection or calling the document when the new
            // list holds the same elements in any order, e.g. selected {A, B} and new {B, A}. Only
            // the count and membership are compared.
            if (this.GetSelectedElements().Count == newElements.Count)
            {
                bool same = true;
                foreach (ShapeElement element in newElements)
                {
                    if (!this.GetSelectedElements().Contains(element))
                    {
                        same = false;
                        break;
                    }
                }
                if (same)
                {
                    return false;
                }
            }
            // Even when the caller asks to keep the old selection, it is cleared if the first new
            // element and the first selected element have different parents.
            if (!clearOld)
            {
                if (this.GetSelectedElements().Count > 0 && newElements.Count > 0)
                {
                    if (this.GetSelectedElements()[0].Parent != newElements[0].Parent)
                    {
                        clearOld = true;
                    }
                }
            }
            if (clearOld)
            {
                // z0ldk is called on each element leaving the selection before the list is
                // emptied.
                foreach (ShapeElement element in this.GetSelectedElements())
                {
                    element.z0ldk();
                }
                this.GetSelectedElements().Clear();
                this.currentElement = null;
            }
            // Elements already selected are skipped, so z0ldk runs once for each newly added
            // element.
            foreach (ShapeElement element in newElements)
            {
                if (!this.GetSelectedElements().Contains(element))
                {
                    this.GetSelectedElements().Add(element);
                    element.z0ldk();
                }
            }
            // The first list entry becomes current; when old elements were kept, that is an older
            // member rather than one of the new elements.
            if (this.GetSelectedElements().Count > 0)
            {
                this.currentElement = this.GetSelectedElements()[0];
            }
            base.OwnerDocument.z0ldk(EventArgs.Empty);
            return true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnore]
        public ShapeElement CurrentElement
        {
            get
            {
                // Lazily picks the first selected element, so the getter returns null only when
                // nothing is selected and the field is null.
                if ((this.currentElement == null) && (this.GetSelectedElements().Count > 0))
                {
                    this.currentElement = this.GetSelectedElements()[0];
                }
                return this.currentElement;
            }
            set
            {
                // The setter neither checks nor changes the selection, so the value need not be a
                // selected element.
                this.currentElement = value;
            }
        }

        internal zzz.z0ZzZznbg GetSelectedElements()
        {
            // Creates an empty list on first use, including after deserialization or after z0pk
            // set the field to null.
            if (this.selectedElements == null)
            {
                this.selectedElements = new zzz.z0ZzZznbg();
            }
            return this.selectedElements;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlIgnore]
        public zzz.z0ZzZznbg SelectedElements
        {
            get
            {
                if (this.selectedElements == null)
                {
                    this.selectedElements = new zzz.z0ZzZznbg();
                }
                return this.selectedElements;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0ok(zzz.z0ZzZzfvg args)
        {
            // The page content is drawn first and the selection marks afterwards, only when
            // args.z0hdk() is true, so the marks appear on top.
            base.z0ok(args);
            if (args.z0hdk())
            {
                this.DrawSelection(args);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DrawSelection(zzz.z0ZzZzfvg args)
        {
            if (this.GetSelectedElements().Count == 0)
            {
                return;
            }
            // Ancestors are collected up to, but not including, this root: the page itself, or
            // z0edk().z0sdk() on the owner document when args.z0sdk() is 0 and z0edk() is
            // non-null.
            ShapeElement rootElement = this;
            if ((args.z0sdk() == 0) && (base.OwnerDocument.z0edk() != null))
            {
                rootElement = base.OwnerDocument.z0edk().z0sdk();
            }
            // A copy is reordered so the current element comes last and is drawn after the other
            // selected elements; the live list is not changed.
            ShapeElementList list2 = this.GetSelectedElements().Clone();
            list2.Remove(this.CurrentElement);
            list2.Add(this.CurrentElement);
            ShapeElementList list = new ShapeElementList();
            // Ancestors of the current element are prepended, nearest first. Example: current C
            // inside group G1 inside G2 on the page gives [G1, G2, other selected..., C]. The walk
            // also stops at a null parent.
            if (this.CurrentElement != this)
            {
                ShapeContainerElement element2 = this.CurrentElement.Parent;
                while ((element2 != null) && (element2 != rootElement))
                {
                    list.Add(element2);
                    element2 = element2.Parent;
                }
            }
            list2.InsertRange(0, list);
            foreach (ShapeElement element3 in list2)
            {
                PointF absLocation = element3.AbsLocation;
                // The outline path is translated by the element's absolute location before it is
                // drawn with SelectionBorder, and it is disposed afterwards.
                zzz.z0ZzZzcij path = element3.z0jj();
                if (path != null)
                {
                    using (Matrix matrix = new Matrix())
                    {
                        matrix.Translate(absLocation.X, absLocation.Y);
                        path.z0zfk(matrix);
                    }
                    args.z0adk().z0zfk(args.z0fdk().SelectionBorder, path);
                    path.Dispose();
                }
                // Each point is offset by the same absolute location and, before drawing, is told
                // whether its element is the current one.
                zzz.z0ZzZzavg points = element3.z0ck();
                if ((points != null) && (points.Count > 0))
                {
                    foreach (zzz.z0ZzZzdvg point in points)
                    {
                        point.z0zfk_caldavel20250110151206(element3 == this.CurrentElement);
                        args.z0ldk().z0zfk(point.z0gdk() + absLocation.X, point.z0ldk() + absLocation.Y, point, args);
                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool DeleteSelection()
        {
            // A selection made only of the page itself is never deleted; the method returns false.
            if ((this.GetSelectedElements().Count == 1) && (this.GetSelectedElements()[0] == this))
            {
                return false;
            }
            bool flag = false;
            if (this.GetSelectedElements().Count > 0)
            {
                // All selected elements are removed from the first element's parent. The selection
                // methods clear the selection when parents differ, which keeps the selected
                // elements under one parent.
                ShapeContainerElement parent = this.GetSelectedElements()[0].Parent;
                foreach (ShapeElement element in this.GetSelectedElements())
                {
                    parent.Elements.Remove(element);
                    flag = true;
                }
                this.GetSelectedElements().Clear();
                this.currentElement = null;
                // The selection was just emptied, so SelectElement cannot return early and the
                // parent becomes the sole selected element.
                this.SelectElement(parent, true);
                base.OwnerDocument.z0zfk(true);
                base.OwnerDocument.z0sdk();
                base.OwnerDocument.z0ldk(EventArgs.Empty);
                base.OwnerDocument.z0zfk(EventArgs.Empty);
            }
            return flag;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool SelectElement(ShapeElement element, bool clearOld)
        {
            // Returns false without calling the document when element is already current and is
            // the only selected one.
            if ((this.CurrentElement == element) && (this.GetSelectedElements().Count == 1))
            {
                return false;
            }
            // When keeping the old selection, it is still cleared if any selected element has
            // another parent than element. With clearOld false and something selected, a null
            // element throws NullReferenceException here.
            if (!clearOld)
            {
                foreach (ShapeElement element2 in this.GetSelectedElements())
                {
                    if (element2.Parent != element.Parent)
                    {
                        clearOld = true;
                        break;
                    }
                }
            }
            if (clearOld)
            {
                foreach (ShapeElement element3 in this.GetSelectedElements())
                {
                    element3.z0ldk();
                }
                this.GetSelectedElements().Clear();
            }
            // The previous current element gets z0ldk even if it stays selected. With clearOld
            // true, a null element leaves the selection empty and current null.
            if (this.currentElement != null)
            {
                this.currentElement.z0ldk();
            }
            this.currentElement = element;
            if (this.currentElement != null)
            {
                // z0ldk runs on the new current element only when it was not already selected.
                if (!this.GetSelectedElements().Contains(this.currentElement))
                {
                    this.GetSelectedElements().Add(element);
                    this.currentElement.z0ldk();
                }
            }
            base.OwnerDocument.z0ldk(EventArgs.Empty);
            return true;
        }
    }
}
