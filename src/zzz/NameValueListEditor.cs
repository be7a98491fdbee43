/*
 * Design-time editor that shows a modal dialog for editing a DCNameValueList property. EditValue
 * hands the current list to the dialog and, when the user confirms, returns a copy of the edited
 * list as the new property value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class NameValueListEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (NameValueListEditorDialog dialog = new NameValueListEditorDialog())
            {
                // The direct cast throws InvalidCastException if the property holds another type;
                // a null value passes through as null.
                dialog.InputList = (RenraNia.Common.DCNameValueList)value;
                // The editor service is fetched from provider and used without a null check, so
                // this needs a provider that supplies it.
                if ((((IWindowsFormsEditorService)provider.GetService(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wsj))).ShowDialog(dialog) == DialogResult.OK))
                {
                    // Returning a copy hands the designer a new instance, so it sees the value as
                    // changed; on cancel the original value is returned as is.
                    return dialog.InputList.CloneList();
                }
            }
            return value;
        }
    }
}
