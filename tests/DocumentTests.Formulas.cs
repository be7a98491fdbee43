using System.Linq;
using RenraNia.Writer.Dom;
using zzz;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Formulas in documents (D4): expression text split into tokens, and cell references
    /// renumbered when a table row is inserted.
    /// </summary>
    public partial class DocumentTests
    {
        // Variable references stand between two string-pool marks (opaque values, each its own
        // field name). A renumbered text writes every cell reference back from its parsed
        // coordinates (column letters from the letter table, a string-pool value).
        private static string Variable(string name)
        {
            return z0ZzZzoxg.z0eqk + name + z0ZzZzpjf.z0cak;
        }

        private static string Written(int row)
        {
            return Variable(ExcelRange.GetCellName(row, 1));
        }

        [Fact]
        public void InsertedRowRenumbersTheCellReferencesBelowIt()
        {
            var manager = new z0ZzZzzsj(null);
            string text = Variable("A2") + "+" + Variable("A5");

            // One row inserted at the zero-based row 3: row 5 moves to 6, row 2 stays.
            string result = manager.z0ldk(text, 3, 1, null);

            Assert.Equal(Written(2) + "+" + Written(6), result);
        }

        [Fact]
        public void TextWithoutReferencesAtOrBelowTheRowComesBackAsItWas()
        {
            var manager = new z0ZzZzzsj(null);
            string text = Variable("A2") + "+1";

            Assert.Same(text, manager.z0ldk(text, 3, 1, null));
        }

        [Fact]
        public void ConversionWithAFallbackKeepsANumberGiven()
        {
            Assert.Equal(2.5, RenraNia.Writer.Expression.NewDCExpressionExt.ToDoubleOrDefault(2.5, 7));
            Assert.Equal(12, RenraNia.Writer.Expression.NewDCExpressionExt.ToInt32OrDefault(12.0, 7));
        }

        [Fact]
        public void ExpressionTokensGroupOperatorsAndKeepQuotedText()
        {
            ExpressionTokenList tokens = new ExpressionTokenList("f(a<=b,'x (y)')");
            Assert.Equal(new[] { "f", "(", "a", "<=", "b", ",", "'x (y)'", ")" }, tokens.Select(t => t.Text).ToArray());
            Assert.Equal(z0ZzZzpfj.LogicOperator, tokens[3].TokenType);
            Assert.Equal(z0ZzZzpfj.StringConst, tokens[6].TokenType);
        }

        [Fact]
        public void ExpressionTokensTakeAnEscapeAsOneCharacter()
        {
            ExpressionTokenList tokens = new ExpressionTokenList("'a\\nb\\'c'");
            Assert.Equal(new[] { "'a\nb'c'" }, tokens.Select(t => t.Text).ToArray());
        }
    }
}
