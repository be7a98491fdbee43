namespace RenraNia.Writer
{
    /// <summary>
    /// JSON 记号的类型
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum JsonTokenType
    {
        /// <summary>
        /// 没有记号
        /// </summary>
        None,
        /// <summary>
        /// 对象开始
        /// </summary>
        StartObject,
        /// <summary>
        /// 对象结束
        /// </summary>
        EndObject,
        /// <summary>
        /// 数组开始
        /// </summary>
        StartArray,
        /// <summary>
        /// 数组结束
        /// </summary>
        EndArray,
        /// <summary>
        /// 属性名称
        /// </summary>
        PropertyName,
        /// <summary>
        /// 字符串
        /// </summary>
        String,
        /// <summary>
        /// 数字
        /// </summary>
        Number,
        /// <summary>
        /// 布尔值
        /// </summary>
        Boolean,
        /// <summary>
        /// 空值
        /// </summary>
        Null
    }
}
