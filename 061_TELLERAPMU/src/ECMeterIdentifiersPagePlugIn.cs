/*
 * Plugs the meter identifiers page into the application: it builds the page, declares its security
 * items, registers its five group tables, and creates old-style tables when a schema upgrade step
 * is requested. The tables created during upgrade have the same names and data columns as the
 * EDGroup definitions registered in RegisterDBTables. The two lists must therefore stay
 * consistent. The required old-style schema version is reported as 3.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	[ECPagePlugInAttribute]
	internal class ECMeterIdentifiersPagePlugIn : IEPagePlugIn
	{
		private const int DB_VERSION_REQUIRED = 3;

		#region IEPagePlugIn Members

		public IEPage GetPage(IEDBConnection pDB)
		{
			return new ECMeterIdentifiersPage(pDB, this);
		}

		public void SetupSecurityItems(IESchemePlugIn pPlugIn)
		{
			// Every item below is added under the MeterIdentifiers group, so the group must be
			// added first. Each item passes the same two trailing string arguments.
			pPlugIn.AddSecurityGroup(ENSecurityGroup.MeterIdentifiers, ELMeterIdentifiers.SecurityGroupName);
			pPlugIn.AddSecurityItem(ENSecurityGroup.MeterIdentifiers, ENSecurityItem.SchemeIdentifier, ELMeterIdentifiers.MaintainSchemeIdentifierSecurityItemName, "FV", "NFF");
			pPlugIn.AddSecurityItem(ENSecurityGroup.MeterIdentifiers, ENSecurityItem.SerialNumber, ELMeterIdentifiers.MaintainSerialNumberSecurityItemName, "FV", "NFF");
			pPlugIn.AddSecurityItem(ENSecurityGroup.MeterIdentifiers, ENSecurityItem.ManufacturingSerialNumber, ELMeterIdentifiers.MaintainManufacturingSerialNumberSecurityItemName, "FV", "NFF");
			pPlugIn.AddSecurityItem(ENSecurityGroup.MeterIdentifiers, ENSecurityItem.ConfigurationNumber, ELMeterIdentifiers.MaintainConfigurationNumberSecurityItemName, "FV", "NFF");
			pPlugIn.AddSecurityItem(ENSecurityGroup.MeterIdentifiers, ENSecurityItem.OutstationNumber, ELMeterIdentifiers.MaintainOutstationNumberSecurityItemName, "FV", "NFF");
		}

		public void RegisterDBTables()
		{
			// One table definition is registered for each ECGroup class on the page. Each supplies
			// the table name and data column that the group's DoReadDataRecord and
			// DoWriteDataRecord use through Mapping.
			EGDatabase.RegisterDBTable(new EDGroupConfigurationNumber());
			EGDatabase.RegisterDBTable(new EDGroupManufacturingSerialNumber());
			EGDatabase.RegisterDBTable(new EDGroupMeterSchemeID());
			EGDatabase.RegisterDBTable(new EDGroupNamePlateSerialNumber());
			EGDatabase.RegisterDBTable(new EDGroupOutstationNumber());
		}

		/// <summary>
		/// Each requested version runs only its own step. Version 1 creates four tables and version
		/// 2 creates OutstationNumber. Any other value, including the required version 3, does
		/// nothing here.
		/// </summary>
		public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
		{
			switch (pVersionRequired)
			{
				// Every table gets GroupID, PageID and a one-character IsIncluded column ahead of
				// its data column. The data column widths, 8 for MeterSchemeID and 32 for
				// NamePlateSerialNumber, match EDGroupMeterSchemeID and
				// EDGroupNamePlateSerialNumber.
				case 1:
					pDB.CreateTable("MeterSchemeID",
					                new List<IEDBColumn>
					                	{
					                		EGFwk.Factory.NewDBColumn("MeterSchemeID", "GroupID", ENDBDataType.Integer, true, false),
					                		EGFwk.Factory.NewDBColumn("MeterSchemeID", "PageID", ENDBDataType.Integer, false, false),
					                		EGFwk.Factory.NewDBColumn("MeterSchemeID", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
					                		EGFwk.Factory.NewDBColumn("MeterSchemeID", "MeterSchemeID", ENDBDataType.Varchar, 8, false, false)
					                	});
					pDB.CreateTable("NamePlateSerialNumber",
					                new List<IEDBColumn>
					                	{
					                		EGFwk.Factory.NewDBColumn("NamePlateSerialNumber", "GroupID", ENDBDataType.Integer, true, false),
					                		EGFwk.Factory.NewDBColumn("NamePlateSerialNumber", "PageID", ENDBDataType.Integer, false, false),
					                		EGFwk.Factory.NewDBColumn("NamePlateSerialNumber", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
					                		EGFwk.Factory.NewDBColumn("NamePlateSerialNumber", "NamePlateSerialNumber", ENDBDataType.Varchar, 32, false, false)
					                	});
					// The column here is named ManufactureSerialNumber, not
					// ManufacturingSerialNumber, to match
					// EDGroupManufacturingSerialNumber.MANUFACTURE_SERIAL_NUMBER. It is an integer
					// because the group stores the three-byte serial as a uint.
					pDB.CreateTable("ManufacturingSerialNumber",
					                new List<IEDBColumn>
					                	{
					                		EGFwk.Factory.NewDBColumn("ManufacturingSerialNumber", "GroupID", ENDBDataType.Integer, true, false),
					                		EGFwk.Factory.NewDBColumn("ManufacturingSerialNumber", "PageID", ENDBDataType.Integer, false, false),
					                		EGFwk.Factory.NewDBColumn("ManufacturingSerialNumber", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
					                		EGFwk.Factory.NewDBColumn("ManufacturingSerialNumber", "ManufactureSerialNumber", ENDBDataType.Integer, false, false)
					                	});
					pDB.CreateTable("ConfigurationNumber",
					                new List<IEDBColumn>
					                	{
					                		EGFwk.Factory.NewDBColumn("ConfigurationNumber", "GroupID", ENDBDataType.Integer, true, false),
					                		EGFwk.Factory.NewDBColumn("ConfigurationNumber", "PageID", ENDBDataType.Integer, false, false),
					                		EGFwk.Factory.NewDBColumn("ConfigurationNumber", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
					                		EGFwk.Factory.NewDBColumn("ConfigurationNumber", "ConfigurationNumber", ENDBDataType.Integer, false, false)
					                	});
					break;
				case 2:
					// The width of 32 equals ECSetOutstationNumber's MAX_LENGTH, so every value
					// the setter accepts fits.
					pDB.CreateTable("OutstationNumber",
					                new List<IEDBColumn>
					                	{
					                		EGFwk.Factory.NewDBColumn("OutstationNumber", "GroupID", ENDBDataType.Integer, true, false),
					                		EGFwk.Factory.NewDBColumn("OutstationNumber", "PageID", ENDBDataType.Integer, false, false),
					                		EGFwk.Factory.NewDBColumn("OutstationNumber", "IsIncluded", ENDBDataType.Varchar, 1, false, false),
					                		EGFwk.Factory.NewDBColumn("OutstationNumber", "OutstationNumber", ENDBDataType.Varchar, 32, false, false)
					                	});
					break;
			}
		}

		public string Name
		{
			get { return ELMeterIdentifiers.PageName; }
		}

		public ENPageType PageType
		{
			get { return ENPageType.MeterIdentifiers; }
		}

		/// <summary>
		/// This reports 3, although UpgradeOldStyleSchemaTo has steps only for versions 1 and 2.
		/// </summary>
		public int RequiredOldStyleSchemaVersion
		{
			get { return DB_VERSION_REQUIRED; }
		}

		#endregion
	}
}
