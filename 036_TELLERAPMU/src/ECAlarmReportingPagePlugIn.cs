/*
 * Plugs an alarm-reporting page into the application framework. It builds the page around a
 * database connection, registers the table class behind it, upgrades the stored schema one version
 * at a time and declares the security group and item that guard the page. Version 1 creates the
 * AlarmReporting table with GroupID, PageID, IsIncluded and a long run of boolean Mask columns.
 * Version 2 renames an older StatusReporting table to that name, and version 3 adds a firmware
 * checksum mask. The page name from ELAlarmReporting serves both as the plugin's Name and as the
 * label of its security entries.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Page plugin marked with ECPagePlugIn. It holds no state beyond the constant schema version,
    /// so every member except GetPage gives the same answer on each call; GetPage creates a new
    /// page each time.
    /// </summary>
    [ECPagePlugIn]
    class ECAlarmReportingPagePlugIn: IEPagePlugIn
    {
        /// <summary>
        /// Target schema version for this page's table; it equals the highest case in
        /// UpgradeOldStyleSchemaTo. If it is raised, a matching case must be added there, because
        /// the switch has no default and an unmatched version passes through without any change.
        /// </summary>
        private const int DB_VERSION_REQUIRED = 3;

        /// <summary>
        /// Builds a fresh ECAlarmReportingPage on every call, giving it both the caller's
        /// connection and the plugin instance that created it; no page is cached or reused here.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            IEPage lPage;

            lPage = new ECAlarmReportingPage(pDB, this);
            return lPage;
        }

        public void RegisterDBTables()
        {
            // The only table class this plugin registers; one new EDGroupAlarmReporting instance
            // is passed to EGDatabase on each call.
            EGDatabase.RegisterDBTable(new EDGroupAlarmReporting());
        }

        /// <summary>
        /// Applies exactly one schema step, chosen by pVersionRequired: 1 creates the table, 2
        /// renames an older table and 3 adds a column. Any other value, including 0 or a negative
        /// number, matches no case and leaves the database untouched. A single call performs one
        /// step, so reaching version 3 takes one call per version, with 3 after the step that
        /// produced the table.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, Int32 pVersionRequired)
        {
            switch (pVersionRequired)
            {
                // Version 1 step: CreateTable receives the table name and a column list in which
                // every column repeats the name "AlarmReporting". GroupID is the only column built
                // with a trailing true, and PageID uses the shorter three-argument form. Every
                // other column is Boolean with the same trailing arguments, 1 and false. Changes
                // to a table that already exists are made in a separate version case, as version 3
                // does, rather than in this list.
                case 1:
                    {
                        // Add "AlarmReporting" Table
                        pDB.CreateTable("AlarmReporting", new List<IEDBColumn>() {
						EGFwk.Factory.NewDBColumn("AlarmReporting", "GroupID",                                              ENDBDataType.Integer, true),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "PageID",                                               ENDBDataType.Integer),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "IsIncluded",                                           ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskManufacturingLinkPresent",                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDLSInForce",                                       ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskReactiveAntiCreep",                                ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskActiveAntiCreep",                                  ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskReactivePowerFlowDirection",                       ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskActivePowerFlowDirection",                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskSystemReverseRun",                                 ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDataChanged",                                      ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTransientReset",                                   ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskSystemReverseRunLatch",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDailyBillingRequest",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMaximumDemandReset",                               ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTimeSynchronisation",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskSoftwareLinkActive",                               ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskDialTest",                                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTurboMode",                                        ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLocalCommsInProgress",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskRemoteCommsInProgress",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArm",                                     ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorPosition",                                ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskRequestContactorOpen",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorDisconnectActive",                        ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskRequestContactorClose",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskInstrumentationValid",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskWANConnected",                                     ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskWANCommsInProgress",                               ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskHANConnected",                                     ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskHANCommsInProgress",                               ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskProgrammingEvent",                                 ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskPasswordChangeEvent",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLongPowerFailEvent",                               ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskPowerFailEvent",                                   ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorDisconnectAutoArm",                       ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorLowAutoArm",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorHighAutoArm",                           ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTerminalCoverTamperEvent",                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMainCoverTamperEvent",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMagneticTamperEvent",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskReverseRunEvent",                                  ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTransientResetEvent",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskBillingEvent",                                     ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskFirmwareDownloadEvent",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMeterErrorEvent",                                  ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskBatteryVoltageLowEvent",                           ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOpticalCommsSessionEvent",                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskModuleCommsSessionEvent",                          ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOvervoltageEvent",                                 ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUndervoltageEvent",                                ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMainCoverTamperInProgress",                        ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskTerminalCoverTamperInProgress",                    ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskMagneticTamperInProgress",                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOvervoltageDetected",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskOvervoltageConfirmed",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUndervoltageDetected",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUndervoltageConfirmed",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorLowTripEvent",                          ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskLoadMonitorHighTripEvent",                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenOptical",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenModule",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenLoadMonitorLow",                      ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenLoadMonitorHigh",                     ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorOpenDisconnect",                          ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmOptical",                              ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmModule",                               ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmLoadMonitor",                          ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorArmDisconnect",                           ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorCloseOptical",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorCloseModule",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskContactorCloseButton",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage1Acknowledge",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage2Acknowledge",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage3Acknowledge",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskUIMessage4Acknowledge",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDevice0",                                  ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDevice1",                                  ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDevice2",                                  ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2CDeviceUnknown",                            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorI2C",                                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorContactor",                                   ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorRTC",                                         ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorPowerFailBackup",                             ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorBackup",                                      ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorLoadProfile",                                 ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorInvalidDemandPeriodConfiguration",            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorEstimatedBatteryLifeExceeded",                ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorInstrumentationProfile",                      ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorInvalidInstrumentationPeriodConfiguration",   ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationCE",                ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationREG_SP",            ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationREGISTRATION",      ENDBDataType.Boolean, 1, false),
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorManufacturingConfigurationPROFILES",          ENDBDataType.Boolean, 1, false),
					});
                        // Ends the step. C# does not allow falling through to case 2, so each call
                        // performs only one version's work.
                        break;
                    }

                // Version 2 step: the TableExists check makes this step a no-op on a database that
                // has no StatusReporting table, for example one built by the version 1 step,
                // instead of asking RenameTable to move a table that is not there.
                case 2:
                    {
                        // Rename "StatusReporting" Table to "AlarmReporting"
                        if (pDB.TableExists("StatusReporting")) pDB.RenameTable("StatusReporting", "AlarmReporting");

                        // Leaves the switch whether or not a rename took place.
                        break;
                    }

                // Version 3 step: adds one Boolean column, MaskErrorFirmwareChecksumError, built
                // with the same arguments as the version 1 masks. The last argument to AddColumns
                // names MaskErrorInvalidInstrumentationPeriodConfiguration, a column the version 1
                // step creates, so this step expects an AlarmReporting table that already has that
                // column.
                case 3:
                    {
                        // Add new "MaskErrorFirmwareChecksumError" column
                        pDB.AddColumns("AlarmReporting", new List<IEDBColumn>() {
						EGFwk.Factory.NewDBColumn("AlarmReporting", "MaskErrorFirmwareChecksumError", ENDBDataType.Boolean, 1, false),
					}, "MaskErrorInvalidInstrumentationPeriodConfiguration");

                        // Ends the version 3 step, which is the last case; higher versions reach
                        // no code.
                        break;
                    }
            }
        }

        /// <summary>
        /// Declares the page's security group first and then an item inside it. The item call
        /// refers to ENSecurityGroup.AlarmReporting, so the group is added before the item that
        /// depends on it.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.AlarmReporting, ELAlarmReporting.PageName);
            // The AlarmReportingMask item reuses the page name as its label, passes the two string
            // codes exactly as given and supplies a one-element array holding ENMeterFamily.AMI as
            // its meter families.
            pPlugIn.AddSecurityItem(ENSecurityGroup.AlarmReporting, ENSecurityItem.AlarmReportingMask, ELAlarmReporting.PageName, "FV", "NFF", new ENMeterFamily[] { ENMeterFamily.AMI });
        }

        /// <summary>
        /// Returns the same ELAlarmReporting.PageName used for the security group and item, so the
        /// plugin's name and its security labels cannot drift apart.
        /// </summary>
        public string Name
        {
            get
            {
                return ELAlarmReporting.PageName;
            }
        }

        /// <summary>
        /// Identifies this plugin's page as ENPageType.AlarmReporting; the value is fixed and does
        /// not depend on the database.
        /// </summary>
        public ENPageType PageType
        {
            get
            {
                return ENPageType.AlarmReporting;
            }
        }

        /// <summary>
        /// Reports DB_VERSION_REQUIRED, which is 3, the highest version that
        /// UpgradeOldStyleSchemaTo has a step for.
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
