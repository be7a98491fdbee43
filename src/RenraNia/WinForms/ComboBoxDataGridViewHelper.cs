using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 把组合框附加到表格控件的一列：单击该列的单元格时组合框显示在单元格上，
    /// 选中的值写回单元格
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ComboBoxDataGridViewHelper
    {
        private readonly ComboBox _ComboBox;
        private readonly DataGridView _Grid;
        private readonly int _ColumnIndex;
        private readonly bool _AcceptText;
        private DataGridViewCell _Cell;

        private ComboBoxDataGridViewHelper(ComboBox cbo, DataGridView dgv, int columnIndex, bool acceptText)
        {
            _ComboBox = cbo;
            _Grid = dgv;
            _ColumnIndex = columnIndex;
            _AcceptText = acceptText;
        }

        /// <summary>
        /// 附加组合框
        /// </summary>
        /// <param name="cbo">组合框</param>
        /// <param name="dgv">表格控件</param>
        /// <param name="columnIndex">列序号</param>
        /// <param name="option">为 true 时输入的文本也写回单元格，否则只写回列表中选中的项目</param>
        public static void Attach(ComboBox cbo, DataGridView dgv, int columnIndex, bool option)
        {
            if (cbo == null)
            {
                throw new ArgumentNullException("cbo");
            }
            if (dgv == null)
            {
                throw new ArgumentNullException("dgv");
            }
            ComboBoxDataGridViewHelper helper = new ComboBoxDataGridViewHelper(cbo, dgv, columnIndex, option);
            cbo.Visible = false;
            if (cbo.Parent != dgv)
            {
                dgv.Controls.Add(cbo);
            }
            dgv.CellClick += helper.OnCellClick;
            dgv.Scroll += helper.OnGridScroll;
            cbo.SelectionChangeCommitted += helper.OnCommit;
            cbo.Leave += helper.OnLeave;
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != _ColumnIndex || e.RowIndex < 0 || _Grid.ReadOnly)
            {
                return;
            }
            _Cell = _Grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            Rectangle rect = _Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            object value = _Cell.Value;
            _ComboBox.SelectedIndex = value == null ? -1 : _ComboBox.Items.IndexOf(value);
            if (_ComboBox.SelectedIndex < 0 && _AcceptText)
            {
                _ComboBox.Text = Convert.ToString(value);
            }
            _ComboBox.Bounds = rect;
            _ComboBox.Visible = true;
            _ComboBox.BringToFront();
            _ComboBox.Focus();
        }

        private void OnCommit(object sender, EventArgs e)
        {
            if (_Cell == null)
            {
                return;
            }
            if (_ComboBox.SelectedItem != null)
            {
                _Cell.Value = _ComboBox.SelectedItem;
            }
            else if (_AcceptText)
            {
                _Cell.Value = _ComboBox.Text;
            }
        }

        private void OnLeave(object sender, EventArgs e)
        {
            OnCommit(sender, e);
            Hide();
        }

        private void OnGridScroll(object sender, ScrollEventArgs e)
        {
            Hide();
        }

        private void Hide()
        {
            _ComboBox.Visible = false;
            _Cell = null;
        }
    }
}
