/*
 * Describes one grid column as plain values and builds a matching Windows Forms DataGridViewColumn
 * from them on demand through GetColumn. The constructors only store values. The two that accept a
 * data source throw, through the shared exception factory, unless the column type is Selection,
 * and they check before any field is set. GetColumn chooses the column class from the type and
 * sets up combo-box binding for Selection columns. It then applies the name, header, bound
 * property, width, read-only state and null value to whichever column it built.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.Base
{
    //
    // ESGridColumn
    //
    internal struct ESGridColumn : IEGridColumn
    {
        //
        // private fields
        //
        private string FName;
        private string FProperty;
        private string FHeader;
        private int FWidth;
        private ENGridColumnType FColumnType;
        private bool FReadOnly;
        private object FDataSource;
        private string FValueMember;
        private string FDisplayMember;
        #region Public methods

        //
        // constructor
        //
        public ESGridColumn(string pName, string pHeader, string pProperty, int pWidth, ENGridColumnType pColumnType, bool pReadOnly)
        {
            FName = pName;
            FHeader = pHeader;
            FProperty = pProperty;
            FWidth = pWidth;
            FColumnType = pColumnType;
            FReadOnly = pReadOnly;
            // No data source and empty member names here, so a Selection column built through this
            // constructor gets a combo box with a null DataSource.
            FDataSource = null;
            FValueMember = "";
            FDisplayMember = "";
        }

        public ESGridColumn(string pName, string pHeader, string pProperty, int pWidth, ENGridColumnType pColumnType, bool pReadOnly, object pDataSource)
        {
            // A data source only makes sense for the combo-box column that Selection produces.
            if (pColumnType != ENGridColumnType.Selection)
            {
                throw EGGlobal.Factory.NewException(ELGlobal.GridColumnInvalidDatasourceError);
            }

            FName = pName;
            FHeader = pHeader;
            FProperty = pProperty;
            FWidth = pWidth;
            FColumnType = pColumnType;
            FReadOnly = pReadOnly;
            FDataSource = pDataSource;
            // Empty ValueMember and DisplayMember make the combo box show each item by its
            // ToString and use the item itself as the cell value.
            FValueMember = "";
            FDisplayMember = "";
        }
        public ESGridColumn(string pName, string pHeader, string pProperty, int pWidth, ENGridColumnType pColumnType, bool pReadOnly, object pDataSource, string pDisplayMember, string pValueMember)
        {
            if (pColumnType != ENGridColumnType.Selection)
            {
                throw EGGlobal.Factory.NewException(ELGlobal.GridColumnInvalidDatasourceError);
            }

            FName = pName;
            FHeader = pHeader;
            FProperty = pProperty;
            FWidth = pWidth;
            FColumnType = pColumnType;
            FReadOnly = pReadOnly;
            FDataSource = pDataSource;
            FValueMember = pValueMember;
            FDisplayMember = pDisplayMember;

        }
        //
        // returns a DataGridViewColumn
        //
        public DataGridViewColumn GetColumn()
        {
            DataGridViewColumn lColumn = null;

            switch (FColumnType)
            {
                case ENGridColumnType.Boolean:
                    lColumn = new DataGridViewCheckBoxColumn();

                    break;

                case ENGridColumnType.Selection:
                    lColumn = new DataGridViewComboBoxColumn();
                    (lColumn as DataGridViewComboBoxColumn).DataSource = FDataSource;
                    (lColumn as DataGridViewComboBoxColumn).ValueMember = FValueMember;
                    (lColumn as DataGridViewComboBoxColumn).DisplayMember = FDisplayMember;
                    (lColumn as DataGridViewComboBoxColumn).DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;

                    break;

                case ENGridColumnType.Text:
                    lColumn = new DataGridViewTextBoxColumn();

                    break;

            }

            lColumn.Name = FName;
            lColumn.HeaderText = FHeader;
            lColumn.DataPropertyName = FProperty;
            // A width of -1 makes the column fill the remaining grid width; any other value, for
            // example 120, becomes a fixed Width of 120 pixels.
            if (FWidth == -1)
            {
                lColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                lColumn.Width = FWidth;
            }

            lColumn.ReadOnly = FReadOnly;
            // When a cell is cleared, an empty string rather than the default DBNull is written
            // back to the bound data.
            lColumn.DefaultCellStyle.DataSourceNullValue = "";

            return lColumn;
        }

        #endregion

    }

}
