using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    [ECPagePlugIn]
    class ECAlarmReportingPagePlugIn: IEPagePlugIn
    {
        /// <summary>
        /// Must equal the highest case handled in UpgradeOldStyleSchemaTo. Raising it without
        /// adding a matching case leaves that version as a silent no-op, and adding a case without
        /// raising it means the new step is never requested.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 3;

        /// <summary>
        /// Builds a new page on every call and passes this plug-in instance to it, so the page can
        /// reach the plug-in that created it.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            IEPage lPage;

            lPage = new ECAlarmReportingPage(pDB, this);
            return lPage;
        }

        /// <summary>
        /// Only the group alarm reporting table definition is registered here. Any new table this
        /// page needs must be added in this method as well as in the upgrade steps.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupAlarmReporting());
        }

        /// <summary>
        /// Applies exactly one schema step, the one for pVersionRequired, and never the steps below
        /// it, so a database several versions behind needs this called once per missing version in
        /// ascending order. A version with no case here falls through the switch and changes
        /// nothing, without an error.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, Int32 pVersionRequired)
        {
            switch (pVersionRequired)
            {
                // Version 1 builds the whole table in one call. Every later step refers to this
                // table and column names by string literal, so a name changed here must also
                // change in the steps below.
                case 1:
                    {
                        // Add "AlarmReporting" Table
                        pDB.CreateTable("AlarmReporting", new List<IEDBColumn>() {
						EGFwk.Factory.NewDBColumn("AlarmReporting", "GroupID",                                              ENDBDataType.DB_INT, true),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "PageID",                                               ENDBDataType.DB_INT),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "IsIncluded",                                           ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskManufacturingLinkPresent",                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDLSInForce",                                       ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskReactiveAntiCreep",                                ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskActiveAntiCreep",                                  ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskReactivePowerFlowDirection",                       ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskActivePowerFlowDirection",                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskSystemReverseRun",                                 ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDataChanged",                                      ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTransientReset",                                   ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskSystemReverseRunLatch",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDailyBillingRequest",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMaximumDemandReset",                               ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTimeSynchronisation",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskSoftwareLinkActive",                               ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDialTest",                                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTurboMode",                                        ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLocalCommsInProgress",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskRemoteCommsInProgress",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArm",                                     ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorPosition",                                ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskRequestContactorOpen",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorDisconnectActive",                        ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskRequestContactorClose",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskInstrumentationValid",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskWANConnected",                                     ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskWANCommsInProgress",                               ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskHANConnected",                                     ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskHANCommsInProgress",                               ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskProgrammingEvent",                                 ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskPasswordChangeEvent",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLongPowerFailEvent",                               ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskPowerFailEvent",                                   ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorDisconnectAutoArm",                       ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorLowAutoArm",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorHighAutoArm",                           ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTerminalCoverTamperEvent",                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMainCoverTamperEvent",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMagneticTamperEvent",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskReverseRunEvent",                                  ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTransientResetEvent",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskBillingEvent",                                     ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskFirmwareDownloadEvent",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMeterErrorEvent",                                  ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskBatteryVoltageLowEvent",                           ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOpticalCommsSessionEvent",                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskModuleCommsSessionEvent",                          ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOvervoltageEvent",                                 ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUndervoltageEvent",                                ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMainCoverTamperInProgress",                        ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTerminalCoverTamperInProgress",                    ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMagneticTamperInProgress",                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOvervoltageDetected",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOvervoltageConfirmed",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUndervoltageDetected",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUndervoltageConfirmed",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorLowTripEvent",                          ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorHighTripEvent",                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenOptical",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenModule",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenLoadMonitorLow",                      ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenLoadMonitorHigh",                     ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenDisconnect",                          ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmOptical",                              ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmModule",                               ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmLoadMonitor",                          ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmDisconnect",                           ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorCloseOptical",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorCloseModule",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorCloseButton",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage1Acknowledge",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage2Acknowledge",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage3Acknowledge",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage4Acknowledge",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDevice0",                                  ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDevice1",                                  ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDevice2",                                  ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDeviceUnknown",                            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2C",                                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorContactor",                                   ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorRTC",                                         ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorPowerFailBackup",                             ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorBackup",                                      ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorLoadProfile",                                 ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorInvalidDemandPeriodConfiguration",            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorEstimatedBatteryLifeExceeded",                ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorInstrumentationProfile",                      ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorInvalidInstrumentationPeriodConfiguration",   ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationCE",                ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationREG_SP",            ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationREGISTRATION",      ENDBDataType.DB_BIT, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationPROFILES",          ENDBDataType.DB_BIT, 1, false),
					});
                        break;
                    }

                // Version 2 brings older databases that hold the same data under the name
                // "StatusReporting" in line with the name used from step 3 onward.
                case 2:
                    {
                        // Rename "StatusReporting" Table to "AlarmReporting"
                        if (pDB.TableExists("StatusReporting")) pDB.RenameTable("StatusReporting", "AlarmReporting");

                        break;
                    }

                // Step 3 only adds a column, so it expects the "AlarmReporting" table from step 1
                // or step 2 to already exist.
                case 3:
                    {
                        // Add new "MaskErrorFirmwareChecksumError" column
                        pDB.AddColumns("AlarmReporting", new List<IEDBColumn>() {
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorFirmwareChecksumError", ENDBDataType.DB_BIT, 1, false),
					}, "MaskErrorInvalidInstrumentationPeriodConfiguration");

                        break;
                    }
            }
        }

        /// <summary>
        /// The page name comes from ELAlarmReporting rather than a literal kept in this class.
        /// </summary>
        public string Name
        {
            get
            {
                return ELAlarmReporting.PageName;
            }
        }

        /// <summary>
        /// Fixed type that identifies this page as the alarm reporting page.
        /// </summary>
        public ENPageType PageType
        {
            get
            {
                return ENPageType.EN_PAGETYPE_ALARMREPORTING;
            }
        }

        /// <summary>
        /// Exposes DB_VERSION_REQUIRED, so the upgrade steps and this value change together.
        /// </summary>
        public Int32 RequiredOldStyleSchemaVersion
        {
            get
            {
                return DB_VERSION_REQUIRED;
            }
        }
    }
}
