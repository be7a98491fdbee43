using System;


using RenraNia.Writer.Dom.Undo;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 体温单打印数据
    /// </summary>
    [Serializable]
    [RenraNia.Common.DCPublishAPI]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class TemperatureChartPrintData
        : TemperatureChartPrintDataBase
    {
    }
}
