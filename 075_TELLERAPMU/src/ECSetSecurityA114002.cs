using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Container for a group of security a in v114 in format 2 data.
    /// </summary>
    internal class ECSetSecurityA114002 : ECSetSecurityA1140
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pGroup">PMU data item group that owns this set.</param>
        public ECSetSecurityA114002(ECGroupSecurityA1140 pGroup)
            : base(pGroup)
        {
        }
        /// <summary>
        /// Overriden by individual sets to add their specific data items to a report settings table.
        /// </summary>
        /// <param name="pTable">Report settings table to add rows to.</param>
        protected override void AddCurrentExtendedSystemStatus(IEReportSettingsTable pTable)
        {
            // Rows are added to the report as event log, then tariff, then display. That is the
            // reverse of the order of the bit properties below, so the report order is set here
            // and not by the property order.
            pTable.AddRow(ELSecurity.EventLogTimestampDLSAdjustLabel, EGFwk.ToText(this.CurrentExtendedSystemStatusEventLogTimestampDLSAdjust));
            pTable.AddRow(ELSecurity.TariffTimestampDLSAdjustLabel, EGFwk.ToText(this.CurrentExtendedSystemStatusTariffTimestampDLSAdjust));
            pTable.AddRow(ELSecurity.DisplayTimestampDLSAdjustLabel, EGFwk.ToText(this.CurrentExtendedSystemStatusDisplayTimestampDLSAdjust));
        }
        /// <summary>
        /// The parent type is the same AMI security set as the generic table group. This lets the
        /// set be filed under that parent while its own type, below, tells the format-2 variant
        /// apart.
        /// </summary>
        protected override ENPMUSetType GetParentType()
        {
            return ENPMUSetType.SecurityA1140;
        }
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.SecurityA114002;
        }
        /// <summary>
        /// Overriden to add the extended current system status to the default list of data items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The base items are added first and the extended status is added after them, so it
            // always comes last in the data item list.
            base.InitialiseDataItems();
            // The extended status word belongs to the group, so every set of the group shares it.
            // The three DLS properties below all read their bits from it.
            base.DataItems.Add(base.Group.CurrentExtendedSystemStatus);
        }
        /// <summary>
        /// Gets the display timestamps adjusted with DLS bit of extended current system
        /// </summary>
        public bool CurrentExtendedSystemStatusDisplayTimestampDLSAdjust
        {
            get
            {
                // Bit 3 (mask 0x8). For example, a status value of 0xA (binary 1010) gives true
                // here, because bits 3 and 1 are set.
                return !((this.Group.CurrentExtendedSystemStatus.Value & 0x00000008) == 0);
            }
        }
        /// <summary>
        /// Gets the tariff timestamps adjusted with DLS bit of extended current system
        /// </summary>
        public bool CurrentExtendedSystemStatusTariffTimestampDLSAdjust
        {
            get
            {
                // Bit 2 (mask 0x4). The same value 0xA gives false here, because bit 2 is clear.
                return !((this.Group.CurrentExtendedSystemStatus.Value & 0x00000004) == 0);
            }
        }
        /// <summary>
        /// Gets the event log timestamps adjusted with DLS bit of extended current system
        /// </summary>
        public bool CurrentExtendedSystemStatusEventLogTimestampDLSAdjust
        {
            get
            {
                // Bit 1 (mask 0x2). The value 0xA gives true here. Bit 0 is never tested by this
                // set.
                return !((this.Group.CurrentExtendedSystemStatus.Value & 0x00000002) == 0);
            }
        }
    }
}
