/*
 * Builds the data-item list and the printed report for an AMI tariff set that also carries a meter
 * display sequence. The TOU and MD source lists come from the group, capped at 8 and 2 entries,
 * and feed both the data items and the register-source tables in the report. PopulateReport checks
 * tariff view rights first: when allowed it adds rate and MD source tables and then hands on to
 * the base report, otherwise it adds only an access-denied line. DoDisplaySubReport lists display
 * sequence items per channel, and the selection lists give the byte codes an editor can offer for
 * each source.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public abstract class ECSetAMITariffAndDisplayBase<ETGroup> : ECSetAMITariffBase<ETGroup>, IESetAMITariffAndDisplayBase
		where ETGroup : ECGroupAMITariffAndDisplayBase
	{
        const int MAX_NO_TOU_SOURCES = 8;
        const int MAX_NO_MD_SOURCES = 2;
        /// <summary>
        /// Channel index 0, 1 or 2 is tested against bit 0, 1 or 2 of each display item's Channels
        /// mask.
        /// </summary>
        const int MAX_CHANNELS = 3;

		protected ECSetAMITariffAndDisplayBase(ETGroup pGroup) 
			: base(pGroup)
		{ }

        /// <summary>
        /// Indexes outside 0–2 fall through to the unknown header; the display loop never produces
        /// them while MAX_CHANNELS is 3.
        /// </summary>
        private string GetChannelDescription(byte pChannel)
        {
            switch (pChannel)
            {
                case 0:
                    return ELTariff.AutomaticHeader;

                case 1:
                    return ELTariff.ManualHeader;
                    
                case 2:
                    return ELTariff.UtilityHeader;
            }
            return ELTariff.UnknownHeader;
        }
        protected override void DoDisplaySubReport(IEReportSection pReport)
        {
            for (byte aChannel = 0; aChannel < MAX_CHANNELS; aChannel++)
            {
                IEReportSection aChannelSection = EGScheme.Factory.NewReportSection(GetChannelDescription(aChannel));
                // Only channel 1 gets an explanatory text line ahead of its items table.
                if (aChannel == 1)
                {
                    IEReportText aHeader = EGScheme.Factory.NewReportText();
                    aChannelSection.AddSubItem(aHeader);
                    aHeader.Value = ELTariff.ManualItemsFollowAutomaticItemsText;
                }

                IEReportSettingsTable aItemsSection = EGScheme.Factory.NewReportSettingsTable(ELTariff.DisplayHeader, ELTariff.IndexTextHeader);


                foreach (IEAMIDisplaySequenceItem aDisplayItem in Group.DisplaySequenceItems)
                {
                    // Items whose format is FORMAT_END are skipped and never reach any channel's
                    // table.
                    if (aDisplayItem.Format != ENAMIDisplayFormats.FORMAT_END)
                    {
                        if (aChannel == 1)
                        {
                            // Channel 1 takes items with bit 1 set but bit 0 clear, so an item
                            // already listed under channel 0 is not repeated; e.g. Channels 0x3
                            // appears only under channel 0, while 0x2 appears under channel 1.
                            if (((aDisplayItem.Channels & (1 << aChannel)) > 0) && ((aDisplayItem.Channels & 0x1) == 0))
                            {
                                aItemsSection.AddRow(EGTariff.Name(aDisplayItem.DisplayID, aDisplayItem.Format), aDisplayItem.IndexText);
                            }
                        }
                        else  // 0 or 2
                        {
                            if ((aDisplayItem.Channels & (1 << aChannel)) > 0)
                            {
                                aItemsSection.AddRow(EGTariff.Name(aDisplayItem.DisplayID, aDisplayItem.Format), aDisplayItem.IndexText);
                            }
                        }
                    }
                }
                // Each channel section is preceded by a blank text item, and its items table is
                // attached only after all of its rows have been added.
                pReport.AddSubItem(EGScheme.Factory.NewReportText());
                pReport.AddSubItem(aChannelSection);
                aChannelSection.AddSubItem(aItemsSection);
            }
        }

        protected override string GetMDDescription(int pMD)
        {
            // pMD is 1-based and must lie between 1 and the MD source count; e.g. pMD 2 reads
            // MDSources[1].
            return string.Format(ELTariff.MDName, pMD) + ": " + EGTariff.Name((ENMDSourcesAMI)MDSources[pMD - 1].Source);
        }

        protected override string GetRateDescription(int pTOU)
        {
            // pTOU is 1-based in the same way, so pTOU 1 reads TOUSources[0].
            return string.Format(ELTariff.RateName, pTOU) + ": " + EGTariff.Name((ENTOUSourcesAMI)TOUSources[pTOU - 1].Source);
        }

        /// <summary>
        /// Items are added in a fixed order: TOU and MD source items, then the base class items,
        /// then each display sequence definition, and the tariff CRC item last.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            foreach (IETOUSource aSource in TOUSources)
                this.DataItems.Add(aSource.TOUSourceItem);
            foreach (IEMDSource aSource in MDSources)
                this.DataItems.Add(aSource.MDSourceItem);
            base.InitialiseDataItems();
            foreach (IEAMIDisplaySequenceItem aSource in Group.DisplaySequenceItems)
                this.DataItems.Add(aSource.DefinitionItem);
            this.DataItems.Add(Group.TariffCRCItem);
        }

        public override void PopulateReport(IEReportSection pReport)
        {

            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSection aOtherSection = EGScheme.Factory.NewReportSection(ELTariff.RegisterSourcesSection);
                pReport.AddSubItem(aOtherSection);

                IEReportSettingsTable aTOurcesTable = EGScheme.Factory.NewReportSettingsTable(ELTariff.RateHeader, ELTariff.SourceHeader);
                foreach (IETOUSource aSource in TOUSources)
                    aTOurcesTable.AddRow(ELTariff.RateHeader + " " + (aSource.Index + 1), EGTariff.Name((ENTOUSourcesAMI)aSource.Source));
                aOtherSection.AddSubItem(aTOurcesTable);
                aOtherSection.AddSubItem(EGScheme.Factory.NewReportText());

                IEReportSettingsTable aMDTable = EGScheme.Factory.NewReportSettingsTable(ELTariff.MDHeader, ELTariff.SourceHeader);
                foreach (IEMDSource aSource in MDSources)
                    aMDTable.AddRow(ELTariff.MDHeader + " " + (aSource.Index + 1), EGTariff.Name((ENMDSourcesAMI)aSource.Source));
                aOtherSection.AddSubItem(aMDTable);

                // The base report is added only after the source tables, and only when viewing is
                // allowed.
                base.PopulateReport(pReport);
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        protected int MaxNoTOUSources { get { return MAX_NO_TOU_SOURCES; } }

        protected int MaxNoMDSources { get { return MAX_NO_MD_SOURCES; } }

        /// <summary>
        /// Each read asks the group again for its source list, passing the cap of 8 (or 2 for MD
        /// sources).
        /// </summary>
        public IETOUSourceList TOUSources { get { return Group.GetTOUSources(MaxNoTOUSources); } }

        public IEMDSourceList MDSources { get { return Group.GetMDSources(MaxNoMDSources); } }

        #region Selections
        public List<IESelection<byte>> TOUSourcesSelections
        {
            get
            {
                // A new list is built on every read; codes 7–13 are not offered, and 0xff stands
                // for the not-used choice.
                return new List<IESelection<byte>>() 
				{
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWh, 0),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWh, 1),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ1Varh, 2),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ2Varh, 3),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ3Varh, 4),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ4Varh, 5),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVah1, 6),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportVarh, 14),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportVarh, 15),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceNotUsed, 0xff),
				};
            }
        }

        public List<IESelection<byte>> MDSourcesSelections
        {
            get
            {
                // Uses the same byte codes as the TOU list, including 0xff for not used, paired
                // with the MD source texts.
                return new List<IESelection<byte>>() 
				{
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportW, 0),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportW, 1),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ1Var, 2),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ2Var, 3),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ3Var, 4),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ4Var, 5),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVa1, 6),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportVar, 14),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportVar, 15),
					EGFwk.Factory.NewSelection<byte>(ELTariff.SourceNotUsed, 0xff),
				};
            }
        }
        #endregion
    }
}
