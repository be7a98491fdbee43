/*
 * Lets a property grid edit a WatermarkInfo value through a modal watermark settings dialog.
 * GetEditStyle reports Modal so the grid offers a button that calls EditValue, which fills the
 * dialog with a new or cloned watermark and hands back the dialog's object only when the user
 * confirms.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;

namespace RenraNia.Printing
{
    /// <summary>
    /// 水印信息的UITypeEditor
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class WatermarkInfoUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (zzz.WatermarkSettingForm dlg = new zzz.WatermarkSettingForm())
            {
                while (true)
                {
                    dlg.InputInfo = value as RenraNia.Drawing.WatermarkInfo;
                    // The dialog edits a new watermark when there is no value, otherwise a clone
                    // of the value, so cancelling leaves the value untouched.
                    if (dlg.InputInfo == null)
                    {
                        dlg.InputInfo = new RenraNia.Drawing.WatermarkInfo();
                    }
                    else
                    {
                        dlg.InputInfo = dlg.InputInfo.Clone();
                    }
                    // On OK the edited object is returned as the new value, so the original
                    // instance is never modified in place.
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        return dlg.InputInfo;
                    }
                    break;

                }
            }
            // Any result other than OK reaches here and returns the incoming value unchanged.
            return value;
        }
    }
}
