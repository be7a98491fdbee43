using System;
using System.Reflection;
using RenraNia.Writer.Dom;
using zzz;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class ExpressionTests
    {
        // The expression manager zzz.z0ZzZzzsj, its renumbering method and the string-pool classes
        // that hold the variable marks are internal to the library: the tests reach them by name.
        private static readonly Assembly Library = typeof(XTextDocument).Assembly;

        // Variable references stand between two string-pool marks (opaque values, each its own
        // field name). A renumbered text writes every cell reference back from its parsed
        // coordinates (column letters from the letter table, a string-pool value).
        private static string Variable(string name)
        {
            return Mark("z0ZzZzoxg", "z0eqk") + name + Mark("z0ZzZzpjf", "z0cak");
        }

        private static string Mark(string typeName, string fieldName)
        {
            return (string)Library.GetType("zzz." + typeName, true)
                .GetField(fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null);
        }

        private static string Written(int row)
        {
            return Variable(ExcelRange.GetCellName(row, 1));
        }

        /// <summary>
        /// A manager without a document, as new z0ZzZzzsj(null) makes one.
        /// </summary>
        private static object Manager()
        {
            return Activator.CreateInstance(Library.GetType("zzz.z0ZzZzzsj", true),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { null }, null);
        }

        /// <summary>
        /// manager.z0ldk(text, startLevel, offset, scopeName).
        /// </summary>
        private static string Renumber(object manager, string text, int startLevel, int offset, string scopeName)
        {
            MethodInfo method = manager.GetType().GetMethod("z0ldk", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new[] { typeof(string), typeof(int), typeof(int), typeof(string) }, null);
            return (string)method.Invoke(manager, new object[] { text, startLevel, offset, scopeName });
        }

        [Fact]
        public void InsertedRowRenumbersTheCellReferencesBelowIt()
        {
            var manager = Manager();
            string text = Variable("A2") + "+" + Variable("A5");

            // One row inserted at the zero-based row 3: row 5 moves to 6, row 2 stays.
            string result = Renumber(manager, text, 3, 1, null);

            Assert.Equal(Written(2) + "+" + Written(6), result);
        }

        [Fact]
        public void TextWithoutReferencesAtOrBelowTheRowComesBackAsItWas()
        {
            var manager = Manager();
            string text = Variable("A2") + "+1";

            Assert.Same(text, Renumber(manager, text, 3, 1, null));
        }
    }
}
