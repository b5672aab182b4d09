/*
 * Registers the AMI meter type as a plug-in. The manager's overrides declare the output formats
 * each report scheme offers, the AMI family with its schemes and formats, compiled support for the
 * AMI type, and a single group set holding that type. The constructor also replaces the connection
 * layer's static list of supported connection types, so that setting is shared state rather than
 * per instance. The factory class adds nothing beyond its base and attribute.
 */
using System;
using TELLERA.PMU.TrendData;

namespace TELLERA.PMU
{
	#region EG Meter Type

	[TELLERA.ConnectionManager.ECMeterTypeManager()]
	public class ECPMUAMIMeterTypeManager : TELLERA.ConnectionManager.ECMeterTypeManagerBase
	{
		#region Constructors

		public ECPMUAMIMeterTypeManager()
			: base()
		{
			// Because this is a static property, each construction overwrites the list for every
			// connection, leaving four allowed connection types.
			TELLERA.ConnectionManager.EGConnection.SupportedConnectionTypes =
				new TELLERA.ConnectionManager.ENConnectionType[]
					{
						TELLERA.ConnectionManager.ENConnectionType.CAMtry3xJob,
						TELLERA.ConnectionManager.ENConnectionType.CENTRON,
						TELLERA.ConnectionManager.ENConnectionType.CANSI,
						TELLERA.ConnectionManager.ENConnectionType.CAMI
					};
		}

		#endregion Constructors

		#region Init Methods

		protected override void SetupOutputOptions()
		{
			// FORENSIC offers Excel but no PDF or XML, while NORMAL and MASTER below offer PDF and
			// XML but no Excel.
			AddOutputOptions(ENSchemeType.FORENSIC,
				new ENOutputFormat[] { 
							ENOutputFormat.HTML,
							ENOutputFormat.WORD,
							ENOutputFormat.EXCEL,
							ENOutputFormat.CSV});

            AddOutputOptions(ENSchemeType.NORMAL,
                new ENOutputFormat[] { 
							ENOutputFormat.HTML,
							ENOutputFormat.WORD,
							ENOutputFormat.PDF,
							ENOutputFormat.CSV,
                            ENOutputFormat.XML});

            AddOutputOptions(ENSchemeType.MASTER,
                new ENOutputFormat[] { 
							ENOutputFormat.HTML,
							ENOutputFormat.WORD,
							ENOutputFormat.PDF,
							ENOutputFormat.CSV,
                            ENOutputFormat.XML});

            AddOutputOptions(ENSchemeType.MAINTENANCE,
                new ENOutputFormat[] { 
                            ENOutputFormat.HTML,
                            ENOutputFormat.WORD,
                            ENOutputFormat.EXCEL});

		}

		protected override void SetupMeterFamilies()
		{
			IEMeterTypeFactory factory = EGMeterType.Factory;

			// The family's six formats are exactly the union of the per-scheme lists in
			// SetupOutputOptions, and its four schemes are the ones given options there.
			AddMeterFamily(factory.NewMeterFamily(ENMeterFamily.AMI,
				GetFamilyName(ENMeterFamily.AMI),
				new ENSchemeType[]{
                    ENSchemeType.MASTER,
                    ENSchemeType.NORMAL,
                    ENSchemeType.FORENSIC,
                    ENSchemeType.MAINTENANCE},
				new ENOutputFormat[]{
					ENOutputFormat.HTML,
					ENOutputFormat.WORD,
					ENOutputFormat.PDF,
					ENOutputFormat.CSV,
                    ENOutputFormat.XML,
					ENOutputFormat.EXCEL},
				HelpUrl));
		}

		protected override void SetupSupportedMeterTypes()
		{
			AddCompiledSupportFor(ENMeterType.AMI);
		}

		protected override void SetupMeterGroups()
		{

			IEMeterGroupSet set = null;
			IEMeterGroup group = null;

			set = EGMeterType.Factory.NewMeterGroupSet(GetGroupName(ENMeterFamily.AMI, "Set"), ENMeterFamily.AMI);
			group = EGMeterType.Factory.NewMeterGroup(GetGroupName(ENMeterFamily.AMI, "SP"), ENMeterFamily.AMI);

			// Nesting runs set, then group, then meter: one set holds one group, which holds only
			// the AMI type.
			group.Meters.Add(GetMeterType(ENMeterType.AMI));
			set.Groups.Add(group);

			AddMeterGroupSet(set);

		}

		#endregion Init Methods

		#region Properties

		public override string PlugInName
		{
			get
			{
				// The name is read from ELPMUAMIMeterType's static member, so the manager and that
				// meter type report the same plug-in name.
				return ELPMUAMIMeterType.PlugInName;
			}
		}
		#endregion Properties
	}
	#endregion EG Meter Type

	#region WL Meter Types

	[TELLERA.ConnectionManager.ECMeterTypeFactory()]
	public class ECPMUAMIMeterTypeFactory : TELLERA.ConnectionManager.ECMeterTypeFactoryBase
	{
		#region Constructors
		public ECPMUAMIMeterTypeFactory()
			: base()
		{
		}
		#endregion Constructors
	}
	
	#endregion WL Meter Types
}
