using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines a report table.
    /// </summary>
    internal class ECReportSettingsTable : ECReportTable, IEReportSettingsTable
    {
        #region Constructors / Public Methods
        /// <summary>
        /// This function constructs an <see cref="IEReportSettingsTable"/> instance.
        /// </summary>
        /// <param name="pSettingTitle">This parameter specifies the setting column title.</param>
        /// <param name="pValueTitle">This parameter specifies the value column title.</param>
        /// <param name="pShowGrid">This parameter specifies whether to show the grid.</param>
        public ECReportSettingsTable(String pSettingTitle, String pValueTitle, Boolean pShowGrid) : base(pShowGrid, true)
        {
            // The setting column is index 0 and the value column index 1; AddRow and the Setting
            // and Value properties depend on that order.
            AddColumn(pSettingTitle);
            // Values are right-justified, which is what lets the printer draw leader dots between
            // setting and value.
            AddColumn(pValueTitle).Justification = ENReportTextJustification.Right;
        }

        /// <summary>
        /// This procedure adds a new row to this instance.
        /// </summary>
        /// <param name="pSetting">This parameter specifies the setting.</param>
        /// <param name="pValue">This parameter specifies the value.</param>
        public IEReportRow AddRow(String pSetting, String pValue)
        {
            IEReportRow lRow = AddRow();
            lRow[0].Value = pSetting;
            lRow[1].Value = pValue;
            return lRow;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// This property gets the settings.
        /// </summary>
        public String[] Setting
        {
            get
            {
                // Both arrays are built fresh from the rows on every read.
                String[] lSetting = new String[RowCount];
                for (int i = 0; i < RowCount; i++)
                {
                    lSetting[i] = this[i][0].Value;
                }
                return lSetting;
            }
        }

        /// <summary>
        /// This property gets the values.
        /// </summary>
        public String[] Value
        {
            get
            {
                String[] lValue = new String[RowCount];
                for (int i = 0; i < RowCount; i++)
                {
                    lValue[i] = this[i][1].Value;
                }
                return lValue;
            }
        }
        #endregion
    }
}
