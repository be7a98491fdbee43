using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer.Data;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 读取知识库条目模板内容的事件参数接口
    /// </summary>
    [Guid("CA6E0A8B-FA94-4239-996E-5E757B4302F8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IKBEntryLoadTemplateContentEventArgs
    {
        /// <summary>
        /// 是否读取到了内容
        /// </summary>
        [DispId(1)]
        bool Result { get; set; }
        /// <summary>
        /// 模板内容
        /// </summary>
        [DispId(2)]
        byte[] Content { get; set; }
        /// <summary>
        /// 知识库条目
        /// </summary>
        [DispId(3)]
        KBEntry Entry { get; }
        /// <summary>
        /// 内容的格式
        /// </summary>
        [DispId(4)]
        string Format { get; set; }
    }
}
