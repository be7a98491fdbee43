/*
 * A modal property-grid editor that lets the user pick an event name for the edited object. It
 * reflects over the object's runtime type to collect the names of all public and non-public
 * instance events, fills and sorts the list returned by z0ldk() on a z0ZzZzrmj dialog, and passes
 * in the current value. It returns the dialog's z0kdk() result only when the user confirms with
 * OK. In every other case it returns the original value unchanged: a null instance, a type with no
 * events, or a cancelled dialog.
 */
namespace zzz
{
    /// <summary>
    /// 专用的事件编辑器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class EventNameEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public EventNameEditor()
        {
        }
        /// <summary>
        /// 获得编辑器的显示模式。
        /// </summary>
        /// <param name="context">context</param>
        /// <returns>模式</returns>
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(
            System.ComponentModel.ITypeDescriptorContext context)
        {
            // 模态显示
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// 编辑数值。
        /// </summary>
        /// <param name="context">上下文对象。</param>
        /// <param name="provider">服务提供接口。</param>
        /// <param name="Value">原始数值</param>
        /// <returns>编辑过的值。</returns>
        public override object EditValue(
            System.ComponentModel.ITypeDescriptorContext context,
            System.IServiceProvider provider,
            object Value)
        {
            // Without an instance there is no type to reflect over, so the incoming value goes
            // back untouched.
            if (context.Instance == null)
            {
                return Value;
            }
            // 获得类型对象
            System.Type type
                = context.Instance.GetType();
            // 获得类型中的事件列表。
            System.Reflection.EventInfo[] events
                = type.GetEvents(System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.IgnoreCase
                | System.Reflection.BindingFlags.Instance);
            // 是否没有事件。
            bool fnull
                = events == null || events.Length == 0;
            // The dialog appears only when at least one event was found; an empty array falls
            // through to the final return.
            if (fnull == false)
            {
                using (z0ZzZzrmj form = new global::zzz.z0ZzZzrmj())
                {
                    // 获得事件对象的名称数组，这将是一个字符串数组，因为希望可以通过
                    // 文本值设置某种数值。
                    foreach (System.Reflection.EventInfo eItem in events)
                    {
                        form.z0ldk().Add(eItem.Name);
                    }//foreach( System.Reflection.EventInfo eItem in events )
                    // The names are sorted before the current value is loaded. Value is cast
                    // directly to string, so it must be a string or null.
                    form.z0ldk().Sort();
                    // 将编辑的值装入窗体上。
                    form.z0ldk((string)Value);
                    // 显示窗体
                    System.Windows.Forms.DialogResult result
                        = form.ShowDialog();
                    // Any result other than OK drops to the final return, and the using block
                    // disposes the form on both paths.
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        return form.z0kdk();
                    }
                }
            }//if( fnull == false )
            // Reached when there are no events or the dialog was not confirmed.
            return Value;
        }//public override object EditValue(...)
    }//public class EventNameEditor : UITypeEditor
}
