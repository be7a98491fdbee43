using System.ComponentModel;

namespace RenraNia.Writer.Controls
{
    public partial class WriterControl
    {
        /// <summary>
        /// 执行事件表达式后触发(EventAfterExecuteEventExpression)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(WriterAfterExecuteEventExpressionEventArgs p0)
            => this.z0kdk(zzz.z0ZzZzjdf.z0zdk, p0, null, null, null);

        /// <summary>
        /// 表达式调用函数时触发(EventExpressionFunction)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(WriterExpressionFunctionEventArgs p0)
            => this.z0kdk(zzz.z0ZzZzdhf.z0csk, p0, null, null, null);
    }
}
