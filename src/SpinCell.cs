using System;
using System.Windows.Forms;

namespace BrataTo
{
	/// <summary>
	/// 自定义Cell，用来处理编辑状态
	/// </summary>
    public class SpinCell : DataGridViewTextBoxCell
	{
		private SpinEditingControl spinEditingControl;
		private SpinColumn spinColumn;

        public SpinCell()
            : base()
		{
		}

		public override void InitializeEditingControl(int rowIndex, 
			object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			try 
			{
				// Set the value of the editing control to the current cell value.
				base.InitializeEditingControl(rowIndex, initialFormattedValue,
					dataGridViewCellStyle);
                spinEditingControl = this.DataGridView.EditingControl as SpinEditingControl;

				// A null or non-numeric cell value, such as the null a new row starts with, shows
				// as 0, so the editor never keeps a previous cell's value.
				decimal value;
				decimal.TryParse(Convert.ToString(this.Value), out value);
				spinEditingControl.Value = value;

				// Only a SpinColumn owner gets value-change forwarding; edits in other columns are
				// not reported.
				if(this.OwningColumn is SpinColumn)
				{
					spinColumn=this.OwningColumn as SpinColumn;
					// Removed first, so that an edit started again on this cell adds it only once.
					spinEditingControl.ValueChanged-= new EventHandler(ctl_SpinEditingControlValueChanged);
					spinEditingControl.ValueChanged+= new EventHandler(ctl_SpinEditingControlValueChanged);
				}
			} 
			catch 
			{
			}

		}

		/// <summary>
		/// The grid reuses one editing control for every cell, so this cell's handler is removed
		/// when its edit ends.
		/// </summary>
		public override void DetachEditingControl()
		{
			if (spinEditingControl != null)
			{
				spinEditingControl.ValueChanged -= new EventHandler(ctl_SpinEditingControlValueChanged);
			}
			base.DetachEditingControl();
		}

		public void ctl_SpinEditingControlValueChanged(object sender, EventArgs e)
		{
			// The value is stored on the column before the event is raised, so handlers see the
			// new number.
			spinColumn.DataGridViewColumnTextValue=spinEditingControl.Value;
			spinColumn.SpinColumn_SpinCellValueChanged(sender,e);
		}

        public override System.Type EditType
        {
            get
            {
                // Return the type of the editing contol that SpinCell uses.
                return typeof(SpinEditingControl);
            }
        }

        public override System.Type ValueType
        {
            get
            {
                // Return the type of the value that SpinCell contains.
                return typeof(decimal);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                return null;
            }
        }
	}
}
