using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A103C variant of the A10XC security set, adding the billing reset count and the
    /// billing-data-from-backup status flag.
    /// </summary>
    internal class ECSetA103CSecurity : ECSetA10XCSecurity
    {
        public ECSetA103CSecurity(ECGroupA10XCSecurity pGroup)
            : base(pGroup)
        {
        }

        #region IECSet

        /// <summary>
        /// The A103C set reports A10XC security as its parent type, so it is treated as a kind of
        /// that set.
        /// </summary>
        protected override ENPMUSetType GetParentType()
        {
            return ENPMUSetType.A10XCSecurity;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A103CSecurity;
        }

        protected override void InitialiseDataItems()
        {
            // The base items must be added first, because the step below removes one of them from
            // that collection.
            base.InitialiseDataItems();

            //a103QuadrantBillingResetEventCount	System Logging->E10Fh
            DataItems.Add(Group.BillingResetEventCount);

            //Remove the the Reserved3 from the base collection
            DataItems.Remove(Group.SystemErrorReserved3);
            
            // A103c has a system status item which hits the backup var file to
            // read the billing data.. it's marked bit 12
            //a103QuadrantSystemStatusBillingDataFromBackup 	System Logging->E042h
            DataItems.Add( Group.SystemStatusBillingDataFromBackup );
        }
        #endregion
        #region Import/Export Properties

        //a103QuadrantBillingResetEventCount		System Logging->E10Fh
        //a103QuadrantSystemStatusBillingDataFromBackup	  System Logging->E042h

        #endregion

        public ushort BillingResetEventCount
        {
            get
            {
                return Group.BillingResetEventCount.Value;
            }
        }

        public bool BillingDataFromBackup
        {
            get
            {
                return Group.SystemStatusBillingDataFromBackup.Value;
            }
        }

        /// <summary>
        /// Replaces the empty base hook, so the billing reset count row follows the three common
        /// count rows.
        /// </summary>
        protected override void DoSecurityReport(IEReportSettingsTable pTable)
        {
            //the reverse, power and watchdog are common to all
            pTable.AddRow(ELSecurity.BillingResetCountLabel, BillingResetEventCount.ToString());
        }

        /// <summary>
        /// Adds the backup flag after the base status rows and before the error section.
        /// </summary>
        protected override void DoAdditionalSystemStatusReport(IEReportSettingsTable pTable)
        {
            pTable.AddRow(ELSecurity.BillingDataFromBackupLabel, EGFwk.ToText(BillingDataFromBackup));
        }
    }
}
