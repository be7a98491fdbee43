/*
 * Two dual COM interfaces describe a document outline. IDocumentOutlineNode gives one heading
 * node: its tree level, numbering and title text, its parent and children, the start element and
 * paragraph flag it maps to, and Focus to scroll to it. IDocumentOutlineNodeList gives a count and
 * an integer indexer over such nodes. Callers walk down through ChildNodes, which returns a
 * DocumentOutlineNodeList, and up through Parent. Dispatch IDs are fixed for late-bound clients
 * and do not follow member order.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace RenraNia.ComInterfaces
{
     /// <summary>
     /// 文档目录结点接口说明
     /// </summary>
     [Guid("D43A5956-6F5E-4672-A27F-074324A86328")]
     [InterfaceType(ComInterfaceType.InterfaceIsDual)]
     [EditorBrowsable(EditorBrowsableState.Never)]
     [ComVisible(true)]
     [Browsable(false)]
     public interface IDocumentOutlineNode
     {
        /// <summary>
        /// 子结点集合
        /// </summary>
        [DispId(3)]
        RenraNia.Writer.Dom.DocumentOutlineNodeList ChildNodes
        {
            // ChildNodes has only a getter, so a COM caller can change children only through the
            // returned list, whose indexer is settable.
            get;
        }
         /// <summary>
         /// 当前结点所在的树的级别，0.表示根元素
         /// </summary>
         [DispId(8)]
         int Level { get; }
         /// <summary>
         /// 编号文本
         /// </summary>
         [DispId(4)]
         string LevelText { get; set; }
         /// <summary>
         /// 段落分隔标记
         /// </summary>
         [DispId(5)]
         RenraNia.Writer.Dom.XTextParagraphFlagElement ParagraphFlag {get;}
         /// <summary>
         /// 父元素
         /// </summary>
         [DispId(9)]
         RenraNia.Writer.Dom.DocumentOutlineNode Parent
         {
             // Parent is the only node link with a setter, while Level is read-only, so a caller
             // cannot assign the level here.
             get;
             set;
         }
         /// <summary>
         /// 起始文档元素
         /// </summary>
         [DispId(6)]
         RenraNia.Writer.Dom.XTextElement StartElement { get; }
         /// <summary>
         /// 标题文本
         /// </summary>
         [DispId(7)]
         string Text { get; set; }
         /// <summary>
         /// 目录项是否可见
         /// </summary>
         [DispId(10)]
         bool Visible { get; }
         /// <summary>
         /// 滚动浏览页面并定位焦点到目录节点对应的位置
         /// </summary>
         [DispId(2)]
         void Focus();
    }

     /// <summary>
     /// 目录结点集合
     /// </summary>
     [InterfaceType(ComInterfaceType.InterfaceIsDual)]
     [EditorBrowsable(EditorBrowsableState.Never)]
     [ComVisible(true)]
     [Browsable(false)]
     [Guid("8F4FD322-682A-427A-8157-58766B58BE7C")]
     public interface IDocumentOutlineNodeList
     {
        /// <summary>
        /// 元素数目
        /// </summary>
        [DispId(2)]
        int Count { get; }
        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="index">索引位置</param>
        /// <returns>相关索引位置的元素</returns>
        [DispId(3)]
        RenraNia.Writer.Dom.DocumentOutlineNode this[int index] { get; set; }
    }
}
