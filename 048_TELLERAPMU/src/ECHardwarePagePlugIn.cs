/*
 * Plugs the hardware page into the application framework. It builds the page for a database
 * connection, registers the page's security group and item, and registers the four hardware table
 * classes with the database layer. It also brings the older-style schema up one version at a time.
 * UpgradeOldStyleSchemaTo applies only the single step that matches the version number it is
 * given, so the schema reaches RequiredOldStyleSchemaVersion (8) only when the steps run in
 * ascending order, because later steps change tables and columns that earlier steps create. Name
 * and PageType identify this as the hardware page.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds no state apart from the constant schema target; each GetPage call builds a new page
    /// object.
    /// </summary>
    [ECPagePlugInAttribute]
    class ECHardwarePagePlugIn : IEPagePlugIn
    {
        #region Private Attributes

        /// <summary>
        /// Highest schema step this plug-in knows, equal to the last case in
        /// UpgradeOldStyleSchemaTo; raising it without adding a matching case sends the new version
        /// to the default branch, which does nothing.
        /// </summary>
        const int DB_VERSION_REQUIRED = 8;

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a new page on every call, handing it the connection and this plug-in; no page is
        /// cached here.
        /// </summary>
        public IEPage GetPage(IEDBConnection pDB)
        {
            return new ECHardwarePage(pDB, this);
        }

        /// <summary>
        /// Registers the hardware security group first and then the hardware item under that same
        /// group, both labelled with the page name.
        /// </summary>
        public void SetupSecurityItems(IESchemePlugIn pPlugIn)
        {
            pPlugIn.AddSecurityGroup(ENSecurityGroup.Hardware, ELHardware.PageName);
            pPlugIn.AddSecurityItem(ENSecurityGroup.Hardware, ENSecurityItem.Hardware, ELHardware.PageName, "FV", "NFF");
        }

        /// <summary>
        /// Registers one table class for each of the four tables the schema steps build: A10XC,
        /// A1120, A1700 and AMI.
        /// </summary>
        public void RegisterDBTables()
        {
            EGDatabase.RegisterDBTable(new EDGroupA10XCHardware());
            EGDatabase.RegisterDBTable(new EDGroupHardwareA1120());
            EGDatabase.RegisterDBTable(new EDGroupHardwareA1700());
            EGDatabase.RegisterDBTable(new EDGroupHardwareAMI());
        }

        /// <summary>
        /// Applies exactly one schema step, chosen by pVersionRequired; for example, a call with 5
        /// only adds two columns to GroupHardwareA1120. Steps build on earlier ones: step 3 changes
        /// the AMI table that step 2 creates, steps 5 and 7 insert after columns that steps 4 and 3
        /// add, and step 8 alters the table that step 6 creates. A database at version 3 therefore
        /// needs calls with 4, 5, 6, 7 and 8, in that order.
        /// </summary>
        public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
        {
            switch (pVersionRequired)
            {
                // Step 1 creates the A10XC table. In every column list GroupID is the only column
                // whose first flag is true, and each Varchar column carries a length argument (1
                // for most columns here, then 70, 16 and 9 for the last text fields) that Integer
                // columns do not have.
                case 1:
                    pDB.CreateTable("A10XCHardware", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "A10XCNumberOfRates", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "ExportMeter", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Hardware115V", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "ReactiveMeter", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "ReferenceFrequency", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "FLAGPortBaudRate", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "FastTurnRoundEnable", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2AddActiveQ1Q4", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2AddActiveQ2Q3", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2AddReactiveQ1", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2AddReactiveQ2", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2AddReactiveQ3", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2AddReactiveQ4", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2SubtractReactiveQ2", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register2SubtractReactiveQ4", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3AddActiveQ1Q4", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3AddActiveQ2Q3", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3AddReactiveQ1", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3AddReactiveQ2", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3AddReactiveQ3", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3AddReactiveQ4", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3SubtractReactiveQ2", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Register3SubtractReactiveQ4", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "Packet709001", ENDBDataType.Varchar, 70, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "ModelCode", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "FirmwareBuild", ENDBDataType.Varchar, 9, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "IrDAPortBaudRate", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("A10XCHardware", "DisableIrDAPort", ENDBDataType.Varchar, 1, false, false)
                    });
                    break;
                // Step 2 creates two tables that share their opening columns (GroupID, PageID,
                // IsIncluded, SignOn, then ModelCode and PCBID); A1120 also holds meter equation,
                // option flags and two-part battery fields, while AMI holds a single battery-life
                // column.
                case 2:
                    pDB.CreateTable("GroupHardwareA1120", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "SignOn", ENDBDataType.Varchar, 10, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "MeterEquation", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "MeterOptionsFlags", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "ModelCode", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "PCBID", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "InServiceTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "PowerDownTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "TimeSinceLastPowerUp", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "Battery1Capacity", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "Battery1TimeRemaining", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "Battery1PowerDownTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "FirmwareBuild", ENDBDataType.Varchar, 12, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "LPChannelConfig", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "DemandPeriod", ENDBDataType.Integer, false, false)
                    });

                    // The trailing comma after the last column is allowed in a C# collection
                    // initializer and adds no column.
                    pDB.CreateTable("GroupHardwareAMI", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "SignOn", ENDBDataType.Varchar, 10, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "ModelCode", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "PCBID", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "TimeSinceLastPowerUp", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "InServiceTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "PowerDownTime", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "BatteryLifeRemaining", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "FirmwareBuild", ENDBDataType.Varchar, 12, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "LPChannelConfig", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "DemandPeriod", ENDBDataType.Integer, false, false),
                    });
                    break;
                // Step 3 reshapes only the AMI table: it removes the two columns that followed
                // FirmwareBuild and inserts five new ones after FirmwareBuild. The A1120 table
                // keeps its LPChannelConfig and DemandPeriod columns.
                case 3:
                    pDB.DropColumn("GroupHardwareAMI", "LPChannelConfig");
                    pDB.DropColumn("GroupHardwareAMI", "DemandPeriod");

                    // insert after FirmwareBuild
                    List<IEDBColumn> newColumns = new List<IEDBColumn>{
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "CEVersion", ENDBDataType.Varchar, 12, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "WANSignalStrength", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "HANSignalStrength", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "LoadProfileNumberofDays", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "InstrumentationProfileNumberofDays", ENDBDataType.Integer, false, false),
                    };
                    // The third argument names an existing column the new ones go after;
                    // FirmwareBuild survives the two drops above, so it can serve as that anchor.
                    pDB.AddColumns("GroupHardwareAMI", newColumns, "FirmwareBuild");
                    break;
                case 4:
                    // insert after DemandPeriod
                    newColumns = new List<IEDBColumn>{
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "LoadProfileNumberofDays", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "InstrumentationProfileNumberofDays", ENDBDataType.Integer, false, false),
                    };
                    pDB.AddColumns("GroupHardwareA1120", newColumns, "DemandPeriod");
                    break;
                case 5:
                    newColumns = new List<IEDBColumn>{
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "WANSignalStrength", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareA1120", "HANSignalStrength", ENDBDataType.Integer, false, false),
                    };
                    // Anchors on InstrumentationProfileNumberofDays, a column that only step 4
                    // adds to A1120, so this step relies on step 4 having run first.
                    pDB.AddColumns("GroupHardwareA1120", newColumns, "InstrumentationProfileNumberofDays");
                    break;
                case 6:
                    // Step 6 creates the A1700 table with SignOn at width 10 and ModelCode and
                    // PCBBarCode at 16, plus a Date column for the battery install time and two
                    // GME text columns; step 8 later widens three of these.
                    pDB.CreateTable("HardwareA1700", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "GroupID", ENDBDataType.Integer, true, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "PageID", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "SignOn", ENDBDataType.Varchar, 10, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "FirmwareBuild", ENDBDataType.Varchar, 34, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "ModelCode", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "ManufacturingPersonality", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "IsLoadProfileUnlimited", ENDBDataType.Varchar, 1, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "ConnectionModel", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "RelaysFitted", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "InputModule", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "LoadProfileNumberofDays", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "InstrumentationProfileNumberofDays", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "PCBBarCode", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "BatteryInstallDate", ENDBDataType.Date, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "BatteryExpectedSupportLife", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "BatteryExpectedShelfLife", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "GMESerialNumber", ENDBDataType.Varchar, 8, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "GMEManufacturerID", ENDBDataType.Varchar, 9, false, false)
                    });
                    break;
                case 7:
                    // insert after InstrumentationProfileNumberofDays
                    newColumns = new List<IEDBColumn>{
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "SystemRating", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "Un", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "Ib", ENDBDataType.Integer, false, false),
                        EGFwk.Factory.NewDBColumn("GroupHardwareAMI", "Imax", ENDBDataType.Integer, false, false),
                    };
                    // Anchors on InstrumentationProfileNumberofDays, the last of the five AMI
                    // columns that step 3 inserts.
                    pDB.AddColumns("GroupHardwareAMI", newColumns, "InstrumentationProfileNumberofDays");
                    break;
                case 8:
                    // Step 8 passes full definitions for three existing A1700 columns with wider
                    // Varchar sizes: SignOn goes from 10 to 16, ModelCode from 16 to 32 and
                    // PCBBarCode from 16 to 32.
                    pDB.AlterColumns("HardwareA1700", new List<IEDBColumn> {
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "SignOn", ENDBDataType.Varchar, 16, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "ModelCode", ENDBDataType.Varchar, 32, false, false),
                        EGFwk.Factory.NewDBColumn("HardwareA1700", "PCBBarCode", ENDBDataType.Varchar, 32, false, false)
                    });
                    break;
                // Any other number, including 0, negatives and anything above 8, changes nothing
                // and raises no error.
                default:
                    break;
            }
        }

        #endregion

        #region Public Properties

        public string Name { get { return ELHardware.PageName; } }

        public ENPageType PageType { get { return ENPageType.Hardware; } }

        /// <summary>
        /// Reports the constant target of 8, which matches the last step UpgradeOldStyleSchemaTo
        /// handles.
        /// </summary>
        public int RequiredOldStyleSchemaVersion { get { return DB_VERSION_REQUIRED; } }

        #endregion
    }
}
