/*
 * A short-format DateTimePicker that serves as the grid's editing control for calendar cells. The
 * grid reads and writes its value as a short date string. Each value change marks the control and
 * the grid's current cell dirty, so the edit gets committed.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    public class ECDataGridViewCalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool FValueChanged;

        public ECDataGridViewCalendarEditingControl()
        {
            this.Format = DateTimePickerFormat.Short;
        }
        
        public object EditingControlFormattedValue
        {
            get { return this.Value.ToShortDateString(); }
            // Only strings are taken, and other objects leave the value unchanged. A string that
            // DateTime.Parse rejects sets the current time instead.
            set
            {
                string ValueString = value as string;
                if (ValueString != null)
                {
                    try
                    {
                        this.Value = DateTime.Parse(ValueString);
                    }
                    catch
                    {
                        this.Value = DateTime.Now;
                    }
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts pContext) { return this.EditingControlFormattedValue; }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle pDataGridViewCellStyle)
        {
            this.Font = pDataGridViewCellStyle.Font;
            this.CalendarForeColor = pDataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = pDataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex { get; set; }

        /// <summary>
        /// Arrow, Home, End and page keys stay with the picker so the user can move between date
        /// parts; any other key goes to the picker only when the grid does not claim it.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys pKey, bool pDataGridViewWantsInputKey)
        {
            switch (pKey & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !pDataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool pSelectAll) { }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged
        {
            get { return this.FValueChanged; }
            set { this.FValueChanged = value; }
        }

        public Cursor EditingPanelCursor { get { return base.Cursor; } }

        /// <summary>
        /// Setting the flag and calling NotifyCurrentCellDirty before the event is raised lets the
        /// grid see that the cell holds an uncommitted edit.
        /// </summary>
        protected override void OnValueChanged(EventArgs pEventArgs)
        {
            FValueChanged = true;
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(pEventArgs);
        }



    }
}
