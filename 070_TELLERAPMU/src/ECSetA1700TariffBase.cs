using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base Class for Tariff Sets for the A1700
    /// </summary>
    /// <typeparam name="ETGroup">Business class describing group this set is part of</typeparam>
    public abstract class ECSetA1700TariffBase<ETGroup>
        :ECSetPolyphaseTariffAndSourceBase<ETGroup>
        ,IESetA1700TariffBase
        ,IESetPolyphaseTariffBase where ETGroup:ECGroupA1700TariffBase
    {
        const int MAX_TOU_SOURCES = 32;
        const int MAX_MD_SOURCES = 8;

        #region Constructors
        /// <summary>
        /// Base Constructor for Tariff Set
        /// </summary>
        /// <param name="pGroup">Group which holds this set and can be used for sharing</param>
        protected ECSetA1700TariffBase( ETGroup pGroup):base( pGroup){}
        #endregion

        #region Report
        /// <summary>
        /// Sub report hook. Called at the point where the subclass can insert their report section
        /// </summary>
        /// <param name="pSection"></param>
        protected virtual void DoSourceSubReport( IEReportSection pSection){}

        /// <summary>
        /// Sub report hook. Called at the point where the subclass can insert their report items
        /// </summary>
        /// <param name="pReport">Parent section</param>
        protected virtual void DoSubReport( IEReportSection pReport){}

        /// <summary>
        /// Generate a demand description
        /// </summary>
        /// <param name="pMD">Index of demand to generate the description for</param>
        /// <returns>Descrption</returns>
        protected string GetMDDescription( int pMD)
        {
            // The index is 1-based, so pMD 1 reads MDSources[0]; passing 0 would index out of
            // range.
            return string.Format( ELTariff.MDName, pMD)
                + ": "
                + EGTariff.DemandName((ENA1700Source) MDSources[pMD-1].Source);
        }

        /// <summary>
        /// Generate a TOU description
        /// </summary>
        /// <param name="pTOU">Index of TOU to generate the description for</param>
        /// <returns>Descrption</returns>
        protected string GetRateDescription( int pTOU)
        {
            // The index is 1-based, so pTOU 1 reads TOUSources[0]; passing 0 would index out of
            // range.
            return string.Format( ELTariff.RateName, pTOU)
                + ": "
                + EGTariff.CumulativeName((ENA1700Source) TOUSources[pTOU-1].Source);
        }

        /// <summary>
        /// Generate the report section
        /// </summary>
        /// <param name="pReport"></param>
        public override void PopulateReport(IEReportSection pReport)
        {
            // Without tariff view rights only an access denied line is added, and neither the
            // subclass hooks nor the base register detail are run.
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSection mySection = EGScheme.Factory.NewReportSection(ELTariff.RegisterSourcesSection);
                pReport.AddSubItem(mySection);

                // Populate TOU Data
                IEReportTable myTable = EGScheme.Factory.NewReportTable(false, false);
                myTable.AddColumn(ELTariff.RateHeader);
                myTable.AddColumn(ELTariff.SourceHeader);

                // Generate table from meter data
                foreach (IETOUSource mySource in TOUSources)
                {
                    // A source of zero means the rate is unassigned, so it gets no row; rows are
                    // numbered from the 0-based Index plus one.
                    if (mySource.Source != 0)
                    {
                        IEReportRow myRow = myTable.AddRow();
                        myRow[0].Value = ELTariff.RateHeader + " " + (mySource.Index + 1);
                        myRow[1].Value = EGTariff.CumulativeName((ENA1700Source)mySource.Source);
                    }
                }

                mySection.AddSubItem(myTable);
                mySection.AddSubItem(EGScheme.Factory.NewReportText());

                // Populate MD Data
                IEReportTable myMDTable = EGScheme.Factory.NewReportTable(false, false);
                myMDTable.AddColumn(ELTariff.MDHeader);
                myMDTable.AddColumn(ELTariff.SourceHeader);

                // Generate table from meter data
                foreach (IEMDSource mySource in MDSources)
                {
                    // As for rates, a zero source is unassigned and skipped, so the demand table
                    // can have fewer rows than registers.
                    if (mySource.Source != 0)
                    {
                        IEReportRow myRow = myMDTable.AddRow();
                        myRow[0].Value = ELTariff.MDHeader + " " + (mySource.Index + 1);
                        myRow[1].Value = EGTariff.DemandName((ENA1700Source)mySource.Source);
                    }
                }

                mySection.AddSubItem(myMDTable);

                // Depending on the implementer, populate subsection
                DoSourceSubReport(mySection);

                // Regular Register Detail
                base.PopulateReport(pReport);

                // Depending on the implementer, populate subsection
                DoSubReport(pReport);
            }
            else
                pReport.AddSubItem( EGScheme.Factory.NewReportText( ELTariff.AccessDenied));
        }
        #endregion

        #region Calculate CRC
        /// <summary>
        /// Data Set Base Tariff CRC calculator.
        /// crc is used by some sets to validate the group, so access this via a property
        /// </summary>
        public override void CalculateTariffCRC()
        {
            // No CRC is computed while checksums are held off or while the group is still being
            // read, so TariffCRCItem keeps its last value.
            if (!ChecksumHoldoff)
            {
                if (Group != null && !Group.IsInReading)
                {
                    if (Group.Page != null && Group.Page.Scheme != null)
                    {
                        IEMeterTypeList myMeterTypes = Group.Page.Scheme.GetMeterTypes();
                        // With no meter types there is no FLAG layout to build the data from, so
                        // the CRC is left unchanged.
                        if (myMeterTypes.Count > 0)
                        { 
                            // Create writer
                            List<ENCommsMethod> myMethods = new List<ENCommsMethod>() { ENCommsMethod.Flag };
                            ECTariffCalculator myCalculator = new ECTariffCalculator(ENTariffCalculatorMethod.Normal);

                            // Generate a dataset
                            IEFLAGDataSetCompatibleList myList = EGScheme.Factory.NewFLAGDataSetCompatibleList();
                            // The data to write is built from the first FLAG meter type only,
                            // using just the FLAG comms method.
                            EGScheme.Manager.GetFLAGDataToWrite(myMeterTypes.FLAG[0], myList, DataItems, GetSetType(), myMethods);

                            // Blocks are fed in the order the codes are listed, so reordering
                            // TariffChecksumCodes changes the result.
                            foreach (string myCode in TariffChecksumCodes)
                            {
                                myCalculator.Update(EGScheme.Manager.ExtractFLAGBlockData(myList, myCode));
                            }

                            // The bytes of the CRC are reversed before storing; on a little-endian
                            // machine 0x1234 is stored as 0x3412.
                            Group.TariffCRCItem.Value = BitConverter.ToUInt16(Enumerable.Reverse(BitConverter.GetBytes(myCalculator.CRC)).ToArray(), 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Codes of the FLAG blocks that are covered by the tariff CRC, in the order they are fed
        /// to the calculator.
        /// </summary>
        protected abstract string[] TariffChecksumCodes{ get; }
        #endregion

        #region Valid Registers
        /// <summary>
        /// Get the valid source selections
        /// </summary>
        /// <returns>List of selections for a stiings page</returns>
        public override List<IESelection<int>> GetAvailableSources()
        {
            List<IESelection<int>> myList = new List<IESelection<int>>();

            // Rate choices have values 1 to MaxNoTOUSources, e.g. 1 to 16 on a medium meter.
            for (int myTOU = 0; myTOU < MaxNoTOUSources; myTOU++)
                myList.Add(EGFwk.Factory.NewSelection(GetRateDescription(myTOU + 1), myTOU + 1));

            // Demand choices are offset by 1000 so their values never clash with rate values, e.g.
            // demand 2 has value 1002.
            for (int myMD = 0; myMD < MaxNoMDSources; myMD++)
                myList.Add(EGFwk.Factory.NewSelection(GetMDDescription(myMD + 1), 1000 + myMD + 1));

            return myList;
        }

        /// <summary>
        /// This method is virtual to allow fine tuning of the register sourcing
        /// to take place when the user attempts to write from the screen.
        /// 
        /// We generate a new list by looking at the selected sources, and 
        /// outputting only the ones that are valid. All outputs are added to the list
        /// </summary>
        public virtual void RefreshValidRegisters()
        {
            #region TOUs
            // Clear any 'Invalid' TOU sources
            foreach( IETOUSource mySource in TOUSources) 
            {
                // Any source the meter's feature mask does not list is reset to zero, which marks
                // it unassigned.
                if (mySource.Source != 0 && !TOUSourcesSelections.Any(pSelection => pSelection.Value == mySource.Source))
                    mySource.Source = 0;
            }
            #endregion
            #region MDs
            // Clear any 'Invalid' MD sources
            foreach( IEMDSource mySource in MDSources) 
            {
                if( mySource.Source != 0 && ! MDSourcesSelections.Any( pSelection=> pSelection.Value == mySource.Source))
                    mySource.Source = 0;
            }
            #endregion

            // Clear any sources that we have turned off through user control
            foreach (IETOUSource mySource in Group.TOUSources)
            {
                if (mySource.Index >= MaxNoTOUSources && mySource.Source != 0)
                    mySource.Source = 0;
            }

            foreach (IEMDSource mySource in Group.MDSources)
            {
                if (mySource.Index >= MaxNoMDSources && mySource.Source != 0)
                    mySource.Source = 0;
            }
        }
        #endregion

        #region Availability
        /// <summary>
        /// Allow implementers of this class to override the default availability option
        /// </summary>
        protected override int MaxNoExclusionDates { get { return Group.MaximumExclusionDates; } }

        /// <summary>
        /// Number of TOU sources available, derived from the supported TOU features
        /// </summary>
        protected override int MaxNoTOUSources
        {
            get
            {
                // The largest supported size wins: large gives 32 sources, medium 16, small 8, and
                // one if no size flag is set.
                List<ENSupportedTOUs> mySupportedTOUs = EGMeterType.Manager.GetFlagsFromMask<ENSupportedTOUs>( GetFeatureMask( ENMaskedFeature.SupportedTOUs));
                if( mySupportedTOUs.Contains(ENSupportedTOUs.Rate32))
                    return MAX_TOU_SOURCES;
                if( mySupportedTOUs.Contains(ENSupportedTOUs.Rate16))
                    return 16;
                if( mySupportedTOUs.Contains(ENSupportedTOUs.Rate8))
                    return 8;
                return 1;
            }
        }

        protected override int MaxNoMDSources
        {
            get
            {
                // The largest supported size wins: large gives 8 sources, medium 4, small 2, and
                // one if no size flag is set.
                List<ENSupportedMDs> mySupportedMDs = EGMeterType.Manager.GetFlagsFromMask<ENSupportedMDs>( GetFeatureMask( ENMaskedFeature.SupportedMDs));
                if( mySupportedMDs.Contains(ENSupportedMDs.MD8))
                    return MAX_MD_SOURCES;
                if( mySupportedMDs.Contains(ENSupportedMDs.MD4))
                    return 4;
                if( mySupportedMDs.Contains(ENSupportedMDs.MD2))
                    return 2;
                return 1;
            }
        }

        /// <summary>
        /// The meter always holds 8 demand and 32 rate registers, whatever subset the features
        /// allow to be used.
        /// </summary>
        protected override int MaxNoMDRegistersInMeter { get { return 8; } }

        protected override int MaxNoTOURegistersInMeter { get { return MAX_TOU_SOURCES; } }

        /// <summary>
        /// These lists are rebuilt from the feature mask on every read, so callers in loops pay for
        /// the rebuild each time.
        /// </summary>
        public List<IESelection<byte>> MDSourcesSelections { get { return EGMeterType.Manager.GetFlagsFromMask<ENA1700Source>( GetFeatureMask( ENMaskedFeature.A1700MDSources)).Select( pSource=>EGFwk.Factory.NewSelection( EGTariff.DemandName(pSource), (byte) pSource)).ToList(); } }

        public ushort TariffCRC { get { return Group.TariffCRCItem.Value; } }

        public IEPMUItem<ushort> TariffCRCItem { get { return Group.TariffCRCItem; } }

        public List<IESelection<byte>> TOUSourcesSelections { get { return EGMeterType.Manager.GetFlagsFromMask<ENA1700Source>( GetFeatureMask( ENMaskedFeature.A1700TOUSources)).Select( pSource=>EGFwk.Factory.NewSelection( EGTariff.CumulativeName(pSource), (byte) pSource)).ToList(); } }

        protected override bool Is4YearRepeatAvailable { get { return true; } }
        #endregion
    }
}
