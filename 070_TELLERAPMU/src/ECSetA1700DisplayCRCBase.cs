/*
 * Extends the A1700 display set's report with a section that shows the display checksum as four
 * hex digits, but only for users allowed to view the A1700 display, reading the value live from
 * the group.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Display PMU Set Base
    /// </summary>
    public abstract class ECSetA1700DisplayCRCBase:ECSetA1700DisplayBase
    {
        #region Constructors
        /// <summary>
        /// Base constructor for business class
        /// </summary>
        /// <param name="pGroup">Batch of items to read</param>
        protected ECSetA1700DisplayCRCBase( ECGroupA1700DisplayBase pGroup):base(pGroup){}
        #endregion

        #region Report
        /// <summary>
        /// Report
        /// </summary>
        /// <param name="pReport">Parent report</param>
        public override void PopulateReport( IEReportSection pReport)
        {
            // The inherited report content is added first, so the checksum section comes after it
            // in the parent report.
            base.PopulateReport( pReport);
            if( EGPMUSecurity.CanView( ENSecurityItem.A1700Display))
            {
                IEReportSection mySection = EGScheme.Factory.NewReportSection( ELTariff.ChecksumSection);
                pReport.AddSubItem( mySection);

                IEReportSettingsTable mySettings = EGScheme.Factory.NewReportSettingsTable( "", "");
                mySection.AddSubItem( mySettings);
                // The format pads to four uppercase hex digits, e.g. 255 gives "00FF" and 0x1A2B
                // gives "1A2B".
                mySettings.AddRow( ELTariff.ChecksumLabel, string.Format( "{0:X4}", DisplayChecksum));
            }
        }
        #endregion

        /// <summary>
        /// Reads the group's item on every access, so the report shows whatever value the group
        /// holds at that moment.
        /// </summary>
        public ushort DisplayChecksum { get { return Group.DisplayChecksumItem.Value; } }
    }
}
