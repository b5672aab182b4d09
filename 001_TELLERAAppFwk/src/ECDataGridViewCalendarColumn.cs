/*
 * A grid column that uses a new calendar cell as its template; the CellTemplate setter throws
 * InvalidCastException for a value that fails its type check and passes null through.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    public class ECDataGridViewCalendarColumn : DataGridViewColumn
    {
        public ECDataGridViewCalendarColumn() : base(new ECDataGridViewCalendarCell())
        {
        }
        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !value.GetType().IsAssignableFrom(typeof(ECDataGridViewCalendarCell)))
                {
                    throw new System.InvalidCastException("Must be a ECDataGridViewCalendarCell");
                }
                base.CellTemplate = value;
            }
        }
    }
}
