using System;
using System.Runtime.InteropServices ;
using RenraNia.Design ;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// binding风格
    /// </summary>
    [ComVisible( false )]
    public enum BindingExpressionStyle
    {
        /// <summary>
        /// 表达式风格
        /// </summary>
        Expression = 0,
        /// <summary>
        /// 数据绑定
        /// </summary>
        DataBinding = 1,
        /// <summary>
        /// 脚本
        /// </summary>
        Script = 2

    }



    /// <summary>
    /// 事件表达式的目标元素
    /// </summary>
    [Guid( "71893968-7D77-45F7-A5DE-2C232387DDD6" )]
    [ComVisible( true )]
    public enum EventExpressionTarget
        : int
    {

        /// <summary>
        /// 下一个文档元素
        /// </summary>
        NextElement = 0,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom = 1,
        /// <summary>
        /// 无
        /// </summary>
        None = 2
    }
}
