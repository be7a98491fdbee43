/*
 * Property-grid editor that lets the user pick a list source in DataSourceSelectorForm. The form
 * edits a copy of the current ListSourceInfo, which is returned only when the form closes with OK.
 */
namespace RenraNia.Writer.Design
{
    using RenraNia.Writer.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using zzz;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class ListSourceInfoEditor : UITypeEditor
    {
        public ListSourceInfoEditor()
        {
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            ListSourceInfo info;
            bool flag;
            DataSourceSelectorForm eej = new DataSourceSelectorForm();
            try
            {
                info = value as ListSourceInfo;
                if (info == null)
                {
                    info = new ListSourceInfo();
                }
                else
                {
                    // Editing a clone leaves the original untouched if the form is cancelled; on
                    // OK the clone, or the new instance when none was given, replaces value.
                    info = info.Clone();
                }
                eej.ListSource = info;
                flag = eej.ShowDialog() == DialogResult.OK;
                if (flag)
                {
                    value = info;
                }
            }
            finally
            {
                // The form is passed to z0ZzZzpvg.z0zfk on every path, including a cancel.
                if (eej != null)
                    z0ZzZzpvg.z0zfk(eej);
            }
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
    }
}
