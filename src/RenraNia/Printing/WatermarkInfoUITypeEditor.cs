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

        /// <summary>
        /// Only OK returns the dialog's result; closing it any other way leaves the loop and
        /// returns the original value unchanged.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (dlgWatermark dlg = new dlgWatermark())
            {
                while (true)
                {
                    dlg.InputInfo = value as RenraNia.Drawing.WatermarkInfo;
                    // The dialog starts from a new watermark when it has no output yet, otherwise
                    // from a clone of that output.
                    if (dlg.OutputInfo == null)
                    {
                        dlg.InputInfo = new RenraNia.Drawing.WatermarkInfo();
                    }
                    else
                    {
                        dlg.InputInfo = dlg.OutputInfo.Clone();
                    }
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        return dlg.OutputInfo;
                    }
                    break;

                }
            }
            return value;
        }
    }
}
