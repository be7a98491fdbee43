using System;
using System.Reflection;
using zzz;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The members of the service page executer that the commands ask under their short names.
    /// </summary>
    public partial class WebWriterControlServicePageExecuter
    {
        /// <summary>
        /// 调用本执行器的宿主程序集（与本程序集相同时为空）
        /// </summary>
        internal Assembly z0odk
        {
            get { return _VSDesignerPackageAssembly; }
        }

        /// <summary>
        /// 服务文件的版本时刻
        /// </summary>
        internal static DateTime z0gdk
        {
            get { return new DateTime(FileVersionTicks); }
        }

        /// <summary>
        /// 指定的调试输出目录
        /// </summary>
        internal static string z0hdk
        {
            get { return _SpecialDebugDirectory; }
            set { _SpecialDebugDirectory = value; }
        }

        /// <summary>
        /// 默认的草稿目录
        /// </summary>
        internal static string z0rdk
        {
            get { return _DefaultDraftDirectory; }
        }

        private int _ResultCode = 0;

        /// <summary>
        /// 记录命令的结果代码
        /// </summary>
        internal void z0zfk(int code)
        {
            _ResultCode = code;
        }

        /// <summary>
        /// 为请求创建控件对象：使用客户端上传的控件选项和本执行器的列表项事件
        /// </summary>
        /// <param name="host">服务器端主机</param>
        /// <param name="controlID">控件编号</param>
        internal z0ZzZzabk z0zfk(WebServerHost host, string controlID)
        {
            z0ZzZzabk result = new z0ZzZzabk();
            result.z0vdk = controlID;
            result.z0lsk = EventQueryListItems;
            ServicePageOptions options = GetClientOptions(host);
            result.z0ldk(options == null || options.ControlOptions == null ? new WebWriterControlOptions() : options.ControlOptions);
            return result;
        }
    }
}
