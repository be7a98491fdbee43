<%@ Page Language="C#" EnableSessionState="True" %>
<%@ Register Assembly="RenraNia.Writer" Namespace="RenraNia.TemperatureChart" TagPrefix="dc" %>
<script runat="server">
    // A temperature chart filled from code. The chart's page image requests come back to this
    // page (its ServicePageURL) and are answered by the chart's service handler from the document
    // the control stored in the session while rendering.
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
#pragma warning disable 618
        if (RenraNia.TemperatureChart.WebTemperatureControl.HandleServicePage(this))
#pragma warning restore 618
        {
            Response.End();
        }
    }

    void Page_Load(object sender, EventArgs e)
    {
        DateTime day1 = new DateTime(2024, 3, 4);
        RenraNia.TemperatureChart.TemperatureDocumentConfig config = Chart1.DocumentConfig;
        config.Title = "Temperature";
        config.SpecifyStartDate = "2024-03-04";
        config.NumOfDaysInOnePage = 7;
        RenraNia.TemperatureChart.YAxisInfo temp = new RenraNia.TemperatureChart.YAxisInfo();
        temp.Name = "temp";
        temp.Title = "T";
        temp.MinValue = 34;
        temp.MaxValue = 42;
        temp.SymbolColor = System.Drawing.Color.Blue;
        temp.SymbolSize = 12;
        config.YAxisInfos.Add(temp);
        RenraNia.TemperatureChart.TitleLineInfo dates = new RenraNia.TemperatureChart.TitleLineInfo();
        dates.Title = "Date";
        dates.ValueType = RenraNia.TemperatureChart.TitleLineValueType.SerialDate;
        config.HeaderLines.Add(dates);
        RenraNia.TemperatureChart.TimeLineZoneInfo zone = new RenraNia.TemperatureChart.TimeLineZoneInfo();
        zone.Name = "surgery";
        config.Zones.Add(zone);

        Chart1.ClearData();
        Chart1.AddPointByTimeValue("temp", day1.AddHours(6), 37.5f);
        Chart1.AddPointByTimeValue("temp", day1.AddHours(10), 39.2f);
        RenraNia.TemperatureChart.ValuePoint linked = Chart1.CreateValuePoint();
        linked.Date = day1.AddDays(1).AddHours(6);
        linked.Value = 38f;
        linked.Link = "http://host/point";
        linked.Title = "38 degrees";
        Chart1.AddPoint("temp", linked);
        Chart1.SetParameterValue("bed", "12");
        Chart1.SetTimeLineZoneRange("surgery", day1, day1.AddDays(1));
        Chart1.SetSymbolStyleByTimeZone("surgery", "temp", RenraNia.TemperatureChart.ValuePointSymbolStyle.Square);
    }
</script>
<html>
<body>
<form id="form1" runat="server">
<dc:WebTemperatureControl ID="Chart1" runat="server" ServicePageURL="TemperatureChart.aspx" DocumentBufferedName="chart1" />
</form>
</body>
</html>
