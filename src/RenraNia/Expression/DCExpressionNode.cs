using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RenraNia.Expression
{
    /// <summary>
    /// 表达式节点基础类型
    /// </summary>
    [ComVisible(false)]
    public abstract class DCExpressionNode : IDisposable
    {
        /// <summary>
        /// 运算优先级，数值大者先结合
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// 是否已经和左右的节点结合
        /// </summary>
        public bool IsCombined { get; set; }

        /// <summary>
        /// 计算节点的值
        /// </summary>
        /// <param name="context">计算上下文</param>
        /// <returns>计算结果</returns>
        public abstract object Eval(IDCExpressionContext context);

        /// <summary>
        /// 输出调试文本，每级缩进三个空格
        /// </summary>
        /// <param name="level">层次</param>
        /// <param name="builder">输出目标</param>
        public abstract void WriteDebugText(int level, StringBuilder builder);

        /// <summary>
        /// 添加子节点。没有子节点的节点不支持本操作。
        /// </summary>
        /// <param name="node">子节点</param>
        internal virtual void AddNode(DCExpressionNode node)
        {
            throw new NotSupportedException(this.GetType().Name);
        }

        /// <summary>
        /// 复制节点
        /// </summary>
        public virtual DCExpressionNode z0op()
        {
            return (DCExpressionNode)this.MemberwiseClone();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
