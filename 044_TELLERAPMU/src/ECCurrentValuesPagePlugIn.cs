/*
 * Plugs the Current Values page into the application framework: it builds the page, registers its
 * security group and item, registers its table definitions, and creates or alters the old-style
 * database schema one version at a time. UpgradeOldStyleSchemaTo handles exactly one version per
 * call. Later versions change tables that earlier versions create, so versions must be applied in
 * ascending order. RequiredOldStyleSchemaVersion reports the last version the switch knows.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	[ECPagePlugIn]
	sealed class ECCurrentValuesPagePlugIn : IEPagePlugIn
	{
		/// <summary>
		/// Equals the highest version handled in UpgradeOldStyleSchemaTo (case 5). Raising it
		/// without adding a matching case would leave the new version with no schema change,
		/// because the default branch does nothing.
		/// </summary>
		const int DB_VERSION_REQUIRED = 5;

		/// <summary>
		/// Builds a new page on every call and passes this plug-in to it; nothing here caches the
		/// page.
		/// </summary>
		public IEPage GetPage(IEDBConnection pDB)
		{
			return new ECCurrentValuesPage(pDB, this);
		}

		/// <summary>
		/// Registers the Current Values group first and then one item that names that group. Both
		/// are labelled with the shared page name.
		/// </summary>
		public void SetupSecurityItems(IESchemePlugIn pPlugIn)
		{
			pPlugIn.AddSecurityGroup(ENSecurityGroup.CurrentValues, ELCurrentValues.PageName);
			pPlugIn.AddSecurityItem(ENSecurityGroup.CurrentValues, ENSecurityItem.CurrentValues, ELCurrentValues.PageName, "FV", "NFF");
		}

		/// <summary>
		/// Registers twelve table definitions with the shared database registry: four group tables
		/// and eight register tables. Only registration happens here; older databases get their
		/// tables from UpgradeOldStyleSchemaTo.
		/// </summary>
		public void RegisterDBTables()
		{
			EGDatabase.RegisterDBTable(new EDGroupA10XCCurrentValues());
			EGDatabase.RegisterDBTable(new EDGroupCurrentValuesA1140());
			EGDatabase.RegisterDBTable(new EDGroupCurrentValuesA1700());
			EGDatabase.RegisterDBTable(new EDGroupCurrentValuesAMI());
			EGDatabase.RegisterDBTable(new EDCDRegister());
			EGDatabase.RegisterDBTable(new EDCMDRegister());
			EGDatabase.RegisterDBTable(new EDCumulativeRegister());
			EGDatabase.RegisterDBTable(new EDExternalRegisterA1120());
			EGDatabase.RegisterDBTable(new EDExternalRegisterAS230());
			EGDatabase.RegisterDBTable(new EDMDRegister());
			EGDatabase.RegisterDBTable(new EDMultiUtilityRegister());
			EGDatabase.RegisterDBTable(new EDTOURegister());
		}


		/// <summary>
		/// Applies the change for the single version in pVersionRequired, not every version up to
		/// it. Building the whole schema therefore takes calls for 1, 2, 3, 4 and 5 in that order,
		/// since case 5 alters tables made by cases 2 to 4.
		/// </summary>
		public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
		{
			switch (pVersionRequired)
			{
				case 1:
				{
					// Version 1 creates the wide A10XC group table. One row per group holds every
					// rate, register, hours and maximum-demand value as its own integer column.
					pDB.CreateTable(
						"A10XCCurrentValues",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "GroupID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "IsIncluded", ENDBDataType.Varchar, 1),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate1Import", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate1Reg2Value", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate1Reg3Value", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate2Import", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate2Reg2Value", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate2Reg3Value", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Reg2Sources", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Reg3Sources", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "AntiCreepHours", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate1Hours", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate2Hours", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "PowerUpHours", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate1Register1MDValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate1Register2MDValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate1Register3MDValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate2Register1MDValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate2Register2MDValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("A10XCCurrentValues", "Rate2Register3MDValue", ENDBDataType.Integer),
						}
					);
				}
				break;

				case 2:
				{
					// Version 2 adds two group tables holding only a page link and an inclusion
					// flag. It also adds four register tables that store one value per row, tied
					// to a page and an index number, instead of one column per value.
					pDB.CreateTable(
						"CurrentValuesA1140",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CurrentValuesA1140", "GroupID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("CurrentValuesA1140", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CurrentValuesA1140", "IsIncluded", ENDBDataType.Varchar, 1),
						}
					);
					pDB.CreateTable(
						"CurrentValuesAMI",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CurrentValuesAMI", "GroupID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("CurrentValuesAMI", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CurrentValuesAMI", "IsIncluded", ENDBDataType.Varchar, 1),
						}
					);
					pDB.CreateTable(
						"CumulativeRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CumulativeRegister", "CumulativeRegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("CumulativeRegister", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CumulativeRegister", "IndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CumulativeRegister", "RegisterValue", ENDBDataType.Integer),
						}
					);
					pDB.CreateTable(
						"TOURegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("TOURegister", "TOURegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("TOURegister", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("TOURegister", "IndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("TOURegister", "RegisterValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("TOURegister", "RegisterSource", ENDBDataType.Integer),
						}
					);
					// MDRegister addresses a value by set index and record index, and it is the
					// only version 2 table with a timestamp column.
					pDB.CreateTable(
						"MDRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("MDRegister", "MDRegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("MDRegister", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("MDRegister", "SetIndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("MDRegister", "RecordIndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("MDRegister", "RegisterValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("MDRegister", "RegisterSource", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("MDRegister", "RegisterTimestamp", ENDBDataType.Date),
						}
					);
					pDB.CreateTable(
						"CMDRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CMDRegister", "CMDRegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("CMDRegister", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CMDRegister", "IndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CMDRegister", "RegisterValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CMDRegister", "RegisterSource", ENDBDataType.Integer),
						}
					);
				}
				break;

				case 3:
				{
					// Version 3 adds the A1700 group table plus MURegister and CDRegister.
					// CDRegister uses the same set and record indexing as MDRegister but has no
					// timestamp.
					pDB.CreateTable(
						"CurrentValuesA1700",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CurrentValuesA1700", "GroupID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("CurrentValuesA1700", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CurrentValuesA1700", "IsIncluded", ENDBDataType.Varchar, 1),
						}
					);
					pDB.CreateTable(
						"MURegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("MURegister", "MURegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("MURegister", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("MURegister", "IndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("MURegister", "RegisterValue", ENDBDataType.Integer),
						}
					);
					pDB.CreateTable(
						"CDRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CDRegister", "CDRegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("CDRegister", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CDRegister", "SetIndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CDRegister", "RecordIndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CDRegister", "RegisterValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("CDRegister", "RegisterSource", ENDBDataType.Integer),
						}
					);
				}
					break;

				case 4:
				{
					// Version 4 adds the two external register tables. Both key values by
					// SetNumber and IndexNumber and allow a description of up to 16 characters;
					// only the AS230 table adds a Timestamp column.
					pDB.CreateTable(
						"ExternalRegisterA1120",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("ExternalRegisterA1120", "ExternalRegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("ExternalRegisterA1120", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterA1120", "SetNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterA1120", "IndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterA1120", "RegisterValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterA1120", "Description", ENDBDataType.Varchar, 16),
						}
					);
					pDB.CreateTable(
						"ExternalRegisterAS230",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "ExternalRegisterID", ENDBDataType.Integer, true),
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "PageID", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "SetNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "IndexNumber", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "RegisterValue", ENDBDataType.Integer),
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "Description", ENDBDataType.Varchar, 16),
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "Timestamp", ENDBDataType.Date),
						}
					);
				}
				break;

				case 5:
				{
					// Version 5 changes RegisterValue from Integer to Long in all eight register
					// tables from versions 2 to 4, so the column matches the ulong values the
					// register items hold. The group tables from versions 1 to 3 are not touched.
					pDB.AlterColumns(
						"CumulativeRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CumulativeRegister", "RegisterValue", ENDBDataType.Long),
						}
					);
					pDB.AlterColumns(
						"TOURegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("TOURegister", "RegisterValue", ENDBDataType.Long),
						}
					);
					pDB.AlterColumns(
						"MDRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("MDRegister", "RegisterValue", ENDBDataType.Long),
						}
					);
					pDB.AlterColumns(
						"CMDRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CMDRegister", "RegisterValue", ENDBDataType.Long),
						}
					);
					pDB.AlterColumns(
						"MURegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("MURegister", "RegisterValue", ENDBDataType.Long),
						}
					);
					pDB.AlterColumns(
						"CDRegister",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("CDRegister", "RegisterValue", ENDBDataType.Long),
						}
					);
					pDB.AlterColumns(
						"ExternalRegisterA1120",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("ExternalRegisterA1120", "RegisterValue", ENDBDataType.Long),
						}
					);
					pDB.AlterColumns(
						"ExternalRegisterAS230",
						new List<IEDBColumn>()
						{
							EGFwk.Factory.NewDBColumn("ExternalRegisterAS230", "RegisterValue", ENDBDataType.Long),
						}
					);
				}
				break;

				// Any version outside 1 to 5 changes nothing and raises no error.
				default:
					break;
			}
		}


		/// <summary>
		/// Returns the same page name used to label the security group and item.
		/// </summary>
		public string Name
		{
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1308")]
			get { return ELCurrentValues.PageName; }
		}

		public ENPageType PageType
		{
			get { return ENPageType.CurrentValues; }
		}

		/// <summary>
		/// Reports DB_VERSION_REQUIRED, which is 5, the last step UpgradeOldStyleSchemaTo can
		/// apply.
		/// </summary>
		public int RequiredOldStyleSchemaVersion
		{
			get { return DB_VERSION_REQUIRED; }
		}
	}
}
