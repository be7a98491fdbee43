/*
 * Declares a dual COM interface that lets COM and script clients read a text line's elements, its
 * position and size, its index within the paragraph and page, and its neighbouring lines. Clients
 * can bind late through the fixed DispId numbers or early through the vtable.
 */
using System;
using System.Runtime.InteropServices;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System.ComponentModel;
 
using System.Drawing ;
namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 文本行对象接口
    /// </summary>
    [Guid("88F6BACA-29E0-465E-AC26-710AC3AF1050")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public interface IXTextLine
    {
        #region Count和this[]
        /// <summary>
        /// 文本行中文本段对象的数量
        /// </summary>
        [DispId(6)]
        int Count { get;}
        /// <summary>
        /// 文档行中的文档对象
        /// </summary>
        /// <param name="index">段对象列表的索引指针</param>
        /// <returns>指定索引的文档对象</returns>
        [DispId(7)]
        RenraNia.Writer.Dom.XTextElement this[int index] { get;set;}

        #endregion

        #region 几何数据
        /// <summary>
        /// DispIds are not in declaration order (Top uses 8, between 7 and 9). Late-bound clients
        /// call members by these numbers, so changing any of them breaks existing callers.
        /// </summary>
        [DispId(10)]
        RectangleF AbsBounds { get;}
        [DispId(11)]
        float AbsLeft { get;}
        [DispId(12)]
        float AbsTop { get;}
        /// <summary>
        /// Bottom has only a getter, unlike Top and Height, so COM clients cannot set it directly.
        /// </summary>
        [DispId(13)]
        float Bottom { get;}
        [DispId(14)]
        float Height { get; set;}
        [DispId(15)]
        float Left { get;set;}
        [DispId(8)]
        float Top { get;set;}
        [DispId(18)]
        float Width { get;set;}

        #endregion

        #region GetItem()
        /// <summary>
        /// 获得指定的文本内容片断对象
        /// </summary>
        /// <param name="index">文本内容片断对象的索引编号</param>
        /// <returns>获得的文本内容片断对象</returns>
        [DispId(9)]
        XTextElement GetItem(int index);
        #endregion

        #region Contains()
        /// <summary>
        /// 判断文本内容段是否在文本行中
        /// </summary>
        /// <param name="item">文本内容段对象</param>
        /// <returns>判断结果</returns>
        [DispId(2)]
        bool Contains(XTextElement item);
        #endregion

        #region PileText.IndexInParagraph
        /// <summary>
        /// 段落中的行对象的索引编号
        /// </summary>
        [DispId(20)]
        int IndexInParagraph
        {
            // Both accessors are visible to COM, so clients can overwrite the line's recorded
            // index in its paragraph as well as read it.
            get;
            set;
        }
        #endregion

        #region PileText.IndexInPage
        /// <summary>
        /// 位于页面内容区中的段落行对象的索引编号
        /// </summary>
        [DispId(19)]
        int IndexInPage
        {
            get;
            set;
        }
        #endregion

        #region NextLine
        /// <summary>
        /// Returns the concrete XTextLine class rather than IXTextLine, so COM callers receive the
        /// implementation type.
        /// </summary>
        [DispId(16)]
        XTextLine NextLine
        {
            get;
        }
        #endregion

        #region PreLine
        /// <summary>
        /// Read-only like NextLine, and also typed as the concrete XTextLine class.
        /// </summary>
        [DispId(17)]
        XTextLine PreLine
        {
            get;
        }
        #endregion
    }
}
