using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenraNia.ComInterfaces
{
     /// <summary>
     /// 文档导航条中的结点集合
     /// </summary>
     [Guid("D9642920-1041-4B9A-8EC3-FAE9760D7F08")]
     [InterfaceType(ComInterfaceType.InterfaceIsDual)]
     [EditorBrowsable(EditorBrowsableState.Never)]
     [ComVisible(true)]
     [Browsable(false)]
     public interface IDocumentNavigator
     {
         /// <summary>
         /// 当前导航结点
         /// </summary>
         [DispId(5)]
         RenraNia.Writer.NavigateNode CurrentNode { get; }
         /// <summary>
         /// 根据结点ID获得结点
         /// 0表示Document；1表示当前页Page；2-N表示表格行Row
         /// </summary>
         /// <param name="id">结点ID</param>
         /// <returns>结点</returns>
         [DispId(2)]
         RenraNia.Writer.NavigateNode GetNodeByID(string id);
         /// <summary>
         /// 返回用于浏览器显示的结点文本
         /// </summary>
         /// <returns>表示结点集合的字符串</returns>
         [DispId(3)]
         string GetNodeString();
         /// <summary>
         /// 更新结点集合
         /// </summary>
         [DispId(4)]
         void Refresh();
         /// <summary>
         /// 结点集合
         /// </summary>
         [DispId(6)]
         RenraNia.Writer.NavigateNodeList Nodes { get; }
     }
}
