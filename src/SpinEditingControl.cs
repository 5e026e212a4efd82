/*
 * Edits a numeric grid cell through an up-down box hosted by a DataGridView. The grid hands in the
 * owning grid and row index through the interface properties and reads the value as text through
 * EditingControlFormattedValue. Edits flow back when OnValueChanged sets the changed flag and
 * marks the current cell dirty.
 */
using System;
using System.Windows.Forms;

namespace BrataTo
{
    /// <summary>
    /// SpinColumn 的编辑控件：数值调节框
    /// </summary>
    public class SpinEditingControl : NumericUpDown, IDataGridViewEditingControl
    {
        private DataGridView dataGridView;
        private bool valueChanged = false;
        private int rowIndex;

        public SpinEditingControl()
        {
            // 重量以克计，允许远大于 100 的值
            this.Maximum = 100000;
        }

        public object EditingControlFormattedValue
        {
            get { return this.Value.ToString(); }
            // decimal.Parse throws on non-numeric text, and NumericUpDown throws for a value
            // outside Minimum to Maximum, here the default 0 up to 100000, so "-5" fails.
            set { this.Value = decimal.Parse(value.ToString()); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // 上下键与左右键由调节框自己处理
            switch (key & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                // Home and End also stay with the up-down box.
                case Keys.Home:
                case Keys.End:
                    return true;
                // Any other key goes to the box only when the grid itself does not want it.
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
            {
                // Selecting all the shown text lets typing replace it.
                this.Select(0, this.Text.Length);
            }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // 数值改变时通知表格当前单元格已修改
            valueChanged = true;
            // The grid is null until it sets EditingControlDataGridView, so earlier value changes
            // only set the flag.
            if (dataGridView != null)
            {
                dataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(e);
        }
    }
}
