using System.ComponentModel;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// What the readers set on containers (input fields, sections, tables, rows, cells, document
    /// parts) and the expression executer, the value validation and the writers read back; the
    /// container keeps it, the text run hides it.
    /// </summary>
    public partial class XTextContainerElement
    {
        private string _VisibleExpression = null;

        /// <summary>
        /// 可见性表达式
        /// </summary>
        [DefaultValue(null)]
        public override string VisibleExpression
        {
            get { return this._VisibleExpression; }
            set { this._VisibleExpression = value; }
        }

        private string _PrintVisibilityExpression = null;

        /// <summary>
        /// 打印可见性表达式
        /// </summary>
        [DefaultValue(null)]
        public override string PrintVisibilityExpression
        {
            get { return this._PrintVisibilityExpression; }
            set { this._PrintVisibilityExpression = value; }
        }

        private string _ContentReadonlyExpression = null;

        /// <summary>
        /// 内容只读表达式
        /// </summary>
        [DefaultValue(null)]
        public override string ContentReadonlyExpression
        {
            get { return this._ContentReadonlyExpression; }
            set { this._ContentReadonlyExpression = value; }
        }

        private ValueValidateStyle _ValidateStyle = null;

        /// <summary>
        /// 数据校验样式
        /// </summary>
        [DefaultValue(null)]
        public override ValueValidateStyle ValidateStyle
        {
            get { return this._ValidateStyle; }
            set { this._ValidateStyle = value; }
        }

        private string _LimitedInputChars = null;

        /// <summary>
        /// 允许输入的字符
        /// </summary>
        [DefaultValue(null)]
        public override string LimitedInputChars
        {
            get { return this._LimitedInputChars; }
            set { this._LimitedInputChars = value; }
        }

        private int _MaxInputLength = 0;

        /// <summary>
        /// 最大输入长度
        /// </summary>
        [DefaultValue(0)]
        public override int MaxInputLength
        {
            get { return this._MaxInputLength; }
            set { this._MaxInputLength = value; }
        }

        private DCBooleanValue _EnablePermission = DCBooleanValue.Inherit;

        /// <summary>
        /// 是否启用权限控制
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public override DCBooleanValue EnablePermission
        {
            get { return this._EnablePermission; }
            set { this._EnablePermission = value; }
        }

        private ContainerAutoHideMode _AutoHideMode = ContainerAutoHideMode.None;

        /// <summary>
        /// 自动隐藏模式
        /// </summary>
        [DefaultValue(ContainerAutoHideMode.None)]
        public override ContainerAutoHideMode AutoHideMode
        {
            get { return this._AutoHideMode; }
            set { this._AutoHideMode = value; }
        }

        private bool _EnableValueValidate = false;

        /// <summary>
        /// 是否启用数据校验
        /// </summary>
        [DefaultValue(false)]
        public override bool EnableValueValidate
        {
            get { return this._EnableValueValidate; }
            set { this._EnableValueValidate = value; }
        }

        private bool _AcceptTab = false;

        /// <summary>
        /// 是否接收Tab键
        /// </summary>
        [DefaultValue(false)]
        public override bool AcceptTab
        {
            get { return this._AcceptTab; }
            set { this._AcceptTab = value; }
        }

        private bool _HiddenPrintWhenEmpty = false;

        /// <summary>
        /// 内容为空时不打印
        /// </summary>
        [DefaultValue(false)]
        public override bool HiddenPrintWhenEmpty
        {
            get { return this._HiddenPrintWhenEmpty; }
            set { this._HiddenPrintWhenEmpty = value; }
        }

        private DCAutoFixTextMode _AutoFixTextMode = DCAutoFixTextMode.None;

        /// <summary>
        /// 自动修正文本模式
        /// </summary>
        [DefaultValue(DCAutoFixTextMode.None)]
        public override DCAutoFixTextMode AutoFixTextMode
        {
            get { return this._AutoFixTextMode; }
            set { this._AutoFixTextMode = value; }
        }

        private ElementType _AcceptChildElementTypes2 = ElementType.All;

        /// <summary>
        /// 接受的子元素类型
        /// </summary>
        [DefaultValue(ElementType.All)]
        public override ElementType AcceptChildElementTypes2
        {
            get { return this._AcceptChildElementTypes2; }
            set { this._AcceptChildElementTypes2 = value; }
        }
    }
}
