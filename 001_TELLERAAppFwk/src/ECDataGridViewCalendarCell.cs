/*
 * A DataGridView text cell that holds DateTime values, shows them in the short date format and
 * hands editing to the calendar picker control.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    public class ECDataGridViewCalendarCell : DataGridViewTextBoxCell
    {
        public ECDataGridViewCalendarCell()
        {
            this.Style.Format = "d";
        }

        public override void InitializeEditingControl(int pRowIndex, object pInitialFormattedValue, DataGridViewCellStyle pDataGridViewCellStyle)
        {
            // The base call has to run first so that the grid's editing control exists; a null
            // cell value opens the picker on the current time from DefaultNewRowValue.
            base.InitializeEditingControl(pRowIndex, pInitialFormattedValue, pDataGridViewCellStyle);
            (this.DataGridView.EditingControl as ECDataGridViewCalendarEditingControl).Value = (this.Value == null) ? (DateTime)this.DefaultNewRowValue : (DateTime)this.Value;
        }

        public override Type EditType { get { return typeof(ECDataGridViewCalendarEditingControl); } }
        public override Type ValueType { get { return typeof(DateTime); } }
        public override object DefaultNewRowValue { get { return DateTime.Now; } }
    }
}
