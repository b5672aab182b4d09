/*
 * Defines the read-mode security page for the meter security data. InitGroups creates one group
 * object for each security group type that is both requested and known here. CompatibleGroups
 * tells which of those types each meter family may use. InitEditor builds a single
 * ECSecurityEditor, and PopulateEditor hands each group to the editor method that matches its
 * type, so both Init calls must run before PopulateEditor. DoDeletePage removes the page's rows
 * from every table in TABLES, whichever groups the page actually held.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Read page holding the meter's security data: event counts and logs (programming, phase and
    /// power failures, reverse run, covers, contactor, ...) and the system status flags.
    /// </summary>
    internal class ECSecurityPage : ECPage
    {
        /// <summary>
        /// Tables cleared by DoDeletePage: the four group tables (A10XCSecurity, SecurityA1140,
        /// SecurityA1700, SecurityAMI) followed by the event log tables. A table that is not listed
        /// here is not touched when a page is deleted.
        /// </summary>
        private static readonly string[] TABLES =
        {
            "A10XCSecurity", "SecurityA1140", "ASICEvent", "BatteryVoltageLowEvent", "BillingEvent", "ContArmDisconnectEvent",
            "ContArmLMEvent", "ContArmModEvent", "ContArmOptEvent", "ContCloseBtnEvent", "ContCloseModEvent", "ContCloseOptEvent",
            "ContOpenAutoEvent", "ContOpenLMHighEvent", "ContOpenLMLowEvent", "ContOpenModEvent", "ContOpenOptEvent", "CTRatioProgrammingEvent",
            "ExternalBatteryFailureEvent", "FirmwareDownloadEvent", "SecurityA1700", "SecurityAMI", "HighTripEvent", "InstrumentationEvent",
            "InternalBatteryFailureEvent", "InternalBatteryLifeWarningEvent", "InvalidPasswordAttemptEvent", "LongPowerFailEvent", "LowTripEvent", "MagneticEvent",
            "MainCoverAMIEvent", "MainCoverEvent", "MeterErrorAMIEvent", "MeterErrorEvent", "ModuleCommAMIEvent", "OptBoardBattFailEvent",
            "OpticalCommAMIEvent", "OverCurrentEvent", "OverVoltageAMIEvent", "PasswordChangeEvent", "PerPhaseReverseRunEvent", "PhaseFailureEvent",
            "PhaseFailurePPPEvent", "PowerDownIncompleteEvent", "PowerFailAMIEvent", "PowerFailEvent", "PowerFailPPPEvent", "ProgrammingA1700Event",
            "ProgrammingEVVANIXEvent", "ProgrammingEvent", "ReverseRunEvent", "ReverseRunPPPEvent", "TerminalCoverAMIEvent", "TerminalCoverEvent",
            "TimeDateChangeEvent", "TransientResetEvent", "UnderVoltageAMIEvent", "VoltImbEvent", "VoltImbPPPEvent"
        };

        public ECSecurityPage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
            : base(pDB, pPlugIn)
        {
        }

        /// <summary>
        /// Issues one delete per table, each filtered on the page ID; page 42, for example, gives
        /// the filter "PageID = 42". Nothing here catches an exception from DB.Delete, so a failure
        /// stops the loop and leaves the tables after it in TABLES untouched.
        /// </summary>
        protected override void DoDeletePage(int pPageID)
        {
            foreach (string lTable in TABLES)
            {
                DB.Delete(lTable, "PageID = " + pPageID);
            }
        }

        protected override void PopulateEditor()
        {
            // The cast relies on InitEditor having set Editor; an editor of any other type throws
            // InvalidCastException here.
            ECSecurityEditor lEditor = (ECSecurityEditor)Editor;
            foreach (IEPMUGroup lGroup in Groups)
            {
                // Each group goes to the editor method for its type. A group that matches none of
                // the four checks is skipped without error.
                if (lGroup is ECGroupA10XCSecurity)
                    lEditor.PopulateA10XCSecurityGroup((ECGroupA10XCSecurity)lGroup);
                else if (lGroup is ECGroupSecurityA1140)
                    lEditor.PopulateSecurityA1140Group((ECGroupSecurityA1140)lGroup);
                else if (lGroup is ECGroupSecurityA1700)
                    lEditor.PopulateSecurityA1700Group((ECGroupSecurityA1700)lGroup);
                else if (lGroup is ECGroupSecurityAMI)
                    lEditor.PopulateSecurityAMIGroup((ECGroupSecurityAMI)lGroup);
            }
        }

        public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
        {
            // Groups are added in this fixed order whatever the order of pGroupTypes. Because each
            // type is checked with Contains, a type listed twice still yields only one group.
            if (pGroupTypes.Contains(ENPMUGroupType.A10XCSecurity))
                Groups.Add(new ECGroupA10XCSecurity(DB, this));
            if (pGroupTypes.Contains(ENPMUGroupType.SecurityA1140))
                Groups.Add(new ECGroupSecurityA1140(DB, this));
            if (pGroupTypes.Contains(ENPMUGroupType.SecurityA1700))
                Groups.Add(new ECGroupSecurityA1700(DB, this));
            if (pGroupTypes.Contains(ENPMUGroupType.SecurityAMI))
                Groups.Add(new ECGroupSecurityAMI(DB, this));
        }

        public override void InitEditor(ENMeterFamily pFamily, Control pParent)
        {
            // The same editor type serves every meter family.
            Editor = new ECSecurityEditor(this, pParent);
        }

        public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
        {
            get
            {
                // A new dictionary is built on each read, so changes made to the returned map are
                // not kept. Each family maps to exactly one group type: both A10XC families share
                // A10XCSecurity, and A112040 and A1160 share SecurityA1140.
                return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
                {
                    { ENMeterFamily.A10XCFlag, new[] { ENPMUGroupType.A10XCSecurity } },
                    { ENMeterFamily.A10XCIrDA, new[] { ENPMUGroupType.A10XCSecurity } },
                    { ENMeterFamily.A112040, new[] { ENPMUGroupType.SecurityA1140 } },
                    { ENMeterFamily.A1160, new[] { ENPMUGroupType.SecurityA1140 } },
                    { ENMeterFamily.Alpha, new[] { ENPMUGroupType.SecurityA1700 } },
                    { ENMeterFamily.AMI, new[] { ENPMUGroupType.SecurityAMI } }
                };
            }
        }

        public override ENPageCategory Category
        {
            get { return ENPageCategory.Other; }
        }

        public override int ListPosition
        {
            get { return 9000; }
        }

        public override ENPageMode PageMode
        {
            get { return ENPageMode.Read; }
        }

        public override uint SchemeManagerVersion
        {
            get { return 51; }
        }
    }
}
