/*
 * Lets a property grid edit a DCGridLineInfo through a modal DCGridLineSettingForm. EditValue
 * loads the current value into the form and shows it, then hands back a clone of the form's result
 * only when the user confirms with OK; any other result returns the incoming value unchanged. The
 * form is passed to z0ZzZzpvg.z0zfk in finally, even if showing it throws.
 */
using System;

namespace RenraNia.Printing
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCGridLineInfoForPageSettingsUIEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override System.Object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {
            zzz.DCGridLineSettingForm dialog = new zzz.DCGridLineSettingForm();
            try
            {
                // A value that is not a DCGridLineInfo arrives here as null.
                dialog.SetGridLineInfo(value as DCGridLineInfo);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only OK returns a new value: the result of z0qdk on the object returned by
                    // GetGridLineInfo.
                    return dialog.GetGridLineInfo().Clone();
                }
            }
            finally
            {
                if (dialog != null)
                    zzz.z0ZzZzpvg.z0zfk(dialog);
            }

            return value;
        }
    }
}
