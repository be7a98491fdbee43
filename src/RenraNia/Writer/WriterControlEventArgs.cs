using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// 执行表达式后事件的参数：表达式从源元素出发修改了目标元素的某个属性
    /// </summary>
    [ComVisible(false)]
    public class WriterAfterExecuteEventExpressionEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="document">文档</param>
        /// <param name="sourceElement">表达式所在的元素</param>
        /// <param name="targetElement">被修改的元素</param>
        /// <param name="propertyName">被修改的属性名</param>
        public WriterAfterExecuteEventExpressionEventArgs(WriterControl ctl, XTextDocument document, XTextElement sourceElement, XTextElement targetElement, string propertyName)
            : base(ctl, document, sourceElement)
        {
            this.TargetElement = targetElement;
            this.PropertyName = propertyName;
        }

        /// <summary>
        /// 被修改的元素
        /// </summary>
        public XTextElement TargetElement { get; }

        /// <summary>
        /// 被修改的属性名
        /// </summary>
        public string PropertyName { get; }
    }

    /// <summary>
    /// 自定义表达式函数事件的参数：宿主设置 Handled 和 Result 即接管该函数
    /// </summary>
    [ComVisible(false)]
    public class WriterExpressionFunctionEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        public WriterExpressionFunctionEventArgs(WriterControl ctl, XTextDocument document, XTextElement element, string name, object[] parameters)
            : base(ctl, document, element)
        {
            this.Name = name;
            this.Parameters = parameters;
        }

        /// <summary>
        /// 函数名
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 函数参数
        /// </summary>
        public object[] Parameters { get; }

        /// <summary>
        /// 事件已处理，此时使用 Result 作为函数结果
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// 函数结果
        /// </summary>
        public object Result { get; set; }
    }

    /// <summary>
    /// 开始编辑内容事件的参数：宿主设置 Readonly 拒绝编辑该容器
    /// </summary>
    [ComVisible(false)]
    public class WriterStartEditEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        public WriterStartEditEventArgs(WriterControl ctl, XTextDocument document)
            : base(ctl, document, null)
        {
        }

        /// <summary>
        /// 要开始编辑的容器元素
        /// </summary>
        public XTextContainerElement ContainerElement { get; set; }

        /// <summary>
        /// 拒绝编辑
        /// </summary>
        public bool Readonly { get; set; }

        /// <summary>
        /// 下次仍然询问，不缓存本次的结果
        /// </summary>
        public bool CanDetectAgain { get; set; }
    }

    /// <summary>
    /// 收集受保护元素事件的参数
    /// </summary>
    [ComVisible(false)]
    public class CollectProtectedElementsEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="document">文档</param>
        /// <param name="containers">被检查的容器元素</param>
        /// <param name="protectedElements">受保护的元素</param>
        public CollectProtectedElementsEventArgs(WriterControl ctl, XTextDocument document, XTextElementList containers, ElementCollection protectedElements)
            : base(ctl, document, null)
        {
            this.Containers = containers;
            this.ProtectedElements = protectedElements;
        }

        /// <summary>被检查的容器元素</summary>
        public XTextElementList Containers { get; }

        /// <summary>受保护的元素</summary>
        public ElementCollection ProtectedElements { get; }

        /// <summary>最多列出的元素个数</summary>
        public int LimitedCount { get; set; }
    }

    /// <summary>
    /// 能否插入对象事件的参数
    /// </summary>
    [ComVisible(false)]
    public class CanInsertObjectEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        public CanInsertObjectEventArgs(XTextDocument document)
            : base(document?.WriterControl, document, null)
        {
        }

        /// <summary>要插入的数据</summary>
        public IDataObject DataObject { get; set; }

        /// <summary>能否插入</summary>
        public bool Result { get; set; }
    }

    /// <summary>
    /// 插入对象事件的参数（拖放或粘贴）
    /// </summary>
    [ComVisible(false)]
    public class InsertObjectEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        public InsertObjectEventArgs(XTextDocument document)
            : base(document?.WriterControl, document, null)
        {
        }

        /// <summary>要插入的数据</summary>
        public IDataObject DataObject { get; set; }

        /// <summary>允许的拖放效果</summary>
        public DragDropEffects AllowedEffect { get; set; }

        /// <summary>拖放效果</summary>
        public DragDropEffects DragEffect { get; set; }

        /// <summary>是否显示用户界面</summary>
        public bool ShowUI { get; set; }

        /// <summary>插入后选中插入的内容</summary>
        public bool AutoSelectContent { get; set; }

        /// <summary>数据来源</summary>
        public InputValueSource InputSource { get; set; }

        /// <summary>插入位置的元素</summary>
        public XTextElement CurrentElement { get; set; }

        /// <summary>是否已插入</summary>
        public bool Result { get; set; }

        private bool _MoveInOwnerControl = false;

        /// <summary>
        /// Marks (true) that the selection of the control is moved inside that same control by
        /// drag and drop, while the insert runs.
        /// </summary>
        internal void z0zfk(bool value)
        {
            this._MoveInOwnerControl = value;
        }
    }

    /// <summary>区域元素展开或折叠后事件的参数</summary>
    [ComVisible(false)]
    public class WriterSectionElementEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterSectionElementEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>区域元素展开或折叠前事件的参数，可取消</summary>
    [ComVisible(false)]
    public class WriterSectionElementCancelEventArgs : WriterSectionElementEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterSectionElementCancelEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }

        /// <summary>取消操作</summary>
        public bool Cancel { get; set; }
    }

    /// <summary>打印开始或结束事件的参数</summary>
    [ComVisible(false)]
    public class WriterPrintEventEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterPrintEventEventArgs(WriterControl ctl, XTextDocument document)
            : base(ctl, document, null)
        {
        }
    }
    /// <summary>查询知识库条目事件的参数</summary>
    [ComVisible(false)]
    public class QueryKBEntriesEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public QueryKBEntriesEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>文档中按钮点击事件的参数</summary>
    [ComVisible(false)]
    public class WriterButtonClickEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterButtonClickEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>绘制图形内容事件的参数</summary>
    [ComVisible(false)]
    public class WriterDrawShapeContentEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterDrawShapeContentEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>元素勾选状态改变事件的参数</summary>
    [ComVisible(false)]
    public class WriterElementCheckedChangedEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterElementCheckedChangedEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>获取签名提示文本事件的参数</summary>
    [ComVisible(false)]
    public class WriterGetSignToolTipEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterGetSignToolTipEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>打印时查询页面设置事件的参数</summary>
    [ComVisible(false)]
    public class WriterPrintQueryPageSettingsEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterPrintQueryPageSettingsEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>查询辅助录入项目事件的参数</summary>
    [ComVisible(false)]
    public class WriterQueryAssistInputItemsEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public WriterQueryAssistInputItemsEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }

    /// <summary>创建对象实例事件的参数</summary>
    [ComVisible(false)]
    public class CreateInstanceEventArgs : WriterEventArgs
    {
        /// <summary>建立实例</summary>
        public CreateInstanceEventArgs(WriterControl ctl, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
        }
    }
}

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 显示对话框之前事件的参数：宿主设置 Handled 和 DialogResult 即代替显示对话框
    /// </summary>
    [ComVisible(false)]
    public class WriterShowDialogEventArgs : WriterEventArgs
    {
        /// <summary>
        /// 建立实例
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="form">要显示的对话框</param>
        /// <param name="document">文档</param>
        /// <param name="element">相关元素</param>
        public WriterShowDialogEventArgs(WriterControl ctl, Form form, XTextDocument document, XTextElement element)
            : base(ctl, document, element)
        {
            this.Form = form;
        }

        /// <summary>要显示的对话框</summary>
        public Form Form { get; }

        /// <summary>事件已处理，对话框不再显示</summary>
        public bool Handled { get; set; }

        /// <summary>宿主给出的对话框结果</summary>
        public DialogResult DialogResult { get; set; }
    }
}
