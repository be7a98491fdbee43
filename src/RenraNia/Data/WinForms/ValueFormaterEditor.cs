using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RenraNia.Data.WinForms
{
    /// <summary>
    /// 数据格式化器的属性编辑器：用 dlgFormatDesigner 对话框编辑
    /// </summary>
    [ComVisible(false)]
    public class ValueFormaterEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            ValueFormater formater = value as ValueFormater;
            formater = formater == null ? new ValueFormater() : formater.Clone();
            IWin32Window owner = null;
            if (provider != null)
            {
                IUIService ui = (IUIService)provider.GetService(typeof(IUIService));
                if (ui != null)
                {
                    owner = ui.GetDialogOwnerWindow();
                }
            }
            if (ValueFormater.ShowEditorDialog(owner, ref formater))
            {
                return formater;
            }
            return value;
        }
    }
}
