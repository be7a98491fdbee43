using System.Windows.Forms;
using RenraNia.Writer.Controls;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The editor control in a form (job F1). These create real controls: run under xvfb-run.
    /// </summary>
    public class WcbTests
    {
        [Fact]
        public void ControlInAFormTakesTextAndGivesItBack()
        {
            using (Form form = new Form())
            {
                WriterControl control = new WriterControl();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.CreateControl();
                control.Text = "病程记录：患者神志清楚。";
                Assert.Equal("病程记录：患者神志清楚。", control.Text);
            }
        }

        [Fact]
        public void ReadViewModeReadsBackWhatWasSet()
        {
            using (WriterControl control = new WriterControl())
            {
                control.ReadViewMode = true;
                Assert.True(control.ReadViewMode);
                control.ReadViewMode = false;
                Assert.False(control.ReadViewMode);
            }
        }
    }
}
