/*
 * Forms the cumulative-demand layer of the tariff set: it reports up to five cumulative-demand
 * sources and the tariff checksum, registers their data items, and resets sources the meter does
 * not offer. The choices allowed for a source come from the meter type's cumulative-demand feature
 * mask. Derived sets extend DoSourceSubReport and RefreshValidRegisters by calling these versions
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public abstract class ECSetA1700CDTariffBase<ETGroup> : ECSetA1700TariffBase<ETGroup>, IESetA1700CDTariffBase
		where ETGroup: ECGroupA1700TariffBase
	{

		// PROTECTED INSTANCE CONSTANTS

		private const int MAX_CD_SOURCES = 5;

		// PROTECTED INSTANCE CONSTRUCTORS

		/// <summary>
		/// Creates a new ECSetA1700CDTariffBase of the indicated Group.
		/// </summary>
		/// <param name="pGroup">Group which this set sets.</param>
		protected ECSetA1700CDTariffBase(ETGroup pGroup)
			: base(pGroup)
		{
		
		}

		// PROTECTED INSTANCE METHODS

		protected override void DoSourceSubReport(IEReportSection pSection)
		{
			// The blank text item separates the table from the content before it.
			pSection.AddSubItem(EGScheme.Factory.NewReportText());
			IEReportTable
				lSourcesReportTable = EGScheme.Factory.NewReportTable(false, false);
			lSourcesReportTable.AddColumn(ELTariff.CDHeader);
			lSourcesReportTable.AddColumn(ELTariff.SourceHeader);
			foreach (IECDSource lCDSource in CDSources)
			{
				// Sources left at 0 are unused and get no row.
				if (lCDSource.Source != 0)
				{
					IEReportRow
						lRow = lSourcesReportTable.AddRow();
					// One is added to the zero-based Index, so index 4 appears as number 5.
					lRow[0].Value = ELTariff.CDHeader + " " + (lCDSource.Index + 1);
					lRow[1].Value = EGTariff.DemandName((ENA1700Source)lCDSource.Source);
				}
			}
			pSection.AddSubItem(lSourcesReportTable);
		}

        protected override void DoSubReport(IEReportSection pReport)
        {
            IEReportSection lChecksumReportSection =
                EGScheme.Factory.NewReportSection(ELTariff.ChecksumSection);
            pReport.AddSubItem(lChecksumReportSection);
            IEReportSettingsTable lChecksumSettingsTable =
                EGScheme.Factory.NewReportSettingsTable("", "");
            lChecksumReportSection.AddSubItem(lChecksumSettingsTable);
            // The checksum is written as at least four upper-case hex digits, padded with zeros,
            // so 255 becomes "00FF" and 0x1A2B becomes "1A2B".
            lChecksumSettingsTable.AddRow(ELTariff.ChecksumLabel, string.Format("{0:X4}", TariffCRC));
        }

		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();
			// Each of the five cumulative-demand items is registered, and the checksum item comes
			// after them.
			for (int index = 0; index < MAX_CD_SOURCES; index++)
			{
				DataItems.Add(Group.CDSources[index].CDSourceItem);
			}
			DataItems.Add(Group.TariffCRCItem);
		}

		// PUBLIC INSTANCE METHODS

		public override void RefreshValidRegisters()
		{
			base.RefreshValidRegisters();
			foreach (IECDSource cDSource in CDSources)
			{
				// A source whose value is not among the choices from the cumulative-demand mask is
				// reset to 0.
				if (cDSource.Source != 0 && !CDSourcesSelections.Any(pSelection => pSelection.Value == cDSource.Source))
				{
					cDSource.Source = 0;
				}
			}
			// The full group list is used because CDSources is limited to five entries. Any source
			// at index 5 or above is cleared.
			foreach (IECDSource cDSource in ((ECGroupTariffAndCDSDSourceBase)Group).CDSources)
			{
				if (cDSource.Index >= MAX_CD_SOURCES && cDSource.Source != 0)
				{
					cDSource.Source = 0;
				}
			}
		}

		// PUBLIC INSTANCE PROPERTIES

		public IECDSourceList CDSources
		{
			get
			{
				// Asks the group for its sources cut to MAX_CD_SOURCES.
				return ((ECGroupA1700TariffBase)Group).GetCDSources(MAX_CD_SOURCES);
			}
		}

		public List<IESelection<byte>> CDSourcesSelections
		{
			get
			{
				// Gives one selection per flag set in the cumulative-demand mask, with the demand
				// name as label and the source cast to a byte as value.
				return (from ENA1700Source source in EGMeterType.Manager.GetFlagsFromMask<ENA1700Source>(GetFeatureMask(ENMaskedFeature.A1700CDSources))
						select EGFwk.Factory.NewSelection(EGTariff.DemandName(source), (byte)source)).ToList();
			}
		}
	}
}
