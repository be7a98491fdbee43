/*
 * Property-grid editor that edits a DCGridLineInfo in a modal GridLineInfoDialog. EditValue passes
 * the value in (null if it is another type) and, on OK, returns a clone of the dialog's
 * GridLineInfo; otherwise it returns the original value. The dialog goes to z0ZzZzpvg.z0zfk in
 * finally.
 */
using System;
using RenraNia.Printing;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GridLineInfoUIEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            GridLineInfoDialog dialog = new GridLineInfoDialog();
            try
            {
                dialog.GridLineInfo = value as RenraNia.Printing.DCGridLineInfo;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // On OK the dialog has already written into the passed-in instance, so the
                    // clone copies those edits into a separate object.
                    return dialog.GridLineInfo.Clone();
                }
            }
            finally
            {
                if (dialog != null)
                    z0ZzZzpvg.z0zfk(dialog);
            }

            return value;
        }
    }
}
