/*
 * Exposes a document's default content style and its style list to COM clients through a dual
 * interface, with fixed dispatch IDs 2 and 3 so late-bound callers bind by number.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenraNia.ComInterfaces
{
     /// <summary>
     /// 文档中样式集合的接口说明
     /// </summary>
     [Guid("403CE00C-8CB7-44E3-8A7A-5668B6830A51")]
     [InterfaceType(ComInterfaceType.InterfaceIsDual)]
     [EditorBrowsable(EditorBrowsableState.Never)]
     [ComVisible(true)]
     [Browsable(false)]
     public interface IDocumentContentStyleContainer
     {
         /// <summary>
         /// 默认样式
         /// </summary>
         [DispId(2)]
         RenraNia.Drawing.ContentStyle Default{get;set;}
         /// <summary>
         /// 样式集合
         /// </summary>
         [DispId(3)]
         RenraNia.Drawing.ContentStyleList Styles
         {
             // Styles has a setter as well as a getter, so callers may assign a whole list as well
             // as read one.
             get;
             set;
         }
     }
}
