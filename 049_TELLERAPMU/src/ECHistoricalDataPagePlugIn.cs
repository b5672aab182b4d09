/*
 * Hooks a historical-data page into the application framework: it supplies the page object, the
 * security group and item for the page, the table descriptors the database layer needs, and the
 * schema steps that build the page's tables. UpgradeOldStyleSchemaTo runs one numbered step per
 * call, and RequiredOldStyleSchemaVersion reports the highest step, 4, through
 * DB_VERSION_REQUIRED. The steps build on each other: step 4 changes columns in tables that steps
 * 2 and 3 create, so it expects those steps to have run before it. No state is kept between calls;
 * each method works only on the connection or plug-in it is handed.
 */
namespace TELLERA.PMU
{
	using AppFwk;
	using System.Collections.Generic;

	#region internal class ECHistoricalDataPagePlugIn
	/// <summary>
	/// Page 14: Historical Data with A10XC(PSL), A1140, A1700 & AMI installed
	/// </summary>
	[ECPagePlugInAttribute]
	internal class ECHistoricalDataPagePlugIn : IEPagePlugIn
	{
		/// <summary>
		/// Highest schema step this plug-in knows, equal to the last case in
		/// UpgradeOldStyleSchemaTo; if a new case is added there without raising this value,
		/// RequiredOldStyleSchemaVersion goes on reporting 4 while the switch can build further.
		/// </summary>
		private const int DB_VERSION_REQUIRED = 4;                          // DB 版本

		#region IEPagePlugIn Members

		/// <summary>
		/// GetPage
		/// </summary>
		/// <param name="pDB"></param>
		/// <returns></returns>
		public IEPage GetPage(IEDBConnection pDB)
		{
			// A new page object is built on every call and nothing is cached; the plug-in passes
			// itself along with the caller's connection, so the page holds a reference back to the
			// object that created it.
			return new ECHistoricalDataPage(pDB, this);
		}

		/// <summary>
		/// Makes one group registration and one item registration with the given scheme plug-in;
		/// nothing is checked or returned, so a second call simply issues the same two
		/// registrations again.
		/// </summary>
		public void SetupSecurityItems(IESchemePlugIn pPlugIn)
		{
			// The group is added first, and the item below is filed under the same
			// ENSecurityGroup.HistoricalData value; both take their text from the page name in
			// ELHistoricalData.
			pPlugIn.AddSecurityGroup(ENSecurityGroup.HistoricalData, ELHistoricalData.PageName);
			// The last two string arguments are passed as literals, so changing them changes what
			// the scheme plug-in receives for this item.
			pPlugIn.AddSecurityItem(ENSecurityGroup.HistoricalData, ENSecurityItem.HistoricalData, ELHistoricalData.PageName, "FV", "NFF");
		}

		/// <summary>
		/// RegisterDBTables
		/// </summary>
		public void RegisterDBTables()
		{
			// Fifteen descriptors are handed one by one to the static EGDatabase registry, the
			// same count as the tables that schema steps 1 to 3 create (1 + 9 + 5); they are
			// listed in alphabetical order of class name, not in step order.
			EGDatabase.RegisterDBTable(new EDGroupA10XCHistoricalData());
			EGDatabase.RegisterDBTable(new EDGroupA1140HistoricalData());
			EGDatabase.RegisterDBTable(new EDGroupA1700HistoricalData());
			EGDatabase.RegisterDBTable(new EDGroupAMIHistoricalData());
			EGDatabase.RegisterDBTable(new EDHistoricalBillingDataA1140());
			EGDatabase.RegisterDBTable(new EDHistoricalBillingDataA1700());
			EGDatabase.RegisterDBTable(new EDHistoricalBillingDataAMI());
			EGDatabase.RegisterDBTable(new EDHistoricalCDRegister());
			EGDatabase.RegisterDBTable(new EDHistoricalCMDRegister());
			EGDatabase.RegisterDBTable(new EDHistoricalCumulativeRegister());
			EGDatabase.RegisterDBTable(new EDHistoricalMDRegister());
			EGDatabase.RegisterDBTable(new EDHistoricalMultiUtilityRegister());
			EGDatabase.RegisterDBTable(new EDHistoricalTOURegisterA1140());
			EGDatabase.RegisterDBTable(new EDHistoricalTOURegisterA1700());
			EGDatabase.RegisterDBTable(new EDHistoricalTOURegisterAMI());
		}

		/// <summary>
		/// UpgradeOldStyleSchemaTo
		/// </summary>
		/// <param name="pDB"></param>
		/// <param name="pVersionRequired"></param>
		public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
		{
			// One call performs exactly one step; any value outside 1 to 4, including 0 or a
			// negative number, matches no case, and the method returns without touching the
			// database. To go from nothing to version 4 the caller has to pass 1, 2, 3 and 4 in
			// turn.
			switch (pVersionRequired)
			{
				#region 升級 DB 版本

				// Step 1 creates only the A10XC group table, with its readings held as columns of
				// the row itself: three registers times two MD columns for each of two rates gives
				// twelve Long columns, plus two source columns and the three leading ones,
				// seventeen in all.
				case 1:
					// Every column repeats the table name as its first argument, so renaming a
					// table means changing each of its entries; the first column is the only one
					// with true as its first flag, a pattern every table in this method follows,
					// and every Boolean column uses an overload with an extra argument, always 1,
					// that Long and Date columns omit.
					pDB.CreateTable("A10XCHistoricalData", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "GroupID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate1Register1HistoricalMD1", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate1Register1HistoricalMD2", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate1Register2HistoricalMD1", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate1Register2HistoricalMD2", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate1Register3HistoricalMD1", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate1Register3HistoricalMD2", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate2Register1HistoricalMD1", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate2Register1HistoricalMD2", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate2Register2HistoricalMD1", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate2Register2HistoricalMD2", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate2Register3HistoricalMD1", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Rate2Register3HistoricalMD2", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Reg2Sources", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A10XCHistoricalData", "Reg3Sources", ENDBDataType.Long, false, false)
					});

					break;

				// Step 2 creates nine tables: group tables for A1140 and AMI, which carry only the
				// three leading columns, then five register tables and two billing tables.
				case 2:
					pDB.CreateTable("A1140HistoricalData", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("A1140HistoricalData", "GroupID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("A1140HistoricalData", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A1140HistoricalData", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
					});
					pDB.CreateTable("AMIHistoricalData", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("AMIHistoricalData", "GroupID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("AMIHistoricalData", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("AMIHistoricalData", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
					});
					// Each row holds one value with PageID, HistoricalSetNumber and RegisterNumber
					// beside it; RegisterValue starts as Long here and step 4 changes it to
					// Double.
					pDB.CreateTable("HistoricalCumulativeRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalCumulativeRegister", "CumulativeRegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalCumulativeRegister", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCumulativeRegister", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCumulativeRegister", "RegisterNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCumulativeRegister", "RegisterValue", ENDBDataType.Long, false, false)
					});
					// Same layout as the AMI table below, plus a TOUSource column that the AMI one
					// lacks.
					pDB.CreateTable("HistoricalTOURegisterA1140", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1140", "TOURegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1140", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1140", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1140", "IndexNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1140", "RegisterValue", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1140", "TOUSource", ENDBDataType.Long, false, false)
					});
					// Identical to HistoricalTOURegisterA1140 minus TOUSource.
					pDB.CreateTable("HistoricalTOURegisterAMI", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterAMI", "TOURegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterAMI", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterAMI", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterAMI", "IndexNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterAMI", "RegisterValue", ENDBDataType.Long, false, false)
					});
					// The only register table from this step with a Date column,
					// RegisterTimestamp, and the only one with two numbering columns, MDSetNumber
					// and RecordIndexNumber, beside HistoricalSetNumber.
					pDB.CreateTable("HistoricalMDRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "MDRegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "MDSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "RecordIndexNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "RegisterValue", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "RegisterSource", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "RegisterTimestamp", ENDBDataType.Date, false, false)
					});
					// Column for column the same as HistoricalTOURegisterA1140, with
					// RegisterSource in place of TOUSource.
					pDB.CreateTable("HistoricalCMDRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalCMDRegister", "CMDRegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalCMDRegister", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCMDRegister", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCMDRegister", "IndexNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCMDRegister", "RegisterValue", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCMDRegister", "RegisterSource", ENDBDataType.Long, false, false)
					});
					// Eight Boolean flag columns plus BillingTimestamp; HistoricalBillingDataA1700
					// in step 3 has the same flags except IsExternalInput in place of
					// IsCTRatioChange.
					pDB.CreateTable("HistoricalBillingDataA1140", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "HistoricalBillingDataID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsBillingDate", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsSeasonChange", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsTariffChangeover", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsViaSerialPort", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsViaOpticalPort", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsBillingButton", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsCTRatioChange", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "IsPowerUp", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1140", "BillingTimestamp", ENDBDataType.Date, false, false)
					});
					// The AMI billing table has no flag columns at all, only the set number and
					// BillingTimestamp beside the leading two columns.
					pDB.CreateTable("HistoricalBillingDataAMI", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataAMI", "HistoricalBillingDataID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataAMI", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataAMI", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataAMI", "BillingTimestamp", ENDBDataType.Date, false, false)
					});

					break;

				// Step 3 adds the A1700 group, TOU and billing tables and two more register
				// tables, five in all; none of its tables are read or changed by steps 1 and 2.
				case 3:
					pDB.CreateTable("A1700HistoricalData", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("A1700HistoricalData", "GroupID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("A1700HistoricalData", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("A1700HistoricalData", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
					});
					// Column for column the same as HistoricalTOURegisterA1140 from step 2,
					// TOUSource included.
					pDB.CreateTable("HistoricalTOURegisterA1700", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1700", "TOURegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1700", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1700", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1700", "IndexNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1700", "RegisterValue", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1700", "TOUSource", ENDBDataType.Long, false, false)
					});
					// Beyond the A1140 billing layout this table adds BillingCount and the two
					// BillingPeriod dates, fifteen columns in all.
					pDB.CreateTable("HistoricalBillingDataA1700", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "HistoricalBillingDataID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "BillingCount", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "BillingPeriodStart", ENDBDataType.Date, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "BillingPeriodEnd", ENDBDataType.Date, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsBillingDate", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsSeasonChange", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsTariffChangeover", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsViaSerialPort", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsViaOpticalPort", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsBillingButton", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsExternalInput", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "IsPowerUp", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalBillingDataA1700", "BillingTimestamp", ENDBDataType.Date, false, false)
					});
					// Same layout as HistoricalCumulativeRegister, with MURegisterID as its first
					// column.
					pDB.CreateTable("HistoricalMURegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalMURegister", "MURegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalMURegister", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMURegister", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMURegister", "RegisterNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalMURegister", "RegisterValue", ENDBDataType.Long, false, false)
					});
					// Same as HistoricalMDRegister, with CDSetNumber in place of MDSetNumber and
					// no RegisterTimestamp.
					pDB.CreateTable("HistoricalCDRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "CDRegisterID", ENDBDataType.Long, true, false),
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "PageID", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "HistoricalSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "CDSetNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "RecordIndexNumber", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "RegisterValue", ENDBDataType.Long, false, false),
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "RegisterSource", ENDBDataType.Long, false, false)
					});

					break;

				// Step 4 creates nothing; for eight register tables, five from step 2 and three
				// from step 3, it passes AlterColumns a single column, RegisterValue, now typed
				// Double. Group and billing tables have no RegisterValue and are not listed, so
				// the Long Rate columns of A10XCHistoricalData are left as step 1 made them. For
				// example, HistoricalMDRegister comes out of step 2 with a Long RegisterValue and
				// is given a Double one here, while its other seven columns are not passed.
				case 4:
					// Each description keeps the name and flags from the original definition and
					// changes only the type, Long to Double.
					pDB.AlterColumns("HistoricalCumulativeRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalCumulativeRegister", "RegisterValue", ENDBDataType.Double, false, false),
					});
					pDB.AlterColumns("HistoricalTOURegisterA1140", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1140", "RegisterValue", ENDBDataType.Double, false, false),
					});
					pDB.AlterColumns("HistoricalTOURegisterAMI", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterAMI", "RegisterValue", ENDBDataType.Double, false, false),
					});
					pDB.AlterColumns("HistoricalMDRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalMDRegister", "RegisterValue", ENDBDataType.Double, false, false),
					});
					pDB.AlterColumns("HistoricalCMDRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalCMDRegister", "RegisterValue", ENDBDataType.Double, false, false),
					});
					// This and the two tables below come from step 3, so a database taken only
					// through step 2 does not yet have them.
					pDB.AlterColumns("HistoricalTOURegisterA1700", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalTOURegisterA1700", "RegisterValue", ENDBDataType.Double, false, false),
					});
					pDB.AlterColumns("HistoricalMURegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalMURegister", "RegisterValue", ENDBDataType.Double, false, false),
					});
					pDB.AlterColumns("HistoricalCDRegister", new List<IEDBColumn>()
					{
						EGFwk.Factory.NewDBColumn("HistoricalCDRegister", "RegisterValue", ENDBDataType.Double, false, false),
					});

					// Ends the last step; a further step would be a new case here, with
					// DB_VERSION_REQUIRED raised to match.
					break;

				#endregion
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		public string Name { get { return ELHistoricalData.PageName; } }

		/// <summary>
		/// PageType
		/// </summary>
		public ENPageType PageType { get { return ENPageType.HistoricalData; } }

		/// <summary>
		/// RequiredOldStyleSchemaVersion
		/// </summary>
		public int RequiredOldStyleSchemaVersion { get { return DB_VERSION_REQUIRED; } }
		#endregion IEPagePlugIn Members
	}
	#endregion internal class ECHistoricalDataPagePlugIn
}
