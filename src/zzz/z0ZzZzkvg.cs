/*
 * A mutable holder for label editing state: content style, document, a WinForms control, two
 * strings, a flag, bounds, a LabelEditorControlType and the target element. Each value lives in
 * one field with a getter and a setter. The overload names overlap, so which field is written
 * depends on the argument type and method name.
 */
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;
using System.Windows.Forms;
namespace zzz
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzkvg
	{
		private RenraNia.Drawing.ContentStyle contentStyle;
		public RenraNia.Drawing.ContentStyle z0fdk()
		{
			return contentStyle;
		}
		public void z0zfk(RenraNia.Drawing.ContentStyle value)
		{
			contentStyle = value;
		}

		private RenraNia.ShapeEditor.Dom.ShapeDocument document;
		public RenraNia.ShapeEditor.Dom.ShapeDocument z0ddk()
		{
			return document;
		}
		public void z0zfk(RenraNia.ShapeEditor.Dom.ShapeDocument value)
		{
			document = value;
		}

		private System.Windows.Forms.Control control;
		public System.Windows.Forms.Control z0jdk()
		{
			return control;
		}
		public void z0zfk(System.Windows.Forms.Control value)
		{
			control=value;
		}

		/// <summary>
		/// Set by z0ldk(string) and read by z0ldk(); this is separate from extraText, which
		/// z0zfk(string) writes.
		/// </summary>
		private string text;
		public string z0ldk()
		{
			return text;
		}
		public void z0ldk(string value)
		{
			text = value;
		}

		/// <summary>
		/// z0zfk(bool) is internal and z0ldk(bool) is public; both write this flag, which is read
		/// through z0hdk.
		/// </summary>
		private bool flag;
		internal void z0zfk(bool value)
		{
			flag=value;
		}
		public void z0ldk(bool value)
		{
			flag = value;
		}
		public bool z0hdk()
		{
			return flag;
		}

		/// <summary>
		/// Written by z0zfk(RectangleF) and read by z0sdk.
		/// </summary>
		private System.Drawing.RectangleF bounds;
		public void z0zfk(System.Drawing.RectangleF value)
		{
			bounds=value;
		}
		public System.Drawing.RectangleF z0sdk()
		{
			return bounds;
		}

		private RenraNia.ShapeEditor.Dom.LabelEditorControlType controlType;
		public RenraNia.ShapeEditor.Dom.LabelEditorControlType z0gdk()
		{
			return controlType;
		}
		public void z0zfk(RenraNia.ShapeEditor.Dom.LabelEditorControlType value)
		{
			controlType=value;
		}

		private RenraNia.ShapeEditor.Dom.ShapeElement element;
		public RenraNia.ShapeEditor.Dom.ShapeElement z0zfk()
		{
			return element;
		}
		public void z0zfk(RenraNia.ShapeEditor.Dom.ShapeElement value)
		{
			element=value;
		}


        /// <summary>
        /// A second string, kept apart from text and set by z0zfk(string); calling the wrong
        /// one-argument overload writes the other field.
        /// </summary>
        private string extraText;
        public void z0zfk(string value)
        {
            extraText = value;
        }
        public string z0kdk()
        {
            return extraText;
        }
    }
}
