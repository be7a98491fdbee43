namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 温度曲线使用的常量
    /// </summary>
    internal static class TemperatureConsts
    {
        /// <summary>
        /// 对象描述文本中各个项目之间的分隔字符
        /// </summary>
        public const char ItemSplitChar = ',';
    }
}
