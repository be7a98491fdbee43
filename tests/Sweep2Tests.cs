using System.Linq;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Files of part sweep2 that came into the build: their rules.
    /// </summary>
    public class Sweep2Tests
    {
        private static XTextTableElement AddTable(XTextDocument doc)
        {
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = doc;
            for (int c = 0; c < 2; c++)
            {
                XTextTableColumnElement column = table.CreateColumnInstance();
                column.Width = 300;
                table.Columns.Add(column);
            }
            XTextTableRowElement row = table.CreateRowInstance();
            table.Rows.Add(row);
            for (int c = 0; c < 2; c++)
            {
                XTextTableCellElement cell = table.CreateCellInstance();
                cell.Parent = row;
                row.Cells.Add(cell);
                cell.SetInnerText("C" + c);
            }
            doc.Body.AppendChildElement(table);
            return table;
        }

        [Fact]
        public void TableCellUndoStepKeepsOnlyChangedCellsAndSwapsThem()
        {
            XTextDocument doc = new XTextDocument();
            XTextTableElement table = AddTable(doc);
            XTextTableCellElement changed = (XTextTableCellElement)((XTextTableRowElement)table.Rows[0]).Cells[1];
            z0ZzZzrwj step = new z0ZzZzrwj();
            step.z0zfk(new z0ZzZzuqj(table));
            changed.SetInnerText("new");
            step.z0ldk(new z0ZzZzuqj(table));
            step.z0kdk();
            // The unchanged cell is dropped from both states, the changed one is kept.
            Assert.Null(step.z0zfk().z0hdk()[0].z0jdk()[0].z0ldk());
            Assert.NotNull(step.z0zfk().z0hdk()[0].z0jdk()[1].z0ldk());
            step.Undo(new XUndoEventArgs());
            Assert.Equal("C1", changed.Text);
            step.Redo(new XUndoEventArgs());
            Assert.Equal("new", changed.Text);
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
        public void CheckBoxMakesItsDependentFieldEditableOnce()
        {
            XTextDocument doc = new XTextDocument();
            doc.BehaviorOptions.EnableExpression = true;
            XTextCheckBoxElement box = new XTextCheckBoxElement();
            box.ID = "agree";
            doc.Body.AppendChildElement(box);
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = "reason";
            field.ElementIDForEditableDependent = "agree";
            doc.Body.AppendChildElement(field);
            EditableDependentHelper helper = new EditableDependentHelper(doc);
            box.Checked = true;
            Assert.Equal(1, helper.UpdateDependentReadonlyState(box, false));
            Assert.Equal((int)ContentReadonlyState.False, ((XTextContainerElement)field).z0tdk());
            Assert.Equal(0, helper.UpdateDependentReadonlyState(box, false));
            box.Checked = false;
            Assert.Equal(1, helper.UpdateDependentReadonlyState(box, false));
            Assert.Equal((int)ContentReadonlyState.True, ((XTextContainerElement)field).z0tdk());
        }
    }
}
