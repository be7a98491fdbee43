using System.ComponentModel;

namespace RenraNia.WinForms.Forms
{
    /// <summary>
    /// frmColorPicker 的资源管理器：从 frmColorPicker.resx 读取并应用窗体的资源
    /// </summary>
    internal sealed class FormResourceManager : ComponentResourceManager
    {
        /// <summary>
        /// 建立 frmColorPicker 的资源管理器
        /// </summary>
        public FormResourceManager()
            : base(typeof(frmColorPicker))
        {
        }
    }
}
