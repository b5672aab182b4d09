using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Implementation of version 1 of the A1140 PMU's Security NVPARAMS set</summary>
	/// <seealso cref="ECSetSecurityA1140" />
	/// <revisionHistory>
	///  <rev number="2.0.0" date="2012-06-07">
	///   First revision for .NET 4.0.
	///  </rev>
	/// </revisionHistory>
	internal class ECSetSecurityA1140A1 : ECSetSecurityA1140
	{
		public ECSetSecurityA1140A1(ECGroupSecurityA1140 pGroup) : base(pGroup)
		{
		}

		/// <summary>
		/// Only bit 0 of the extended system status is reported in this version of the set.
		/// </summary>
		protected override void AddCurrentExtendedSystemStatus(IEReportSettingsTable pTable)
		{
			pTable.AddRow(ELSecurity.AuxiliaryPowerModeLabel,
					EGFwk.ToText(this.CurrentExtendedSystemStatusAuxiliaryPowerMode));
		}

		protected override ENPMUSetType GetParentType()
		{
			return ENPMUSetType.SecurityA1140;
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.SecurityA1120V;
		}

		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();
			// CurrentExtendedSystemStatus must be among the data items so that its value is
			// available to AddCurrentExtendedSystemStatus.
			base.DataItems.Add(base.Group.CurrentExtendedSystemStatus);
		}

		public bool CurrentExtendedSystemStatusAuxiliaryPowerMode
		{
			// This tests bit 0 only. For example, a status of 0x00000003 gives true and 0x00000002
			// gives false.
			get { return ((base.Group.CurrentExtendedSystemStatus.Value & 0x00000001u) != 0); }
		}
	}
}
