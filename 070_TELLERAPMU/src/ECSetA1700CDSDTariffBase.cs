/*
 * Builds on the maximum-demand tariff set by adding sliding-demand sources next to the
 * cumulative-demand ones, in the report, in the registered data items and in the register check.
 * How many sliding-demand sources can be used is read from the meter type's feature mask, and the
 * choices offered for each source come from a second mask. RefreshValidRegisters runs the
 * cumulative-demand clean-up first and then clears sliding-demand sources that the meter cannot
 * support.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public abstract class ECSetA1700CDSDTariffBase<ETGroup> : ECSetA1700CDTariffBase<ETGroup>, IESetA1700CDSDTariffBase
		where ETGroup: ECGroupA1700TariffBase
	{

		// PROTECTED INSTANCE CONSTANTS

		private const int MAX_SD_SOURCES = 2;

		// PROTECTED INSTANCE CONSTRUCTORS

		/// <summary>
		/// Creates a new ECSetA1700CDSDTariffBase of the indicated Group.
		/// </summary>
		/// <param name="pGroup">Group which this set sets.</param>
		protected ECSetA1700CDSDTariffBase(ETGroup pGroup)
			: base(pGroup)
		{
		
		}

		// PROTECTED INSTANCE METHODS

		protected override void DoSourceSubReport(IEReportSection pSection)
		{
			// The sliding-demand table comes after the base class's cumulative-demand table in the
			// same section.
			base.DoSourceSubReport(pSection);
			pSection.AddSubItem(EGScheme.Factory.NewReportText());
			IEReportTable
				lSourcesReportTable = EGScheme.Factory.NewReportTable(false, false);
			lSourcesReportTable.AddColumn(ELTariff.SDHeader);
			lSourcesReportTable.AddColumn(ELTariff.SourceHeader);
			foreach (IESDSource lSDSource in SDSources)
			{
				// A Source of 0 marks an unused source, so it gets no row.
				if (lSDSource.Source != 0)
				{
					IEReportRow
						lRow = lSourcesReportTable.AddRow();
					// Index is zero-based but shown one-based, so the source at index 0 is listed
					// as "SD 1" if SDHeader is "SD".
					lRow[0].Value = ELTariff.SDHeader + " " + (lSDSource.Index + 1);
					lRow[1].Value = EGTariff.DemandName((ENA1700Source)lSDSource.Source);
				}
			}
			pSection.AddSubItem(lSourcesReportTable);
		}

		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();
			// Both sliding-demand items are always registered, even when MaxNoSDSources is 1.
			for (int index = 0; index < MAX_SD_SOURCES; index++)
			{
				DataItems.Add(Group.SDSources[index].SDSourceItem);
			}
		}

		// PUBLIC INSTANCE METHODS

		public override void RefreshValidRegisters()
		{
			base.RefreshValidRegisters();
			foreach (IESDSource sdSource in SDSources)
			{
				// SDSourcesSelections is read again for each source, and a source whose value is
				// no longer offered by the meter's mask is reset to 0.
				if (sdSource.Source != 0 && !SDSourcesSelections.Any(pSelection => pSelection.Value == sdSource.Source))
				{
					sdSource.Source = 0;
				}
			}
			// Walks the group's whole list rather than SDSources, because SDSources is cut to
			// MaxNoSDSources and would skip the entries this loop must clear.
			foreach (IESDSource sdSource in ((ECGroupTariffAndCDSDSourceBase)Group).SDSources)
			{
				if (sdSource.Index >= MaxNoSDSources && sdSource.Source != 0)
				{
					sdSource.Source = 0;
				}
			}
		}

		// PROTECTED INSTANCE PROPERTIES

		protected int MaxNoSDSources
		{
			get
			{
				// Gives 2 if the supported-SDs mask has the SD2 flag and 1 otherwise. With 1, the
				// source at index 1 is cleared by RefreshValidRegisters.
				return EGMeterType.Manager.GetFlagsFromMask<ENSupportedSDs>(GetFeatureMask(ENMaskedFeature.SupportedSDs)).Contains
						   (ENSupportedSDs.SD2)
						   ? MAX_SD_SOURCES
						   : 1;
			}
		}

		// PUBLIC INSTANCE PROPERTIES

		public IESDSourceList SDSources
		{
			get
			{
				return ((ECGroupA1700TariffBase)Group).GetSDSources(MaxNoSDSources);
			}
		}

		public List<IESelection<byte>> SDSourcesSelections
		{
			get
			{
				// Gives one selection per flag set in the TOU-sources mask, labelled with its
				// demand name and valued by the source cast to a byte.
				return (from ENA1700Source source in EGMeterType.Manager.GetFlagsFromMask<ENA1700Source>(GetFeatureMask(ENMaskedFeature.A1700TOUSources))
						select EGFwk.Factory.NewSelection(EGTariff.DemandName(source), (byte)source)).ToList();
			}
		}
	}
}
