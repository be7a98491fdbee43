using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using RenraNia.Common;
using System.Drawing;
using System.ComponentModel.Design;
using System.Drawing.Design;
using RenraNia.Design;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 标注扇面的文字的位置风格
    /// </summary>
    [zzz.z0ZzZzgmj("BorderTextPosition")]
    [ComVisible(true)]
    [Guid("991F57A7-B51F-4E39-91BC-B2969A783B54")]
    public enum DCBorderTextPosition
    {
        /// <summary>
        /// 顶部位置
        /// </summary>
        Top = 0,
        /// <summary>
        /// 中间位置
        /// </summary>
        Middle = 1,
        /// <summary>
        /// 底部位置
        /// </summary>
        Bottom = 2,
        /// <summary>
        /// 左上到右下
        /// </summary>
        LeftTopRightBottom = 3,
        /// <summary>
        /// 右上到左下
        /// </summary>
        LeftBottomRightTop = 4
    }


    /// <summary>
    /// The enum is COM-visible, so these explicit numbers are what COM clients pass. Renumbering or
    /// reusing a value changes the meaning of values already in use. None (0) is also
    /// default(DCEncryptMode).
    /// </summary>
    [Guid("BBEFE5A6-4593-442E-AE93-0879C7199163")]
    [ComVisible(true)]
    [zzz.z0ZzZzgmj("EncryptMode")]
    public enum DCEncryptMode
    {
        /// <summary>
        /// 无加密
        /// </summary>
        None = 0,
        /// <summary>
        /// 用DES加密
        /// </summary>
        DES = 1,
        /// <summary>
        /// 用DSA加密
        /// </summary>
        DSA = 2,
        /// <summary>
        /// 用AES加密
        /// </summary>
        AES = 3,
        /// <summary>
        /// 用RC2加密
        /// </summary>
        RC2 = 4,
        /// <summary>
        /// 用Rijindael加密
        /// </summary>
        Rijindael = 5,
        /// <summary>
        /// 用RSA加密
        /// </summary>
        RSA = 6,
        /// <summary>
        /// 使用自定义加密方法
        /// </summary>
        Custom = 7
    }

    /// <summary>
    /// L, M, Q and H follow the QR code error-correction levels in rising order. Each step adds
    /// redundancy, so a higher level survives more damage but holds less data in a symbol of the
    /// same size.
    /// </summary>
    [Guid("7028C974-157A-4A79-81FA-CF7424A2D032")]
    [ComVisible(true)]
    [zzz.z0ZzZzgmj("TDBarcodeErrorCorrectionLevel")]
    public enum DCTBErroeCorrectionLevelType
    {
        /// <summary>
        /// 包含约7%错误修正的水平
        /// </summary>
        L = 0,
        /// <summary>
        /// 包含约15%错误修正的水平
        /// </summary>
        M = 1,
        /// <summary>
        /// 包含约25%错误修正的水平
        /// </summary>
        Q = 2,
        /// <summary>
        /// 包含约30%错误修正的水平
        /// </summary>
        H = 3
    }

    /// <summary>
    /// QR is the only member and is 0, so a field of this type that was never set already means QR.
    /// </summary>
    [Guid("09B6190F-475F-4599-AD23-F95C9A57D798")]
    [ComVisible(true)]
    [zzz.z0ZzZzgmj("TDBarcodeType")]
    public enum DCTDBarcodeType
    {
        QR = 0
    }

    /// <summary>
    /// Default (0) is separate from Left, so a zero value means no explicit alignment rather than
    /// left alignment.
    /// </summary>
    [Guid("BD10A1A8-C944-4000-BFA4-B26703F001E7")]
    [ComVisible(true)]
    [zzz.z0ZzZzgmj("TableAlignment")]
    [DCPublishAPI]
    public enum DCTableAlignment
    {
        /// <summary>
        /// 默认值
        /// </summary>
        Default = 0,

        /// <summary>
        /// 向左对齐
        /// </summary>
        Left = 1,

        /// <summary>
        /// 居中对齐
        /// </summary>
        Center = 2,

        /// <summary>
        /// 向右对齐
        /// </summary>
        Right = 3
    }

    [Guid("E8F0C5A8-A6F7-4542-A801-144C978AD6F4")]
    [ComVisible(true)]
    public delegate void DocumentEventHandelr(
        object eventSender,
        DocumentEventArgs args);

    /// <summary>
    /// These are bit flags. Test CustomBackground (0x01) with (flags &amp; CustomBackground) != 0,
    /// and give new members unused powers of two. Unlike most enums here, this one is not
    /// COM-visible.
    /// </summary>
    [Flags]
    [DCPublishAPI]
    [ComVisible(false)]
    public enum DocumentImageFlags
        : int
    {
        /// <summary>
        /// None (0) sets no bit. HasFlag(None) is true for every value, so test for None with
        /// equality.
        /// </summary>
        None = 0,

        /// <summary>
        /// 自定义背景绘制过程
        /// </summary>
        CustomBackground = 0x01
    }

    /// <summary>
    /// 绘制文档页面的事件参数
    /// </summary>
    [Guid("F4333861-7499-46F1-9459-2276D5B94B52")]
    [ComVisible(true)]
    [DCPublishAPI]
    public delegate void DocumentPaintEventHandler(
        object eventSender,
        DocumentPaintEventArgs args);

    /// <summary>
    /// 颜色渲染模式
    /// </summary>
    [Guid("BA6217FB-9AE9-4C6A-9941-F63E8DC12EF4")]
    [ComVisible(true)]
    [DCPublishAPI]
    public enum DocumentRenderMode
    {
        /// <summary>
        /// 标准显示
        /// </summary>
        Paint = 0,
        /// <summary>
        /// Bitmap图形显示
        /// </summary>
        Bitmap = 1,
        /// <summary>
        /// 标准的只读状态
        /// </summary>
        ReadPaint = 2,
        /// <summary>
        /// 打印模式
        /// </summary>
        Print = 3,
        /// <summary>
        /// 将文档保存为Html格式的模式
        /// </summary>
        Html = 4,
        /// <summary>
        /// 将文档转换为Pdf格式的模式
        /// </summary>
        PDF = 5,
        /// <summary>
        /// 将文档转换为RTF格式的模式
        /// </summary>
        RTF = 6
    }

    /// <summary>
    /// Normal is 0xFF, the union of all eight single-bit checks. Max is 0x12c (300), which in bits
    /// is 0x100|0x20|0x08|0x04. It is not a union of the checks above, and it sets 0x100, which no
    /// named check uses. Compare against Normal, not Max, when every check is meant. Checks combine
    /// with |, and None (0) sets no check bit.
    /// </summary>
    [Flags]
    [ComVisible(true)]
    [Guid("A41F518E-269C-4E18-B444-CFA723A00998")]
    [DCPublishAPI]
    public enum DomAccessFlags
        : int
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None = 0,

        /// <summary>
        /// 检查控件是否只读
        /// </summary>
        CheckControlReadonly = 0x01,

        /// <summary>
        /// 检查用户可编辑性
        /// </summary>
        CheckUserEditable = 0x02,

        /// <summary>
        /// 进行常规只读检查
        /// </summary>
        CheckReadonly = 0x04,

        /// <summary>
        /// 进行权限检查
        /// </summary>
        CheckPermission = 0x08,

        /// <summary>
        /// 检查FormView属性
        /// </summary>
        CheckFormView = 0x010,

        /// <summary>
        /// 检查元素锁定状态
        /// </summary>
        CheckLock = 0x020,

        /// <summary>
        /// 检查文档是否已经加密
        /// </summary>
        CheckContentProtect = 0x040,
        /// <summary>
        /// 检查容器属性
        /// </summary>
        CheckContainerReadonly = 0x080,
        /// <summary>
        /// 做全部的检查
        /// </summary>
        Normal = CheckControlReadonly | CheckUserEditable | CheckReadonly | CheckPermission | CheckFormView | CheckContainerReadonly | CheckContentProtect | CheckLock,
        /// <summary>
        /// 常规检查: the same checks as Normal.
        /// </summary>
        Common = Normal,
        /// <summary>
        /// 最大值
        /// </summary>
        Max = 0x12c
    }

    /// <summary>
    /// Values rise with load progress. Loading (1) means the load call has not finished, Loaded (2)
    /// has the DOM built but not shown, and Complete (3) has it both built and shown. UnInitialized
    /// (0) is the default.
    /// </summary>
    [Guid("8B4DBBF3-60DD-44B5-A32E-6D7AC6A49575")]
    [ComVisible(true)]
    [DCPublishAPI]
    public enum DomReadyStates : int
    {
        /// <summary>
        /// 对象未初始化
        /// </summary>
        UnInitialized = 0,
        /// <summary>
        /// 调用了载入文档的函数，但是没有正确的执行完毕
        /// </summary>
        Loading = 1,
        /// <summary>
        /// 在Load函数中DOM完全被生成，但是没有Show()
        /// </summary>
        Loaded = 2,
        /// <summary>
        /// Load生成了DOM并且正确的进行了Show()，整个过程完成。
        /// </summary>
        Complete = 3
    }

    /// <summary>
    /// This delegate is not COM-visible, so only .NET code can subscribe with it.
    /// </summary>
    [ComVisible(false)]
    public delegate void ElementEnumerateEventHandler(
        object eventSender, 
        ElementEnumerateEventArgs args);

    /// <summary>
    /// 元素定位方式
    /// </summary>
    [ComVisible(true)]
    [DCPublishAPI]
    [Guid("9DB889B4-DDBC-434F-A376-D847B87D4A2D")]
    public enum ElementPositionStyle : int
    {
        /// <summary>
        /// 静态定位
        /// </summary>
        Static = 0,
        /// <summary>
        /// 相对定位
        /// </summary>
        Relative = 1
    }

    /// <summary>
    /// 元素与文字的层次关系
    /// </summary>
    [Guid("340FF3DC-F8DE-4666-9B15-8D91F854E9E1")]
    [DCPublishAPI]
    [ComVisible(true)]
    public enum ElementZOrderStyle : int
    {
        /// <summary>
        /// 普通
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 位于文字下方
        /// </summary>
        UnderText = 1,
        /// <summary>
        /// 位于文字上方
        /// </summary>
        InFrontOfText = 2
    }

    /// <summary>
    /// No explicit values are given, so Forward is 0, Back is 1 and Both is 2 by position.
    /// Inserting a member earlier renumbers the ones after it.
    /// </summary>
    [ComVisible(false)]
    public enum FixIndexDirection
        : int
    {
        /// <summary>
        /// 向前方
        /// </summary>
        Forward,


        /// <summary>
        /// 向后方
        /// </summary>
        Back,
        /// <summary>
        /// 两个方向
        /// </summary>
        Both,
    }

    /// <summary>
    /// 表格单元格高亮显示方式
    /// </summary>
    [ComVisible(false)]
    public enum HighlightActiveStyle
    {
        /// <summary>
        /// 鼠标悬停的时候显示
        /// </summary>
        [DCDescription(typeof(HighlightActiveStyle), "Hover")]
        Hover,
        /// <summary>
        /// 单元格获得输入焦点时显示
        /// </summary>
        [DCDescription(typeof(HighlightActiveStyle), "Static")]
        Static,
        /// <summary>
        /// 一直如此
        /// </summary>
        [DCDescription(typeof(HighlightActiveStyle), "AllTime")]
        AllTime
    }

    /// <summary>
    /// 具有内容只读状态的接口
    /// </summary>
    [ComVisible(false)]
    public interface IContentReadonlyable
    {
        ContentReadonlyState ContentReadonly { get; set; }
    }

    [ComVisible(false)]
    [Guid("1BF4326F-88E9-48AD-8D8E-15571D01B09F")]
    [DCPublishAPI]
    public interface IDCTableRowComparer
    {
        /// <summary>
        /// DispId 1 fixes the dispatch number of this method for late-bound access.
        /// </summary>
        [DispId(1)]
        int CompareTableRow(XTextTableRowElement row1, XTextTableRowElement row2);
    }

    /// <summary>
    /// Word文档批注管理器接口
    /// </summary>
    [ComVisible(false)]
    public interface IDocumentCommentManager
    {
        /// <summary>
        /// EditorBrowsable(Never) only hides these members from IntelliSense. Implementers must
        /// still provide them, and callers can still call them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        void DrawCommentArea(  
            RenraNia.Drawing.DCGraphics graphics ,
            RectangleF bounds ,
            RenraNia.Printing.PrintPage page ,
            bool forPrint );
		/// <summary>
		/// GetCommentSettings and SetCommentSettings form a matching pair. SpecialName flags them
		/// in metadata, but they remain ordinary methods to implement.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Runtime.CompilerServices.SpecialName]
        RenraNia.Drawing.DocumentCommentSettings GetCommentSettings();
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Runtime.CompilerServices.SpecialName]
        void SetCommentSettings( 
            RenraNia.Drawing.DocumentCommentSettings value);
        void Refreshview();

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        bool UpdateCommentLayout(
            RenraNia.Drawing.DCGraphics graphics );
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        void ScrollToComment(
            DocumentComment comment ,
            RenraNia.WinForms.ScrollToViewStyle style );
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        bool EndEditComment(
            bool needCancel );
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        Color GetCommentColor(
            DocumentComment comment );

        /// <summary>
        /// The colour the comment is drawn with (the renderer's name for GetCommentColor).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        Color z0mm(
            DocumentComment comment );

        /// <summary>
        /// Sets the flag the manager keeps for comments whose content changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        void z0pm(
            bool value );

        /// <summary>
        /// Whether the document has comments (the page writer's name for HasComments).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        bool z0im();
        /// <summary>
        /// 当前的批注
        /// </summary>
        DocumentComment CurrentComment { get; set; }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        bool IsVisibleForLevel(
            int level );


        /// <summary>
        /// GetDocument and SetDocument pair up the same way: both are hidden from IntelliSense and
        /// flagged SpecialName.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Runtime.CompilerServices.SpecialName]
        XTextDocument GetDocument();

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        bool HasComments();


        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        bool UpdateCommentList(
            DocumentCommentList oldList ,
            DocumentCommentList newList );
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[System.Runtime.CompilerServices.SpecialName]
        void SetDocument( 
            XTextDocument value );
    }

    /// <summary>
    /// The comment manager's calls under the names the editor view uses.
    /// </summary>
    internal static class DocumentCommentManagerCalls
    {
        /// <summary>Sets the comment settings (SetCommentSettings).</summary>
        internal static void z0cm(this IDocumentCommentManager manager, RenraNia.Drawing.DocumentCommentSettings value)
        {
            manager.SetCommentSettings(value);
        }

        /// <summary>Sets the document (SetDocument).</summary>
        internal static void z0nm(this IDocumentCommentManager manager, XTextDocument value)
        {
            manager.SetDocument(value);
        }
    }

    /// <summary>
    /// 文档控制器接口
    /// </summary>
    [ComVisible(false)]
    public interface IDocumentControler
    {
        /// <summary>
        /// 写字板控件
        /// </summary>
        RenraNia.Writer.Controls.WriterControl EditorControl { get; set; }
        /// <summary>
        /// 能否在当前位置插入新内容
        /// </summary>
        bool CanInsertAtCurrentPosition { get; }

        /// <summary>
        /// There are two AcceptChildElement overloads. This one checks a concrete element instance,
        /// and the later one checks only a Type. Both take DomAccessFlags to choose which checks
        /// apply.
        /// </summary>
        bool AcceptChildElement(XTextElement parentElement, XTextElement element, DomAccessFlags flags);

        RenraNia.Writer.Controls.FormViewMode FormView { get; }

        bool CopyWithClearFieldValue();
        /// <summary>
        /// 文档
        /// </summary>
        XTextDocument Document { get; set; }

        void AddLastContentProtectdInfoOnce(zzz.ContentProtectedInfoList list);

        /// <summary>
        /// 插入文本
        /// </summary>
        /// <param name="strText">文本</param>
        /// <returns>插入的文档元素</returns>
        XTextElementList InsertString(string strText);

        /// <summary>
        /// 是否可以删除选中的内容
        /// </summary>
        bool CanDeleteSelection{get;}

        /// <summary>
        /// 能否设置样式
        /// </summary>
        bool CanSetStyle { get; }

        /// <summary>
        /// 结束缓存一些操作
        /// </summary>
        void EndCacheValue();

        /// <summary>
        /// 清除缓冲区
        /// </summary>
        void ClearBuffer();

        /// <summary>
        /// 检查是否可以修改文档元素
        /// </summary>
        /// <param name="element">目标文档元素</param>
        /// <param name="flags">访问检查标记</param>
        /// <returns>能否修改</returns>
        bool CanModify(XTextElement element, DomAccessFlags flags);

        zzz.ContentProtectedInfoList GetLastContentProtectedInfoOnce();

        /// <summary>
        /// CanInsert checks a position inside a container. This form goes by element Type; the
        /// later overload takes a ready element plus DomAccessFlags.
        /// </summary>
        bool CanInsert(
            XTextContainerElement container,
            int index,
            System.Type elementType);

        void Clear();

        /// <summary>
        /// 判断能否修改段落样式
        /// </summary>
        bool CanModifyParagraphs { get; }

        /// <summary>
        /// This overload takes no DomAccessFlags, so the checks it applies are left to the
        /// implementation. CanModify(element, flags) lets the caller pick them.
        /// </summary>
        bool CanModify(XTextElement element);
        /// <summary>
        /// 是否为新文档第一行小写开头的字母自动转换为大写
        /// </summary>
        bool AutoUppercaseFirstCharInFirstLineOnce { get; set; }

        /// <summary>
        /// 插入换行符
        /// </summary>
        /// <returns>插入的对象</returns>
        XTextLineBreakElement InsertLineBreak();

        /// <summary>
        /// showUI decides whether the operation may show user interface while it runs. Delete and
        /// Cut take the same switch.
        /// </summary>
        bool Backspace(bool showUI);

        /// <summary>
        /// 能否执行剪切的操作
        /// </summary>
        /// <returns>能否执行</returns>
        bool CanCut();

        bool SpecificChangeParagraphIndent(bool increase);
        /// <summary>
        /// 获得或者设置当前用户是否为管理员
        /// </summary>
        bool IsAdministrator { get; set; }

        /// <summary>
        /// 插入元素列表
        /// </summary>
        /// <param name="list">元素列表</param>
        /// <returns>插入的元素数</returns>
        int InsertElements(XTextElementList list);

        /// <summary>
        /// Deletion is checked in several forms: this flagless one, one with DomAccessFlags,
        /// CanDeleteExt, and an ElementStateDetectEventArgs form that returns its answer through
        /// the args.
        /// </summary>
        bool CanDelete(XTextElement element);

        void ClearSnapshot();

        /// <summary>
        /// 编辑器控件是否只读
        /// </summary>
        bool EditorControlReadonly { get; }

        /// <summary>
        /// 执行自动修正文档
        /// </summary>
        /// <param name="container">容器</param>
        /// <returns>是否执行了修正操作</returns>
        bool ExecuteAutoFixText(
            XTextContainerElement container);

        bool AcceptChildElement(XTextElement parentElement, Type elementType, DomAccessFlags flags);

        bool Delete(bool showUI);

        bool CanDelete(XTextElement element, DomAccessFlags flags);

        /// <summary>
        /// 插入字典项目
        /// </summary>
        /// <param name="entry">字典项目</param>
        /// <param name="logUndo">是否记录撤销步骤</param>
        /// <param name="inputSource">输入方式</param>
        /// <returns>插入的文档元素列表</returns>
         XTextElementList InsertKBEntry(
            RenraNia.Writer.Data.KBEntry entry ,
            bool logUndo ,
            InputValueSource inputSource );

         bool Copy();

        System.Windows.Forms.IDataObject CreateSelectionDataObject(
            WriterDataFormats allowFormats ,
            bool textOnly ,
            bool clearFieldValueWhenCopy, 
            bool copyWithoutInputFieldStructure,
            bool excludeLogicDeleted );

        void MeasureElementSize(XTextElementList list);

        XTextSignElement SignDocument();

        /// <summary>
        /// 修改文档元素的内容
        /// </summary>
        /// <param name="element">文档元素</param>
        /// <param name="flags">访问检查标记</param>
        /// <returns>能否修改</returns>
        bool CanModifyContent(
            XTextElement element ,
            DomAccessFlags flags );

        /// <summary>
        /// 判断在当前光标位置能否插入指定类型的文档元素
        /// </summary>
        /// <param name="newElementType">要插入的元素类型</param>
        /// <returns>能否插入该类型元素</returns>
        bool CanInsertElementAtCurrentPosition( Type newElementType );
        /// <summary>
        /// 在当前位置插入新的文档元素
        /// </summary>
        /// <param name="element">要插入的新元素</param>
        /// <returns>操作执行是否成功</returns>
        bool InsertElement( XTextElement element );
        /// <summary>
        /// This overload takes explicit DomAccessFlags. The single-argument form above leaves the
        /// choice of checks to the implementation.
        /// </summary>
        bool CanInsertElementAtCurrentPosition(Type newElementType, DomAccessFlags flags);
        bool CanInsert(
            XTextContainerElement container,
            int index,
            XTextElement newElement ,
            DomAccessFlags flags );
        XTextElementList InsertRTF( string rtfText );

        XTextDocument CreateDocumentFormDataObject(
            System.Windows.Forms.IDataObject data );

        void BeginCacheValue();
        /// <summary>
        /// 插入文本
        /// </summary>
        /// <param name="strText">文本</param>
        /// <param name="logUndo">是否记录为撤销步骤</param>
        /// <param name="inputSource">输入方式</param>
        /// <param name="textStyle">文字样式为null</param>
        /// <param name="paragraphStyle">段落样式为null</param>
        /// <returns>插入的文档元素</returns>
        XTextElementList InsertString( 
            string strText ,
            bool logUndo ,
            InputValueSource inputSource ,
            DocumentContentStyle textStyle ,
            DocumentContentStyle paragraphStyle);

        /// <summary>
        /// This returns void, so any outcome is reported through InsertObjectEventArgs.
        /// </summary>
        void InsertObject(InsertObjectEventArgs args);

        /// <summary>
        /// 修改选中的内容
        /// </summary>
        /// <param name="checkContentProtect">检查文档信息加密</param>
        /// <returns>能否修改</returns>
        bool CanModifySelection(bool checkContentProtect);

        /// <summary>
        /// 复制为文本格式
        /// </summary>
        /// <returns>是否执行成功</returns>
        bool CopyAsText();

        /// <summary>
        /// 检查是否可以插入对象
        /// </summary>
        /// <param name="args">事件参数</param>
        void CanInsertObject(CanInsertObjectEventArgs args);

        bool CanDeleteExt(XTextElement element, DomAccessFlags flags);

        /// <summary>
        /// This returns nothing, so the answer can only come back through
        /// ElementStateDetectEventArgs. Callers read the result from args after the call.
        /// </summary>
        void CanModify(ElementStateDetectEventArgs args);

        void CanDelete(ElementStateDetectEventArgs args);
        /// <summary>
        /// 能否拷贝
        /// </summary>
        bool CanCopy{get;}
        /// <summary>
        /// 导入DorriTra文档模板
        /// </summary>
        /// <param name="sourceDocument">导入的文档</param>
        /// <param name="showUI">显示用户界面</param>
        /// <returns>是否执行成功</returns>
        bool CheckImportDocumen(
            XTextDocument sourceDocument , 
            bool showUI );
        bool Cut(bool showUI);
        /// <summary>
        /// 文档快照
        /// </summary>
        DocumentControlerSnapshot Snapshot { get; }
    }

    /// <summary>
    /// 具有文档内宿主打印技术的对象接口
    /// </summary>
    [ComVisible(false)]
    public interface IDocumentHostedObject
    {
        /// <summary>
        /// 创建预览用的图形
        /// </summary>
        /// <param name="args">事件参数</param>
        /// <returns>预览图像</returns>
        Image CreatePreviewImage( DocumentHostElementEventArgs args );

        /// <summary>
        /// 加载视图状态
        /// </summary>
        /// <param name="args">事件参数</param>
        void LoadViewState( DocumentHostElementEventArgs args );

        /// <summary>
        /// 保存视图状态
        /// </summary>
        /// <param name="args">事件参数</param>
        void SaveViewState( DocumentHostElementEventArgs args );
    }

   /// <summary>
    /// 文档文字水印接口
    /// </summary>
	[ComVisible(false)]
    [DCPublishAPI]
    public interface IDocumentImage
	{
		/// <summary>
		/// 绘制文字水印
		/// </summary>
		/// <param name="args">事件参数</param>
		[DCPublishAPI]
		void Draw(DocumentPaintEventArgs args);
		/// <summary>
		/// 风格标记
		/// </summary>
		[DCPublishAPI]
        DocumentImageFlags ImageFlags {get;}
		/// <summary>
		/// 获得期望的图形大小
		/// </summary>
		/// <param name="args">事件参数</param>
		/// <returns>期望大小</returns>
		[DCPublishAPI]
		SizeF GetPreferredSize(DocumentPaintEventArgs args);
	}

	[ComVisible( false )]
	public interface IMemberPropertyExpressions
	{
		PropertyExpressionInfoList PropertyExpressions { get; set; }
	}


    /// <summary>
    /// 输入域装饰文本的类型
    /// </summary>
    [Guid("B4997EF2-64FF-49DE-92A5-742D69D382AB")]
    [ComVisible(true)]
    [DCPublishAPI]
    public enum InputFieldAdornTextType
        : int
    {
         
        /// <summary>
        /// 默认值
        /// </summary>
        Default = 0,
        /// <summary>
        /// 数据源
        /// </summary>
        DataSource = 1,
        /// <summary>
        /// 工具提示
        /// </summary>
        ToolTip = 2,
        /// <summary>
        /// 校验信息
        /// </summary>
        ValidateMessage = 3,
        /// <summary>
        /// ID
        /// </summary>
        ID = 4,

        /// <summary>
        /// 控件名称
        /// </summary>
        Name = 5,
        /// <summary>
        /// TabIndex属性
        /// </summary>
        TabIndex = 6,

        /// <summary>
        /// 自定义的文字
        /// </summary>
        Custom = 7
    }

    /// <summary>
    /// 输入文本框的编辑风格
    /// </summary>
    [Guid("AE4DE1EA-C96F-4B53-9C22-F0EEA4FCF89E")]
    [ComVisible(true)]
    [Editor(typeof(EnumEditorSupportDescription), typeof(UITypeEditor))]
    public enum InputFieldEditStyle
    {
        /// <summary>
        /// Each DCDescription key repeats its member name. Keep the two in step when renaming a
        /// member.
        /// </summary>
        [DCDescription( typeof( InputFieldEditStyle ) , "Text")]
        Text = 0,

        [DCDescription( typeof( InputFieldEditStyle ) , "DropdownList")]
        DropdownList = 1,

        [DCDescription( typeof( InputFieldEditStyle ) , "Date")]
        Date = 2,

        [DCDescription( typeof( InputFieldEditStyle ) , "DateTime")]
        DateTime = 3,

        [DCDescription( typeof( InputFieldEditStyle ) , "DateTimeWithoutSecond")]
        DateTimeWithoutSecond = 4,

        [DCDescription( typeof( InputFieldEditStyle ) , "Time")]
        Time = 5,

        [DCDescription( typeof( InputFieldEditStyle ) , "Numeric")]
        Numeric = 6
    }

    /// <summary>
    /// Values run explicitly from 0 to 6. Disable (0) is what a field holds when it was never set.
    /// </summary>
    [Guid("218A3274-BEF8-4E2E-9D2C-14917B843110")]
    [ComVisible(true)]
    public enum LabelTextContactActionMode
    {
        Disable = 0,
        Normal = 1,
        FirstSectionInPage = 2,
        LastSectionInPage = 3,
        TableRow = 4,
        FirstTableRowInPage = 5,
        LastTableRowInPage = 6
    }

    /// <summary>
    /// 点击链接的事件处理委托
    /// </summary>
    [ComVisible(false)]
    [DCPublishAPI]
    public delegate void LinkClickEventHandler(
        object eventSender,
        LinkClickEventArgs args);

    /// <summary>
    /// Disable (0) is the value a field holds when it was never set.
    /// </summary>
    [Guid("1BA2AD35-4146-4BFE-9BF6-9405D91A10FF")]
    [ComVisible(true)]
    public enum ObjectHostMode
    {
        Disable = 0 , 
        Static = 1 , 
        Dynamic = 2
    }

    /// <summary>
    /// Visible (0) is the default, so an unset value keeps unchecked boxes visible in print.
    /// </summary>
    [Guid("149FA571-DB38-45CC-840A-B82B633998A3")]
    [ComVisible(true)]
    [DCPublishAPI]
    public enum PrintVisibilityModeWhenUnchecked
        : int
    {
        /// <summary>
        /// 仍然可见
        /// </summary>
        Visible = 0,

        /// <summary>
        /// 隐藏选框标志可是保持边线显示
        /// </summary>
        HiddenCheckBoxOnly = 1,

        /// <summary>
        /// 隐藏选框标志和内容框的线条显示
        /// </summary>
        HiddenAll = 2

    }

    /// <summary>
    /// 选择区域正在改变的事件处理委托
    /// </summary>
    [DCPublishAPI]
    [Guid("F886DD59-6F8D-4FEC-B1B5-34990D93B71D")]
    [ComVisible(true)]
    public delegate void SelectionChangingEventHandler(
        object eventSender,
        SelectionChangingEventArgs args);

    [Guid("7981C946-F761-4990-A19B-4F368873BF56")]
    [ComVisible(true)]
    [Editor(typeof(EnumEditorSupportDescription), typeof(UITypeEditor))]
    public enum TableRowCloneType
    {
        /// <summary>
        /// 普通的布局用的行复制
        /// </summary>
        [DCDescription(typeof(TableRowCloneType), "Default")]
        Default = 0,

        /// <summary>
        /// 克隆内容并清空域值
        /// </summary>
        [DCDescription(typeof(TableRowCloneType), "ContentWithClearField")]
        ContentWithClearField = 1,

        /// <summary>
        /// 克隆整行及内容
        /// </summary>
        [DCDescription(typeof(TableRowCloneType), "Complete")]
        Complete = 2
    }

    /// <summary>
    /// 交互格式的处理模式
    /// </summary>
    [Guid("3B4D501C-EA0A-438B-88DD-5472BBD4DC82")]
    [ComVisible(true)]
    [DCPublishAPI]
    public enum TableSubfieldMode
        : int
    {
        /// <summary>
        /// 不特殊处理
        /// </summary>
        None = 0,
        /// <summary>
        /// 先左右后上下
        /// </summary>
        LeftRightAndUpDown = 1,

        /// <summary>
        /// 先上下后左右
        /// </summary>
        UpDownAndLeftRight = 2
    }

    /// <summary>
    /// 验证类型
    /// </summary>
    [Guid("789E846E-8985-4EDE-9FB3-85BE1E520697")]
    [ComVisible(true)]
    [DCPublishAPI]
    public enum ValueValidateResultTypes
    {
        
        /// <summary>
        /// 正式数据验证
        /// </summary>
        ValueValidate = 0,
        /// <summary>
        /// 排除词验证
        /// </summary>
        ExcludeKeyword = 1,
        /// <summary>
        /// 非法字符
        /// </summary>
        InvalidateWord = 2
    }
    /// <summary>
    /// Member names are lowercase like the Windows Media Player control's uiMode values. ToString()
    /// of a member yields exactly those words, so renaming changes that text.
    /// </summary>
    [Guid("10656616-F932-4D9F-9365-C5691B3D64D9")]
    [ComVisible(true)]
    public enum WindowsMediaPlayerUIMode
    {
        /// <summary>
        /// 不可见
        /// </summary>
        invisible = 0,
        /// <summary>
        /// 没有按钮
        /// </summary>
        none = 1,
        /// <summary>
        /// 最小按钮模式
        /// </summary>
        mini = 2,
        /// <summary>
        /// 完整按钮模式
        /// </summary>
        full = 3
    }
}
