/*
 * Lets individual cells of a DataGridView button column hide their button. The column installs the
 * custom cell as its template, and each cell's flag narrows what the base painter draws.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A button column whose cells can hide their button.
    /// </summary>
    public class ECDataGridViewButtonColumn : DataGridViewButtonColumn
    {
        public ECDataGridViewButtonColumn()
        {
            // The grid clones the template for each new cell, so every cell in this column is an
            // ECDataGridViewButtonCell.
            CellTemplate = new ECDataGridViewButtonCell();
        }
    }

    /// <summary>
    /// A button cell that paints only its background while ButtonVisible is false.
    /// </summary>
    public class ECDataGridViewButtonCell : DataGridViewButtonCell
    {
        private bool FButtonVisible = true;

        public override object Clone()
        {
            // base.Clone creates the same derived type but copies only base state. The flag is
            // copied here, otherwise a cloned cell would always show its button.
            ECDataGridViewButtonCell lClone = (ECDataGridViewButtonCell)base.Clone();
            lClone.FButtonVisible = FButtonVisible;
            return lClone;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // With the button hidden, only the background and border parts are passed on, so the
            // content, focus cue and button face are not drawn.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                FButtonVisible ? paintParts : paintParts & (DataGridViewPaintParts.Background | DataGridViewPaintParts.Border));
        }

        public bool ButtonVisible
        {
            get { return FButtonVisible; }
            set
            {
                FButtonVisible = value;
                // A cell not yet in a grid has nothing to repaint.
                if (DataGridView != null)
                {
                    DataGridView.InvalidateCell(this);
                }
            }
        }
    }
}
