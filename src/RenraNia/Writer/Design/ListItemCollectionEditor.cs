/*
 * Property-grid editor that opens ListItemCollectionDialog modally on the current value; it
 * returns the dialog's collection on OK and otherwise the value it was given.
 */
namespace RenraNia.Writer.Design
{
    using RenraNia.Writer.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using zzz;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ListItemCollectionEditor : UITypeEditor
    {
        public ListItemCollectionEditor()
        {
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            ListItemCollectionDialog dlg = new ListItemCollectionDialog();
            try
            {
                // A value that is not a ListItemCollection becomes null here, so the dialog starts
                // empty and OK yields a new collection. For an existing collection, OK returns
                // that same instance, rewritten in place.
                dlg.SetListItems(value as ListItemCollection);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return dlg.GetListItems();
                }
            }
            finally
            {
                // The dialog is handed to z0ZzZzpvg.z0zfk whether or not it closed with OK.
                if (dlg != null)
                    z0ZzZzpvg.z0zfk(dlg);
            }
            return value;
        }
    }
}
