using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using RenraNia.ShapeEditor;
using RenraNia.ShapeEditor.Dom;

namespace RenraNia.Writer.Dom
{
    // The shape field's editor and frame: a double click on the field (the second press of a
    // double click, as DocumentElementEventHandler.HandleShapeInputFieldEvent reads it) opens the
    // shape edit control zzz.z0ZzZzwvg in a dialog on a copy of the field's shapes (z0jb); OK
    // gives the field the shapes drawn.
    public partial class XTextShapeInputFieldElement
    {
        private ShapeDocument _ShapeDocument = null;

        /// <summary>
        /// The shapes of the field, as its editor left them; null before the first edit. The
        /// document's XML keeps them; the shapes set (read with the document) get their parent
        /// and document through the hook after reading.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public ShapeDocument ShapeDocument
        {
            get { return this._ShapeDocument; }
            set
            {
                this._ShapeDocument = value;
                if (value != null)
                {
                    value.z0yk(ShapeFileFormat.Xml);
                }
            }
        }

        /// <summary>
        /// Opens the shape editor on a copy of the field's shapes in a dialog over the editor
        /// control; OK puts the shapes drawn into the field, which is then modified and
        /// repainted. The event counts as handled either way.
        /// </summary>
        public virtual void z0jb(DocumentEventArgs args)
        {
            if (args != null)
            {
                args.Handled = true;
            }
            ShapeDocument document = CopyShapes(this._ShapeDocument);
            using (Form dialog = new Form())
            using (zzz.z0ZzZzwvg editor = new zzz.z0ZzZzwvg())
            {
                dialog.Text = this.ID ?? this.GetType().Name;
                dialog.ClientSize = new Size(640, 480);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                ToolStrip tools = new ToolStrip();
                AddTool(tools, editor, "Select", null);
                AddTool(tools, editor, "Rectangle", typeof(ShapeRectangleElement));
                AddTool(tools, editor, "Ellipse", typeof(ShapeEllipseElement));
                AddTool(tools, editor, "Line", typeof(ShapeLineElement));
                AddTool(tools, editor, "Polygon", typeof(ShapePolygonElement));
                AddTool(tools, editor, "Polyline", typeof(ShapeLinesElement));
                AddTool(tools, editor, "Wire label", typeof(ShapeWireLabelElement));
                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.Dock = DockStyle.Bottom;
                buttons.FlowDirection = FlowDirection.RightToLeft;
                buttons.AutoSize = true;
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                editor.Dock = DockStyle.Fill;
                dialog.Controls.Add(editor);
                dialog.Controls.Add(tools);
                dialog.Controls.Add(buttons);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                editor.z0zfk(document);
                Control owner = this.WriterControl;
                DialogResult result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                editor.z0zfk((ShapeEditTool) null);
                editor.z0zfk((ShapeDocument) null);
                if (result != DialogResult.OK)
                {
                    return;
                }
            }
            this._ShapeDocument = document;
            this.InvalidateView();
            this.UpdateContentVersion();
            if (this.OwnerDocument != null)
            {
                this.OwnerDocument.Modified = true;
            }
        }

        /// <summary>
        /// Whether the field shows its selection frame: it is the one element selected.
        /// </summary>
        internal new bool z0ldk()
        {
            return this.OwnerDocument != null && this.OwnerDocument.SingleSelectedElement == this;
        }

        /// <summary>
        /// The selection frame of the field in its own coordinates (document units); a drag
        /// of its left or right handles sets the field's width (SpecifyWidth).
        /// </summary>
        internal zzz.SelectionFrame z0gdk()
        {
            zzz.SelectionFrame frame = new zzz.SelectionFrame();
            frame.HandlesInside = true;
            frame.ResizeMode = RenraNia.WinForms.ResizeableType.Width;
            frame.Bounds = new Rectangle(0, 0, (int) this.Width, (int) this.Height);
            return frame;
        }

        /// <summary>
        /// The handle of the selection frame at a point relative to the field.
        /// </summary>
        internal zzz.z0ZzZzxph z0zfk(float x, float y)
        {
            return this.z0gdk().HitTest((int) x, (int) y);
        }

        /// <summary>
        /// Drags a handle of the selection frame with the mouse (the view's tracker); the width
        /// it gives becomes the field's SpecifyWidth.
        /// </summary>
        internal void z0zfk(zzz.z0ZzZzxph handle)
        {
            zzz.z0ZzZzarj view = this.z0rdk();
            if (view == null || this.OwnerDocument == null)
            {
                return;
            }
            zzz.z0ZzZzmmh tracker = new zzz.z0ZzZzmmh(view);
            tracker.z0ldk(handle);
            tracker.z0zfk(this);
            if (!tracker.z0tdk())
            {
                return;
            }
            Size offset = tracker.z0ddk();
            float dx = this.OwnerDocument.PixelToDocumentUnit(offset.Width);
            Rectangle bounds = zzz.SelectionFrame.ResizeRectangle((int) dx, 0, handle, new Rectangle(0, 0, (int) this.Width, (int) this.Height));
            if (bounds.Width <= 0 || bounds.Width == (int) this.Width)
            {
                return;
            }
            this.SpecifyWidth = bounds.Width;
            this.OwnerDocument.Modified = true;
            this.EditorRefreshView();
        }

        /// <summary>
        /// A tool button of the editor dialog; a null element type is the selection mode.
        /// </summary>
        private static void AddTool(ToolStrip tools, zzz.z0ZzZzwvg editor, string text, Type elementType)
        {
            tools.Items.Add(text, null, delegate
            {
                ShapeEditTool tool = null;
                if (elementType == typeof(ShapeLineElement))
                {
                    tool = new LineShapeTool();
                }
                else if (elementType == typeof(ShapePolygonElement))
                {
                    tool = new zzz.PolygonCreationTool();
                }
                else if (elementType == typeof(ShapeLinesElement))
                {
                    tool = new zzz.z0ZzZzobg();
                }
                else if (elementType == typeof(ShapeWireLabelElement))
                {
                    tool = new zzz.z0ZzZzbbg();
                }
                else if (elementType == typeof(ShapeEllipseElement))
                {
                    tool = new EllipseShapeTool();
                }
                else if (elementType != null)
                {
                    tool = new RectangleShapeTool();
                }
                if (tool != null)
                {
                    tool.ElementType = elementType;
                }
                editor.z0zfk(tool);
            });
        }

        /// <summary>
        /// A copy of shapes through their XML form (ShapeDocumentSerializer), so that a cancelled
        /// edit leaves the field's shapes as they were; a new page of 6 by 4 inches when the field
        /// has none yet.
        /// </summary>
        private static ShapeDocument CopyShapes(ShapeDocument shapes)
        {
            if (shapes == null)
            {
                ShapeDocument document = new ShapeDocument();
                document.z0zk(new RectangleF(0, 0, 1800, 1200));
                return document;
            }
            zzz.ShapeDocumentSerializer serializer = new zzz.ShapeDocumentSerializer();
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, shapes);
            using (XmlReader reader = XmlReader.Create(new StringReader(writer.ToString())))
            {
                return (ShapeDocument) serializer.Deserialize(reader);
            }
        }
    }
}
