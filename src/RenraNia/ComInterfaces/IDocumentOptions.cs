using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer;
namespace RenraNia.ComInterfaces
{
     /// <summary>
     ///  文档选项设置
     /// </summary>
     [Guid("71B9BF56-ABD2-441E-A401-0F36367A01AE")]
     [InterfaceType(ComInterfaceType.InterfaceIsDual)]
     [ComVisible(true)]
     [EditorBrowsable(EditorBrowsableState.Never)]
     [Browsable(false)]
     public interface IDocumentOptions
     {
         /// <summary>
         /// 行为选项
         /// </summary>
         [DispId(2)]
         DocumentBehaviorOptions BehaviorOptions { get; set; }
         /// <summary>
         /// 编辑选项
         /// </summary>
         [DispId(3)]
         DocumentEditOptions EditOptions { get; set; }
         /// <summary>
         /// 安全选项
         /// </summary>
         [DispId(4)]
         RenraNia.Writer.Security.DocumentSecurityOptions SecurityOptions { get; set; }
         /// <summary>
         /// 浏览选项
         /// </summary>
         [DispId(5)]
         DocumentViewOptions ViewOptions { get; set; }
     }
}
