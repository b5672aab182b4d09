/*
 * Plugs the instrumentation profile configuration page into the application framework. It creates
 * page instances, declares one security group with three items, registers five table definitions,
 * and builds or alters the old-style schema one version step at a time. UpgradeOldStyleSchemaTo
 * applies exactly one step per call and ignores any version outside 1 to 3. Step 3 alters a table
 * that step 2 creates, so the steps must run in ascending order up to
 * RequiredOldStyleSchemaVersion.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
	[ECPagePlugInAttribute()]
	internal class ECInstrumentationProfileConfigPagePlugIn : IEPagePlugIn
	{
		/// <summary>
		/// Matches the highest case handled in UpgradeOldStyleSchemaTo, so the schema version
		/// reported is one that code here can actually reach.
		/// </summary>
		private const int DB_VERSION_REQUIRED = 3;

		#region IEPagePlugIn Members

		/// <summary>
		/// Builds a new page on every call and passes this plug-in to it along with the connection.
		/// </summary>
		public IEPage GetPage(IEDBConnection pDB)
		{
			return new ECInstrumentationProfileConfigPage(pDB, this);
		}

		/// <summary>
		/// Adds the group before the three items that are keyed to
		/// ENSecurityGroup.InstrumentationProfiling. Each item passes the same two string arguments
		/// unchanged. The set uses InstrumentationProfileIntegrationPeriod to decide what the
		/// report may show.
		/// </summary>
		public void SetupSecurityItems(IESchemePlugIn pPlugIn)
		{
			pPlugIn.AddSecurityGroup(ENSecurityGroup.InstrumentationProfiling, ELInstrumentationProfileConfig.SecurityGroupName);
			pPlugIn.AddSecurityItem(ENSecurityGroup.InstrumentationProfiling, ENSecurityItem.InstrumentationProfileChannels, ELInstrumentationProfileConfig.ChannelDefSection, "FV", "NFF");
			pPlugIn.AddSecurityItem(ENSecurityGroup.InstrumentationProfiling, ENSecurityItem.InstrumentationProfileIntegrationPeriod, ELInstrumentationProfileConfig.PeriodSection, "FV", "NFF");
			pPlugIn.AddSecurityItem(ENSecurityGroup.InstrumentationProfiling, ENSecurityItem.ClearInstrumentationProfile, ELInstrumentationProfileConfig.ClearInstProfileSecurityItemName, "FV", "NFF");
		}

		/// <summary>
		/// Registers both period tables, the plain one and the A1700 one, alongside the channel
		/// definition and clear tables.
		/// </summary>
		public void RegisterDBTables()
		{
			EGDatabase.RegisterDBTable(new EDChannelDefinition());
			EGDatabase.RegisterDBTable(new EDGroupInstrProfChannelDefinition());
			EGDatabase.RegisterDBTable(new EDGroupInstrProfClear());
			EGDatabase.RegisterDBTable(new EDGroupInstrProfPeriodA1700());
			EGDatabase.RegisterDBTable(new EDGroupInstrProfPeriod());
		}

		/// <summary>
		/// Each call creates or changes only the tables for the version asked for. Earlier steps
		/// are not repeated, so a caller moving from version 0 to 3 has to pass 1, 2 and 3 in turn.
		/// </summary>
		public void UpgradeOldStyleSchemaTo(IEDBConnection pDB, int pVersionRequired)
		{
			switch (pVersionRequired)
			{
				// Version 1 creates the four original tables. These are the channel definitions,
				// plus the channel-definition, period and clear group tables, each with its PageID
				// column.
				case 1:
					{
						pDB.CreateTable("ChannelDefinition", new List<IEDBColumn>() {
					EGFwk.Factory.NewDBColumn("ChannelDefinition", "ChannelDefinitionID", ENDBDataType.Integer, true, false),
					EGFwk.Factory.NewDBColumn("ChannelDefinition", "PageID",ENDBDataType.Integer, false, false),
					EGFwk.Factory.NewDBColumn("ChannelDefinition", "IndexNumber",ENDBDataType.Integer, false, false),
					EGFwk.Factory.NewDBColumn("ChannelDefinition", "PhaseConfiguration", ENDBDataType.Integer, false, false),
					EGFwk.Factory.NewDBColumn("ChannelDefinition", "ValueConfiguration", ENDBDataType.Integer, false, false),
					EGFwk.Factory.NewDBColumn("ChannelDefinition", "StorageConfiguration", ENDBDataType.Integer, false, false)
						});

						pDB.CreateTable("InstrProfChannelDefinition", new List<IEDBColumn>() {
					EGFwk.Factory.NewDBColumn("InstrProfChannelDefinition", "GroupID", ENDBDataType.Integer, true, false),
					EGFwk.Factory.NewDBColumn("InstrProfChannelDefinition", "PageID", ENDBDataType.Integer, false, false),
					EGFwk.Factory.NewDBColumn("InstrProfChannelDefinition", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
							});

						pDB.CreateTable("InstrProfPeriod", new List<IEDBColumn>(){
						EGFwk.Factory.NewDBColumn("InstrProfPeriod", "GroupID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("InstrProfPeriod", "PageID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("InstrProfPeriod", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
						EGFwk.Factory.NewDBColumn("InstrProfPeriod", "InstrumentationPeriod", ENDBDataType.Integer, false, false)
						});

						pDB.CreateTable("InstrProfClear", new List<IEDBColumn>() {
						EGFwk.Factory.NewDBColumn("InstrProfClear", "GroupID", ENDBDataType.Integer, true, false),
						EGFwk.Factory.NewDBColumn("InstrProfClear", "PageID", ENDBDataType.Integer, false, false),
						EGFwk.Factory.NewDBColumn("InstrProfClear", "IsIncluded", ENDBDataType.Boolean, 1, false, false)
						});
					}
					break;

				// Version 2 adds the A1700 period table. At this step its event mask column is
				// still created as Integer.
				case 2:
					{
						pDB.CreateTable("InstrProfPeriodA1700", new List<IEDBColumn>(){
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "GroupID", ENDBDataType.Integer, true, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "PageID", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "IsIncluded", ENDBDataType.Boolean, 1, false, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "InstrumentationPeriod", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "InstrumentationModeContinuous", ENDBDataType.Boolean, 1, false, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "InstrumentationModeEvent", ENDBDataType.Boolean, 1, false, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "InstrumentationModeSnapshot", ENDBDataType.Boolean, 1, false, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "InstrumentationModeNotUsed", ENDBDataType.Integer, false, false),
							EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "InstrumentationEventMask", ENDBDataType.Integer, false, false)
							});
					}
					break;

                // Version 3 changes only the event mask column to Long. This brings the stored
                // schema in line with the type EDGroupInstrProfPeriodA1700 declares; the other
                // columns are left as they are.
                case 3:
                    {
                        pDB.AlterColumns("InstrProfPeriodA1700", new List<IEDBColumn>()
                            {
                                EGFwk.Factory.NewDBColumn("InstrProfPeriodA1700", "InstrumentationEventMask", ENDBDataType.Long,  false, false)
                            });
                    }
                    break;
			}
		}

		/// <summary>
		/// The name comes from the localised ELInstrumentationProfileConfig strings rather than a
		/// literal.
		/// </summary>
		public string Name
		{
			get { return (ELInstrumentationProfileConfig.PageName); }
		}

		public ENPageType PageType
		{
			get { return (ENPageType.InstrProfConfig); }
		}

		public int RequiredOldStyleSchemaVersion
		{
			get { return (DB_VERSION_REQUIRED); }
		}

		#endregion
	}
}
