using RenraNia.Writer.Dom;
using RenraNia.Writer.MedicalExpression;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class KorphKnotTests
    {
        // The painter reads the values under its value-name prefix (an opaque string-pool value,
        // which is its own field name) followed by the 1-based index.
        private const string Prefix = "z0ZzZzvjf.z0gak";

        private static XTextNewMedicalExpressionElement Expression(string third)
        {
            var element = new XTextNewMedicalExpressionElement();
            element.OwnerDocument = new XTextDocument();
            element.ExpressionStyle = DCMedicalExpressionStyle.FourValues;
            element.SetItemValue(Prefix + "1", "13");
            element.SetItemValue(Prefix + "2", "5");
            element.SetItemValue(Prefix + "3", third);
            element.SetItemValue(Prefix + "4", "50");
            element.DoAfterPropertyReset(true);
            return element;
        }

        [Fact]
        public void MedicalExpressionTakesTheSizeItsPainterMeasures()
        {
            var narrow = Expression("28");
            var wide = Expression("28-30 days");
            Assert.True(narrow.Width > 0 && narrow.Height > 0);
            Assert.True(wide.Width > narrow.Width);
            Assert.Equal(narrow.Height, wide.Height);
        }
    }
}
