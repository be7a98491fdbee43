using System;

namespace RenraNia.Writer.Dom.Undo
{
    /// <summary>
    /// 体温单打印数据的基础类型（RenraNia.TemperatureChart.TemperatureChartPrintData 派生于此）
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TemperatureChartPrintDataBase
    {
    }
}
