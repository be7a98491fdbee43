namespace RenraNia.TemperatureChart
{
    public partial class TickInfo
    {
        /// <summary>
        /// 附加显示内容（时间刻度的 ExtraText）；间隙信息只有数值、标题和颜色，没有附加内容，故为 null
        /// </summary>
        internal string GetExtraText()
        {
            return null;
        }
    }
}
