/*
 * Base for A1700-family tariff sets: caps register counts, builds source choice lists, resets
 * chosen sources that are no longer offered, fills the report and computes the tariff CRC. The TOU
 * and MD register counts and their selection lists come from feature masks through GetFeatureMask
 * and EGMeterType.Manager, so masking out a feature shrinks them. RefreshValidRegisters checks
 * each configured source against those lists and sets any source not offered to 0.
 * CalculateTariffCRC gathers meter data for the scheme's first meter type and feeds the blocks
 * named by the derived TariffChecksumCodes into a CRC calculator. It stores the result in the
 * group's CRC item, which InitialiseDataItems also registers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.Base;
using TELLERA.Scheme;
using TELLERA.Tariff;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// An abstract base class for an A1700 compatible tariff item
    /// These are typically the A1700, A1800 and A1700 single phase interval
    /// </summary>
    public abstract class ECSetA1700TariffBase<tGroup> :
        ECSetPolyphaseTariffAndSourceBase<tGroup>,
        IESetA1700TariffBase
        where tGroup : ECGroupA1700TariffBase
    {
        /// <summary>
        /// Constructs the tariff set for the given group
        /// </summary>
        public ECSetA1700TariffBase(tGroup pGroup)
            : base(pGroup)
        {
        }

        #region Public & Protected Properties

        /// <summary>
        /// The maximum number of allowable MDs
        /// </summary>
        protected override int MaxNoMDsInMeter { get { return MAX_MD_SOURCES; } }

        /// <summary>
        /// The maximum number of allowable TOUs
        /// </summary>
        protected override int MaxNoTOUsInMeter { get { return MAX_TOU_SOURCES; } }

        /// <summary>
        /// The maximum number of allowable CDs
        /// </summary>
        protected int MaxNoCDsInMeter { get { return MAX_CD_SOURCES; } }

        /// <summary>
        /// The maximum number of allowable SDs
        /// </summary>
        protected int MaxNoSDsInMeter { get { return MAX_SD_SOURCES; } }

        /// <summary>
        /// The maximum number of exclusion dates to check for
        /// </summary>
        protected override int MaxNoExclusionDates
        {
            get
            {
                // Read from the group rather than a constant, so each group type sets its own
                // limit.
                return Group.MaximumExclusionDates;
            }
        }

        /// <summary>
        /// Gets the maximum number of TOU rates to check for
        /// </summary>
        protected override int MaxNoTOUSources
        {
            get
            {
                // Tiers are tested from the largest down, so a mask listing several gives the
                // biggest count. TrueFinal gives 32, SMPF 16, LPF1 8, and a mask with none of
                // these gives 1.
                List<ENSupportedTOUs> lNoOfTouFromMask = EGMeterType.Manager.GetSupportedTOUsFromMask(GetFeatureMask(ENMaskedFeature.TOUPeriod));
                if (lNoOfTouFromMask.Contains(ENSupportedTOUs.TrueFinal))
                {
                    return MAX_TOU_SOURCES;
                }
                else if (lNoOfTouFromMask.Contains(ENSupportedTOUs.SMPF))
                {
                    return 16;
                }
                else if (lNoOfTouFromMask.Contains(ENSupportedTOUs.LPF1))
                {
                    return 8;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Gets the maximum number of MD rates that should be displayed
        /// </summary>
        protected override int MaxNoMDSources
        {
            get
            {
                // Tested in the same largest-first order: MDTrueFinal gives 8, MDSMPF 4, MDLPF1 2,
                // otherwise 1.
                List<ENSupportedMDs> lNoOfMDFromMask = EGMeterType.Manager.GetSupportedMDsFromMask(GetFeatureMask(ENMaskedFeature.MDOption));

                if (lNoOfMDFromMask.Contains(ENSupportedMDs.MDTrueFinal))
                {
                    return MAX_MD_SOURCES;
                }
                else if (lNoOfMDFromMask.Contains(ENSupportedMDs.MDSMPF))
                {
                    return 4;
                }
                else if (lNoOfMDFromMask.Contains(ENSupportedMDs.MDLPF1))
                {
                    return 2;
                }

                return 1;
            }
        }

        public ushort TariffCRC
        {
            get
            {
                // Returns whatever CalculateTariffCRC last stored in the group's item; nothing is
                // recomputed here.
                return Group.TariffCRCItem.Value;
            }
        }

        public IEPMUItem<ushort> TariffCRCItem
        {
            get
            {
                // Exposes the item itself, unlike TariffCRC, so callers can reach the same object
                // that InitialiseDataItems registers.
                return Group.TariffCRCItem;
            }
        }

        /// <summary>
        /// Gets an IESelectionList of source choices
        /// </summary>
        public IESelectionList TOUSourcesSelections
        {
            get
            {
                // Built anew on every get from the RateSources feature mask. Each choice pairs the
                // TOU name with the source's value as a byte, which RefreshValidRegisters compares
                // against.
                IESelectionList listOfSelectionChoices = EGGlobal.Factory.NewSelectionList();

                List<ENA1700Source> lListOfSourceEnums = EGMeterType.Manager.GetA1700SourcesFromMask(GetFeatureMask(ENMaskedFeature.RateSources));

                foreach (ENA1700Source gaePMUSourceE in lListOfSourceEnums)
                {
                    listOfSelectionChoices.Add(EGGlobal.Factory.NewSelection(TOUSourceAsString(gaePMUSourceE), (byte)gaePMUSourceE));
                }

                return listOfSelectionChoices;
            }        
        }

        public TELLERA.Base.IESelectionList MDSourcesSelections
        {
            get
            {
                IESelectionList listOfSelectionChoices = EGGlobal.Factory.NewSelectionList();

                // Same as TOUSourcesSelections but driven by the MDSources mask and labelled with
                // the MD/CD/SD names.
                List<ENA1700Source> lListOfSourceEnums = EGMeterType.Manager.GetA1700SourcesFromMask(GetFeatureMask(ENMaskedFeature.MDSources));

                foreach (ENA1700Source gaePMUSourceE in lListOfSourceEnums)
                {
                    listOfSelectionChoices.Add(EGGlobal.Factory.NewSelection(MDCDSDSourceAsString(gaePMUSourceE), (byte)gaePMUSourceE));
                }

                return listOfSelectionChoices;
            }
        }

        #endregion

        #region Public & Protected Methods
        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
        }

        protected override void InitialiseDataItems()
        {
            // Base items are added first. The CD and SD loops run to the fixed meter maximums (5
            // and 2), not to any mask-limited count, so the group must hold at least that many CD
            // and SD entries.
            base.InitialiseDataItems();
            for (int i = 0; i < MaxNoCDsInMeter; i++)
            {
                DataItems.Add(Group.CDSources[i].CDSourceItem);
            }
            for (int i = 0; i < MaxNoSDsInMeter; i++)
            {
                DataItems.Add(Group.SDSources[i].SDSourceItem);
            }

            // The CRC item is registered last, after every source item.
            DataItems.Add(Group.TariffCRCItem);
        }

        protected string TOUSourceAsString(ENA1700Source source)
        {
            // Enum values without a case fall to the reserved label. The multi-utility and
            // sliding-demand entries format their number (1–4 or 1–2) into a shared template.
            switch (source)
            {
                case ENA1700Source.EAIF: return ELTariff.SourceImportWh;
                case ENA1700Source.EAIFL: return ELTariff.SourceExportWh;
                case ENA1700Source.ERIF: return ELTariff.SourceQ1Varh;
                case ENA1700Source.FJ_ERIF1: return ELTariff.SourceQ2Varh;
                case ENA1700Source.FJ_ERIF2: return ELTariff.SourceQ3Varh;
                case ENA1700Source.FJ_ERIF3: return ELTariff.SourceQ4Varh;
                case ENA1700Source.EVAh: return ELTariff.SourceTotalVah;
                case ENA1700Source.CPD1: return ELTariff.SourceCustomerDefined1;
                case ENA1700Source.CPD2: return ELTariff.SourceCustomerDefined2;
                case ENA1700Source.CPD3: return ELTariff.SourceCustomerDefined3;
                case ENA1700Source.MUTL1: return string.Format(ELTariff.SourceMultiUtility, 1);
                case ENA1700Source.MUTL2: return string.Format(ELTariff.SourceMultiUtility, 2);
                case ENA1700Source.MUTL3: return string.Format(ELTariff.SourceMultiUtility, 3);
                case ENA1700Source.MUTL4: return string.Format(ELTariff.SourceMultiUtility, 4);
                case ENA1700Source.SD1: return string.Format(ELTariff.SourceSlidingDemand, 1);
                case ENA1700Source.SD2: return string.Format(ELTariff.SourceSlidingDemand, 2);
                case ENA1700Source.PF: return ELTariff.PowerFactor;
                case ENA1700Source.NotUsed: return ELTariff.SourceNotUsed;
                default: return ELTariff.SourceReserved;
            }
        }

        protected string MDCDSDSourceAsString(ENA1700Source source)
        {
            // Gives the same labels as TOUSourceAsString except for the first seven sources, EAIF
            // through EVAh, which use different labels here.
            switch (source)
            {
                case ENA1700Source.EAIF: return ELTariff.SourceImportW;
                case ENA1700Source.EAIFL: return ELTariff.SourceExportW;
                case ENA1700Source.ERIF: return ELTariff.SourceQ1Var;
                case ENA1700Source.FJ_ERIF1: return ELTariff.SourceQ2Var;
                case ENA1700Source.FJ_ERIF2: return ELTariff.SourceQ3Var;
                case ENA1700Source.FJ_ERIF3: return ELTariff.SourceQ4Var;
                case ENA1700Source.EVAh: return ELTariff.SourceTotalVa;
                case ENA1700Source.CPD1: return ELTariff.SourceCustomerDefined1;
                case ENA1700Source.CPD2: return ELTariff.SourceCustomerDefined2;
                case ENA1700Source.CPD3: return ELTariff.SourceCustomerDefined3;
                case ENA1700Source.MUTL1: return string.Format(ELTariff.SourceMultiUtility, 1);
                case ENA1700Source.MUTL2: return string.Format(ELTariff.SourceMultiUtility, 2);
                case ENA1700Source.MUTL3: return string.Format(ELTariff.SourceMultiUtility, 3);
                case ENA1700Source.MUTL4: return string.Format(ELTariff.SourceMultiUtility, 4);
                case ENA1700Source.SD1: return string.Format(ELTariff.SourceSlidingDemand, 1);
                case ENA1700Source.SD2: return string.Format(ELTariff.SourceSlidingDemand, 2);
                case ENA1700Source.PF: return ELTariff.PowerFactor;
                case ENA1700Source.NotUsed: return ELTariff.SourceNotUsed;
                default: return ELTariff.SourceReserved;
            }
        }

        public override void CalculateTariffCRC()
        {
            // Nothing happens while checksums are held off, while the group is being read, or when
            // no scheme is reachable. In those cases the stored CRC keeps its previous value.
            if (!ChecksumHoldoff && Group != null && !Group.IsInReading && Group.Page != null && Group.Page.Scheme != null)
            {
                IEMeterTypeList lMeterTypes = Group.Page.Scheme.GetMeterTypes();
                // With an empty meter type list no CRC is computed and the old value stays.
                if (lMeterTypes.Count > 0)
                {
                    // Meter data is requested for the first meter type only, and for the Ansi40
                    // comms method only.
                    List<ENCommsMethod> lCommsMethods = new List<ENCommsMethod>();
                    lCommsMethods.Add(ENCommsMethod.Ansi40);
                    ECTariffCalculator calc = new ECTariffCalculator();
                    IEMeterDataSetCompatibleList lTariffData = GetMeterData(lMeterTypes[0], lCommsMethods);
                    // Blocks are fed in the order of TariffChecksumCodes, so reordering the codes
                    // changes the CRC. A code with no usable block contributes an empty string.
                    foreach (string lCode in TariffChecksumCodes)
                    {
                        calc.Update(ExtractBlockData(lTariffData, lCode));
                    }
                    Group.TariffCRCItem.Value = calc.CRC;
                }
            }
        }

        /// <summary>
        /// Retrieves a list of available sources from the tariff data
        /// </summary>
        public override TELLERA.Base.IESelectionList GetAvailableSources()
        {
            // Rates get IDs from 1 up and MD registers from 1001 up, keeping the two ranges apart.
            // For example, 8 rates and 2 MDs give IDs 1–8 and 1001–1002.
            IESelectionList lSelectionList = EGGlobal.Factory.NewSelectionList();

            for (int i = 0; i < MaxNoTOUSources; i++)
            {
                // GetRateDescription reads TOUSources[i], so TOUSources must hold at least
                // MaxNoTOUSources entries; the MD loop has the same need for MDSources.
                lSelectionList.Add(EGGlobal.Factory.NewSelection(GetRateDescription(i + 1), i + 1));
            }

            for (int i = 0; i < MaxNoMDSources; i++)
            {
                lSelectionList.Add(EGGlobal.Factory.NewSelection(GetMDDescription(i + 1), 1000 + i + 1));
            }

            return lSelectionList;
        }

        public override void PopulateReport(TELLERA.Tariff.IEReportSection pReport)
        {
            // The sources section receives the rate table, a blank text, the MD table, then
            // whatever DoSubReport adds. The base report and the checksum section follow at the
            // top level of pReport.
            IEReportSection lReportSources = EGScheme.Factory.NewReportSection(ELTariff.RegisterSourcesSection);
            pReport.AddSubItem(lReportSources);
            IEReportTable lReportRates = EGScheme.Factory.NewReportTable(false, false);
            lReportRates.AddColumn(ELTariff.RateHeader);
            lReportRates.AddColumn(ELTariff.SourceHeader);

            foreach (IETOUSource lTOU in TOUSources)
            {
                // Sources set to 0 are left out of the table.
                if (lTOU.Source == 0)
                {
                    continue;
                }
                IEReportRow lNewRow = lReportRates.AddRow();
                // Index is zero-based, so index 0 prints as the header followed by 1.
                lNewRow[0].Value = string.Format("{0} {1}", ELTariff.RateHeader, lTOU.Index + 1);
                lNewRow[1].Value = TOUSourceAsString((ENA1700Source)lTOU.Source);
            }
            lReportSources.AddSubItem(lReportRates);
            lReportSources.AddSubItem(EGScheme.Factory.NewReportText());
            IEReportTable lReportMD = EGScheme.Factory.NewReportTable(false, false);
            lReportMD.AddColumn(ELTariff.MDHeader);
            lReportMD.AddColumn(ELTariff.SourceHeader);
            foreach (IEMDSource lMD in MDSources)
            {
                if (lMD.Source == 0)
                {
                    continue;
                }
                IEReportRow lNewRow = lReportMD.AddRow();
                lNewRow[0].Value = string.Format("{0} {1}", ELTariff.MDHeader, lMD.Index + 1);
                lNewRow[1].Value = MDCDSDSourceAsString((ENA1700Source)lMD.Source);
            }
            lReportSources.AddSubItem(lReportMD);
            // Derived sets can add their own tables here, inside the same sources section and
            // before the base report.
            DoSubReport(lReportSources);
            base.PopulateReport(pReport);
            IEReportSection lReportChecksum = EGScheme.Factory.NewReportSection(ELTariff.ChecksumSection);
            pReport.AddSubItem(lReportChecksum);
            IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
            lReportChecksum.AddSubItem(lTable);
            // Prints the stored CRC as four uppercase hex digits; for example 0x1A2B shows as
            // "1A2B".
            lTable.AddRow(ELTariff.ChecksumLabel, string.Format("{0:X4}", TariffCRC));
        }

        /// <summary>
        /// Checks the current selections and sets any invalid selections to 'Not-Used'
        /// </summary>
        public virtual void RefreshValidRegisters()
        {
            //Step 1, check the TOU's for validity
            foreach (IETOUSource lTOUSource in TOUSources)
            {
                // A source already at 0 needs no check.
                if (lTOUSource.Source == 0)
                {
                    continue;
                }

                bool lValid = false;

                // The getter builds a new selection list on each access, so one is built for every
                // non-zero source checked.
                foreach (IESelection lSelectionSource in TOUSourcesSelections)
                {
                    // Compared with the byte value the selection was created with in
                    // TOUSourcesSelections.
                    if ((byte)lSelectionSource.ResultObject == lTOUSource.Source)
                    {
                        lValid = true;
                        break;
                    }
                }

                // A source that the current RateSources mask no longer offers is reset to 0.
                if (!lValid)
                {
                    //A new selection has been made so we need the default to take
                    //effect, primarily we are setting it to 'Not used'
                    lTOUSource.Source = 0;
                }
            }

            //Step 2, check the MD's for validity
            foreach (IEMDSource lMDSource in MDSources)
            {
                if (lMDSource.Source == 0)
                {
                    continue;
                }

                bool lValid = false;

                // MD sources are checked the same way, but against the list built from the
                // MDSources mask.
                foreach (IESelection lSelectionSource in MDSourcesSelections)
                {
                    if ((byte)lSelectionSource.ResultObject == lMDSource.Source)
                    {
                        lValid = true;
                        break;
                    }
                }

                // As with the TOU sources, an MD source no longer offered is reset to 0.
                if (!lValid)
                {
                    //A new selection has been made so we need the default to take
                    //effect, primarily we are setting it to 'Not used'
                    lMDSource.Source = 0;
                }
            }

        }
        #endregion


        #region Private Methods

        /// <summary>
        /// Extracts a block of data from a specified meter data set  (This is replicated in the group type, but as
        /// we have more information and are able to extract other items we are doing this in this level)
        /// </summary>
        /// <returns></returns>
        private string ExtractBlockData(
            IEMeterDataSetCompatibleList pBlocks,
            string pCode)
        {
            // Stays empty when no block matches, and the CRC then gets an empty string for this
            // code.
            string lData = "";

            //For each meter data item, cast to a maskable data item.
            //If successful, check the block code against the feature code
            //If that also succeeds, then check the data exists
            //If that succeds then extract the data from the block
            foreach (IEMeterDataSetCompatible lMeterData in pBlocks)
            {
                // A block with a matching code but MaskRequired set is skipped. If several blocks
                // qualify, the last one wins because the loop does not stop.
                if (lMeterData is IEMaskableMeterData &&
                    ((IEMeterDataDefinition)((IEMaskableMeterData)lMeterData)).Code == pCode &&
                    !((IEMaskableMeterData)lMeterData).MaskRequired)
                {
                    lData = ((IEMaskableMeterData)lMeterData).MeterData;
                }
            }
            return lData;
        }

        /// <summary>
        /// Performs the sub report for CD's
        /// </summary>
        protected virtual void DoSubReport(IEReportSection pSection)
        {
        }

        /// <summary>
        /// Gets the MD description at a given index
        /// </summary>
        protected string GetMDDescription(int pMD)
        {
            // pMD is one-based, so MD 1 reads MDSources[0]; a value of 0 or below would index out
            // of range.
            return String.Format(ELTariff.MDName, pMD) + ": " + MDCDSDSourceAsString((ENA1700Source)MDSources[pMD - 1].Source);
        }

        /// <summary>
        /// Gets the Rate description at a given index
        /// </summary>
        protected string GetRateDescription(int pTOU)
        {
            // pTOU is one-based as well: rate 1 reads TOUSources[0].
            return String.Format(ELTariff.RateName, pTOU) + ": " + TOUSourceAsString((ENA1700Source)TOUSources[pTOU - 1].Source);
        }
        #endregion

        #region Constants and application tariff
        /// <summary>
        /// Fixed meter maximums. The MD and TOU mask tiers above return at most these values, so
        /// masks can lower the counts but never raise them.
        /// </summary>
        const int MAX_TOU_SOURCES = 32;
        const int MAX_MD_SOURCES = 8;
        const int MAX_CD_SOURCES = 5;
        const int MAX_SD_SOURCES = 2;

        #region abstracts for the tariff checksum
        /// <summary>
        /// Derived sets list the data block codes that make up the checksum, in the order
        /// CalculateTariffCRC feeds them to the calculator.
        /// </summary>
        abstract protected string[] TariffChecksumCodes { get; }
        #endregion abstracts for the tariff checksum
        #endregion Constants and application tariff
    }
}
