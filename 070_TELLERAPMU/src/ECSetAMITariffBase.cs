/*
 * Defines the shared behaviour for AMI tariff sets: fixed meter limits, the list of rate and
 * maximum-demand sources a user can pick from, and the tariff checksum shown in reports.
 * CalculateTariffCRC builds the FLAG data this set would write for DLMS, then feeds the blocks
 * named by the subclass's TariffChecksumCodes into a Fletcher calculator and stores the result in
 * the group's TariffCRCItem. TariffCRC reads that stored value back, so PopulateReport prints
 * whatever was last calculated. Subclasses supply the checksum codes and may add report content
 * through DoDisplaySubReport, which runs after the base report and before the checksum section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetAMITariffBase<ETGroup> : ECSetPolyphaseTariffBase<ETGroup>
        where ETGroup : ECGroupAMITariffBase
    {
        private const int MAX_NO_EXCLUSION_DATES = 32;
        private const int MAX_NO_TOUS_IN_METER = 16;
        private const int MAX_NO_MDS_IN_METER = 2;
        private const int MAX_NO_RATE_SOURCES = 8;
        /// <summary>
        /// Added to maximum-demand source numbers so they cannot collide with rate source numbers,
        /// which run from 1 to MAX_NO_RATE_SOURCES.
        /// </summary>
        private const int MD_SOURCE_OFFSET = 1000;

        protected ECSetAMITariffBase(ETGroup pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Hook called by PopulateReport between the base report and the checksum section; the
        /// default adds nothing.
        /// </summary>
        protected virtual void DoDisplaySubReport(IEReportSection pReport)
        {
        }

        protected override int MaxNoExclusionDates
        {
            get { return MAX_NO_EXCLUSION_DATES; }
        }

        protected virtual string GetMDDescription(int pMD)
        {
            return string.Format(ELTariff.MDName, pMD);
        }

        protected virtual string GetRateDescription(int pTOU)
        {
            return string.Format(ELTariff.RateName, pTOU);
        }

        /// <summary>
        /// Returns rate sources first, then maximum-demand sources, numbered from 1. With the
        /// current constants the values are 1 to 8 for rates, then 1001 and 1002 for the two MD
        /// registers.
        /// </summary>
        public override List<IESelection<int>> GetAvailableSources()
        {
            List<IESelection<int>> sources = new List<IESelection<int>>();

            for (int i = 0; i < MAX_NO_RATE_SOURCES; i++)
            {
                sources.Add(EGFwk.Factory.NewSelection(GetRateDescription(i + 1), i + 1));
            }

            for (int i = 0; i < MAX_NO_MDS_IN_METER; i++)
            {
                sources.Add(EGFwk.Factory.NewSelection(GetMDDescription(i + 1), MD_SOURCE_OFFSET + i + 1));
            }

            return sources;
        }

        protected override int MaxNoMDRegistersInMeter
        {
            get { return MAX_NO_MDS_IN_METER; }
        }

        protected override int MaxNoTOURegistersInMeter
        {
            get { return MAX_NO_TOUS_IN_METER; }
        }

        public ushort TariffCRC
        {
            get { return Group.TariffCRCItem.Value; }
        }

        public IEPMUItem<UInt16> TariffCRCItem
        {
            get { return Group.TariffCRCItem; }
        }

        /// <summary>
        /// Gets an array of bytes representing the Index Field Definition required from the meter.
        /// </summary>
        public byte[] IndexFieldDefinition
        {
            get { return Group.IndexFieldDefinition; }
        }

        /// <summary>
        /// Gets an byte representing the maximum number of index characters in the index text.
        /// </summary>
        public byte MaxIndexCharacters
        {
            get { return Group.MaxIndexCharacters; }
        }

        /// <summary>
        /// Gets an byte representing the maximum text size of the index text.
        /// </summary>
        public byte MaxIndexTextSize
        {
            get { return Group.MaxIndexTextSize; }
        }

        protected abstract string[] TariffChecksumCodes { get; }

        /// <summary>
        /// Leaves the stored CRC unchanged when the holdoff is set, while reading, or when there is
        /// no group, page or scheme to take meter types from.
        /// </summary>
        public override void CalculateTariffCRC()
        {
            // only calculate if the checksum has not been held off / or we are in reading
            if (!ChecksumHoldoff && Group != null && !Group.IsInReading && Group.Page != null &&
                Group.Page.Scheme != null)
            {
                // Only the first FLAG meter type is used to lay out the data, and only the DLMS
                // method is requested.
                var meterTypes = Group.Page.Scheme.GetMeterTypes();
                List<ENCommsMethod> methods = new List<ENCommsMethod> { ENCommsMethod.DLMS };
                ECTariffCalculator CRCcalc = new ECTariffCalculator(ENTariffCalculatorMethod.Fletcher);

                IEFLAGDataSetCompatibleList dslist = EGScheme.Factory.NewFLAGDataSetCompatibleList();
                // GetFLAGDataToWrite through the scheme to allow reordering of the tariff items
                EGScheme.Manager.GetFLAGDataToWrite(meterTypes.FLAG[0], dslist, DataItems, GetSetType(), methods);

                // The checksum depends on the order of the codes, because each block updates the
                // running Fletcher state in turn.
                foreach (string checksumCode in TariffChecksumCodes)
                {
                    CRCcalc.Update(EGScheme.Manager.ExtractFLAGBlockData(dslist, checksumCode));
                }

                Group.TariffCRCItem.Value = CRCcalc.CRC;
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                base.PopulateReport(pReport);

                DoDisplaySubReport(pReport);

                IEReportSection checksumSection = EGScheme.Factory.NewReportSection(ELTariff.ChecksumSection);
                pReport.AddSubItem(checksumSection);
                IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable("", "");
                checksumSection.AddSubItem(reportTable);
                // Prints the CRC as four upper-case hex digits, padded with zeros, e.g. 10 gives
                // "000A".
                reportTable.AddRow(ELTariff.ChecksumLabel, string.Format("{0:X4}", TariffCRC));
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }
    }
}
