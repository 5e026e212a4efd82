/*
 * Provides a DataGridView column whose cells are SpinCell, so each cell edits a decimal through
 * SpinEditingControl. When a cell's spinner value changes, SpinCell writes it into
 * DataGridViewColumnTextValue and then calls SpinColumn_SpinCellValueChanged, which raises
 * SpinColumnValueChanged with the column as sender.
 */
using System;
using System.Windows.Forms;

namespace BrataTo
{
	/// <summary>
	/// 自定义字段
	/// </summary>
	public class SpinColumn : System.Windows.Forms.DataGridViewColumn
	{
        public event EventHandler SpinColumnValueChanged;

        public SpinColumn()
            : base(new SpinCell())
		{
		}

		/// <summary>
		/// Called by SpinCell after it has stored the new value, so handlers can read
		/// DataGridViewColumnTextValue.
		/// </summary>
		public void SpinColumn_SpinCellValueChanged(object sender, EventArgs e)
		{
			if(SpinColumnValueChanged!=null)
			{
				SpinColumnValueChanged(this,e);
			}
		}

        /// <summary>
        /// Holds the latest value from whichever cell of this column is being edited; starts at 0.
        /// </summary>
        private decimal m_dataGridViewColumnTextValue = 0;
        public decimal DataGridViewColumnTextValue
        {
            get
            {
                return m_dataGridViewColumnTextValue;
            }
            set
            {
                m_dataGridViewColumnTextValue = value;
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is a SpinCell.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(SpinCell)))
                {
                    throw new System.InvalidCastException("必须是数字类型");
                }
                base.CellTemplate = value;
            }
        }
    }
}
