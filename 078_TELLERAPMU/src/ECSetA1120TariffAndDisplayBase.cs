/*
 * Holds the A1120 tariff and display settings and works on the data of the group it wraps. The set
 * reads and writes that group's items, builds the selection lists an editor offers for TOU, MD,
 * customer-defined register and display-format choices, and hands display-sequence edits straight
 * on to the group. Every source list is filtered by the EnabledRegisters bitmask, where bit n
 * stands for the source whose numeric value is n. Changing a customer-defined register's sources
 * rebuilds the display sequences through UpdateSequenceItems. CalculateTariffCRC checks that all
 * meter types in the scheme can share one tariff checksum, and only then feeds the meter data
 * blocks named by the subclass's TariffChecksumCodes into a CRC calculator. Subclasses must supply
 * InOBISMode and TariffChecksumCodes, and can override IsDisplayIDValid to offer more display IDs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for A1120 implementations of tariff and display set.
    /// </summary>
    /// <typeparam name="tGroup">The type of the group.</typeparam>
    public abstract class ECSetA1120TariffAndDisplayBase<tGroup> : ECSetPolyphaseTariffAndSourceBase<tGroup>, IESetA1120TariffAndDisplayBase
        where tGroup : ECGroupA1120TariffAndDisplayBase
    {
        #region Constants and Fields

        /// <summary>
        /// Selection field for general display parameters.
        /// </summary>
        protected const byte SEL_GENERAL = 0;

        /// <summary>
        /// Selection field for maximum demand related display parameters.
        /// </summary>
        protected const byte SEL_MAX_DEMAND = 1;

        /// <summary>
        /// Selection field for instrumentation related display parameters.
        /// </summary>
        protected const byte SEL_INSTRUMENTATION = 2;

        /// <summary>
        /// Selection field for security related display parameters.
        /// </summary>
        protected const byte SEL_SECURITY = 3;

        /// <summary>
        /// Selection field for event timestamp display parameters.
        /// </summary>
        protected const byte SEL_EVENT_TIMESTAMPS = 4;

        /// <summary>
        /// Selection field for historical general display parameters.
        /// </summary>
        protected const byte SEL_HISTORICAL_GENERAL = 5;

        /// <summary>
        /// Selection field for historical maximum demand related display parameters.
        /// </summary>
        protected const byte SEL_HISTORICAL_MAX_DEMAND = 6;

        /// <summary>
        /// Selection field for historical security related display parameters.
        /// </summary>
        protected const byte SEL_HISTORICAL_SECURITY = 7;

        /// <summary>
        /// Selection field for daily general display parameters.
        /// </summary>
        protected const byte SEL_DAILY_GENERAL = 8;

        /// <summary>
        /// Selection field for daily maximum demand related display parameters.
        /// </summary>
        protected const byte SEL_DAILY_MAX_DEMAND = 9;

        /// <summary>
        /// Its value of ten equals the number of selection constants above, SEL_GENERAL (0) through
        /// SEL_DAILY_MAX_DEMAND (9).
        /// </summary>
        private const int DISPLAY_ID_GROUPS_COUNT = 10;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialises a new instance of the set using the specified group.
        /// </summary>
        /// <param name="pGroup">The group holding the set's data.</param>
        public ECSetA1120TariffAndDisplayBase(tGroup pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// List of customer defined 1 sources in use.
        /// </summary>
        protected List<ENA1120TOUSources> CustomerDefined1Sources
        {
            // Decodes the stored source bitmask of customer-defined register 1 into a list of
            // sources, in ascending bit order.
            get
            {
                // A new list is built on every read, so callers never share or change a cached
                // list.
                List<ENA1120TOUSources> result = new List<ENA1120TOUSources>();
                // Only bits below the numeric value of CustomerDefined1 are examined, so any bit
                // at or above that value in the stored mask is ignored.
                for (int index = 0; index < (int)ENA1120TOUSources.CustomerDefined1; ++index)
                {
                    // The stored mask is ANDed with EnabledRegisters first, so a source whose
                    // register has since been disabled drops out of the list. Example: stored mask
                    // 0x000A (bits 1 and 3) with EnabledRegisters 0x0002 gives a single entry, the
                    // source with value 1.
                    if (((long)(Group.CustomerDefinedRegister1Source.Value & EnabledRegisters) & (1 << index)) > 0)
                    {
                        // The bit position is cast straight to the enum, so bit n always maps to
                        // the source whose numeric value is n, the same mapping
                        // SetCustomerDefined1Sources uses when it builds the mask.
                        result.Add((ENA1120TOUSources)(byte)index);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// List of customer defined 2 sources in use.
        /// </summary>
        protected List<ENA1120TOUSources> CustomerDefined2Sources
        {
            // Same decoding as CustomerDefined1Sources, applied to register 2's stored mask.
            get
            {
                List<ENA1120TOUSources> result = new List<ENA1120TOUSources>();
                // The loop bound is the numeric value of CustomerDefined1 here as well, so
                // register 2 is limited to the same source bits as register 1.
                for (int index = 0; index < (int)ENA1120TOUSources.CustomerDefined1; ++index)
                {
                    // Masking with EnabledRegisters hides sources whose register is disabled, even
                    // though the stored value still carries their bits.
                    if (((long)(Group.CustomerDefinedRegister2Source.Value & EnabledRegisters) & (1 << index)) > 0)
                    {
                        result.Add((ENA1120TOUSources)(byte)index);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Maximum number of exclusion dates supported.
        /// </summary>
        protected override int MaxNoExclusionDates
        {
            get
            {
                // Read from the group on every access rather than cached, so whatever limit the
                // group reports at the time is the one the base class applies.
                return Group.MaximumExclusionDates;
            }
        }

        /// <summary>
        /// Maximum number of TOU sources supported by this set.
        /// </summary>
        protected override int MaxNoTOUSources
        {
            get
            {
                // This is the visible TOU count. MaxNoTOUsInMeter below reads the group's total
                // TOU count, and the two can differ.
                return Group.MaximumVisibleTOUSources;
            }
        }

        /// <summary>
        /// Maximum number of MD sources supported by this set.
        /// </summary>
        protected override int MaxNoMDSources
        {
            get
            {
                // This is the visible MD count, paired with MaxNoMDsInMeter, which reads the
                // group's total MD count.
                return Group.MaximumVisibleMDSources;
            }
        }

        /// <summary>
        /// Maximum number of MDs in meter.
        /// </summary>
        protected override int MaxNoMDsInMeter
        {
            get
            {
                // Total MD sources the meter holds, as opposed to the visible count used by
                // MaxNoMDSources and GetAvailableSources.
                return Group.MaximumMDSources;
            }
        }

        /// <summary>
        /// Maximum number of TOUs in meter.
        /// </summary>
        protected override int MaxNoTOUsInMeter
        {
            get
            {
                // Total TOU sources the meter holds, as opposed to the visible count used by
                // MaxNoTOUSources and GetAvailableSources.
                return Group.MaximumTOUSources;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the data of a meter block by its code, for use in the tariff CRC. Only maskable
        /// entries are checked. When several entries match, the last one wins, and when none
        /// matches the result is an empty string.
        /// </summary>
        private string ExtractBlockData(IEMeterDataSetCompatibleList pBlocks, string pCode)
        {
            // Starting value that is returned unchanged when no block qualifies.
            string result = "";

            foreach (IEMeterDataSetCompatible data_set in pBlocks)
            {
                // Entries that do not implement IEMaskableMeterData are skipped, because code,
                // mask flag and data are all read through that interface.
                if (data_set is IEMaskableMeterData)
                {
                    // A block counts only when its code matches and it does not need masking, so
                    // masked blocks never add to the checksum input.
                    if (((data_set as IEMaskableMeterData).Code == pCode) &&
                        !(data_set as IEMaskableMeterData).MaskRequired)
                    {
                        // There is no break, so the scan carries on and a later matching block
                        // overwrites an earlier one.
                        result = (data_set as IEMaskableMeterData).MeterData;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Turns a display channel number into its header text. Only the three values of the
        /// automatic, manual and utility sequences are recognised.
        /// </summary>
        private string GetChannelDescription(byte pChannel)
        {
            switch (pChannel)
            {
                case ((byte)ENA1120DisplaySequences.Automatic):
                    return ELTariff.AutomaticHeader;
                case ((byte)ENA1120DisplaySequences.Manual):
                    return ELTariff.ManualHeader;
                case ((byte)ENA1120DisplaySequences.Utility):
                    return ELTariff.UtilityHeader;
                // Any other channel number, for example one from an extra channel a group reports
                // through MaximumChannels, gets the unknown header.
                default:
                    return ELTariff.UnknownHeader;
            }
        }

        #endregion Private Methods

        #region Protected Methods

        /// <summary>
        /// Creates the items required for the optional sub-report.
        /// </summary>
        /// <param name="pReport">The report section to add items to.</param>
        protected virtual void DoDisplaySubReport(IEReportSection pReport)
        {
        }

        /// <summary>
        /// Retrieves the description of MD.
        /// </summary>
        /// <param name="pMD">MD to retrieve description for.</param>
        /// <returns>Description of MD.</returns>
        protected string GetMDDescription(int pMD)
        {
            // pMD is 1-based and indexes MDSources at pMD - 1, so it must run from 1 to the
            // MDSources count. Example: pMD = 2 formats the MD name with 2, then appends ": " and
            // the text for the source stored in MDSources[1].
            return String.Format(ELTariff.MDName, pMD) + ": " + MDSourceAsString((ENA1120MDSources)(MDSources[pMD - 1].Source));
        }

        /// <summary>
        /// Retrieves the description for the specified rate.
        /// </summary>
        /// <param name="pTOU">Rate to retrieve description for.</param>
        /// <returns>Description of rate.</returns>
        protected string GetRateDescription(int pTOU)
        {
            // pTOU is 1-based and reads TOUSources[pTOU - 1], so it must run from 1 to the
            // TOUSources count. Example: pTOU = 1 gives the rate name formatted with 1, then ": "
            // and the text for TOUSources[0].Source.
            return String.Format(ELTariff.RateName, pTOU) + ": " + TOUSourceAsString((ENA1120TOUSources)(TOUSources[pTOU - 1].Source));
        }

        #region Assertions Code

        /// <summary>
        /// Initialises the list of assert items.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
        }

        #endregion

        /// <summary>
        /// Initialises the list of data items related to this set
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The base class registers its items first, so this set's items follow them in
            // DataItems.
            base.InitialiseDataItems();
            // Both customer-defined source masks, the tariff CRC item and the two dummy display
            // items are registered once for the whole set.
            DataItems.Add(Group.CustomerDefinedRegister1Source);
            DataItems.Add(Group.CustomerDefinedRegister2Source);
            DataItems.Add(Group.TariffCRCItem);
            DataItems.Add(Group.ProcWriteDummyDisplayItem);
            DataItems.Add(Group.ProcWriteDummyDisplayIDItem);

            // Each channel from 0 to MaximumChannels - 1 adds both the definition and the ID item
            // of every entry in its sequence, so per-channel sequences add two items per entry.
            for (byte channel = 0; channel < Group.MaximumChannels; channel++)
            {
                foreach (IEA1120DisplaySequenceItem display_item in Group.DisplaySequenceItemLists[channel])
                {
                    DataItems.Add(display_item.DisplayDefinitionItem);
                    DataItems.Add(display_item.DisplayIDItem);
                }
            }

            // The misc, sourced-register and daily sourced-register sequences add only their
            // definition items. Their display IDs are not registered as data items.
            foreach (IEA1120DisplaySequenceItem display_item in Group.MiscDisplaySequence)
            {
                DataItems.Add(display_item.DisplayDefinitionItem);
            }

            // Sourced-register sequence definitions; UpdateSequenceItems rebuilds this sequence
            // from defaults whenever customer-defined sources change.
            foreach (IEA1120DisplaySequenceItem display_item in Group.SourcedRegisterSequence)
            {
                DataItems.Add(display_item.DisplayDefinitionItem);
            }

            // Daily sourced-register definitions, which UpdateSequenceItems also resets from
            // defaults.
            foreach (IEA1120DisplaySequenceItem display_item in Group.DailySourcedRegisterSequence)
            {
                DataItems.Add(display_item.DisplayDefinitionItem);
            }
        }

        /// <summary>
        /// Converts A1120 TOU source to a string.
        /// </summary>
        /// <param name="source">TOU source</param>
        /// <returns>A string representation of the specified A1120 TOU source.</returns>
        protected string TOUSourceAsString(ENA1120TOUSources source)
        {
            // Maps each named TOU source to its localised text. Any value not listed, such as a
            // raw byte from meter data with no enum name, falls through to the reserved text.
            switch (source)
            {
                case ENA1120TOUSources.ImportWh:
                    return ELTariff.SourceImportWh;
                case ENA1120TOUSources.ExportWh:
                    return ELTariff.SourceExportWh;
                case ENA1120TOUSources.Q1Varh:
                    return ELTariff.SourceQ1Varh;
                case ENA1120TOUSources.Q2Varh:
                    return ELTariff.SourceQ2Varh;
                case ENA1120TOUSources.Q3Varh:
                    return ELTariff.SourceQ3Varh;
                case ENA1120TOUSources.Q4Varh:
                    return ELTariff.SourceQ4Varh;
                case ENA1120TOUSources.Vah1:
                    return ELTariff.SourceVah1;
                case ENA1120TOUSources.Vah2:
                    return ELTariff.SourceVah2;
                case ENA1120TOUSources.CustomerDefined1:
                    return ELTariff.SourceCustomerDefined1;
                case ENA1120TOUSources.CustomerDefined2:
                    return ELTariff.SourceCustomerDefined2;
                case ENA1120TOUSources.NotUsed:
                    return ELTariff.SourceNotUsed;
                // Catch-all for unnamed values, so the method never throws for an out-of-range
                // source.
                default:
                    return ELTariff.SourceReserved;
            }
        }

        /// <summary>
        /// Converts A1120 MD source to a string.
        /// </summary>
        /// <param name="source">MD source</param>
        /// <returns>A string representation of the specified A1120 MD source.</returns>
        protected string MDSourceAsString(ENA1120MDSources source)
        {
            // Same mapping for MD sources: each named source has its own text and any other value
            // becomes the reserved text.
            switch (source)
            {
                case ENA1120MDSources.ImportW:
                    return ELTariff.SourceImportW;
                case ENA1120MDSources.ExportW:
                    return ELTariff.SourceExportW;
                case ENA1120MDSources.Q1Var:
                    return ELTariff.SourceQ1Var;
                case ENA1120MDSources.Q2Var:
                    return ELTariff.SourceQ2Var;
                case ENA1120MDSources.Q3Var:
                    return ELTariff.SourceQ3Var;
                case ENA1120MDSources.Q4Var:
                    return ELTariff.SourceQ4Var;
                case ENA1120MDSources.Va1:
                    return ELTariff.SourceVa1;
                case ENA1120MDSources.Va2:
                    return ELTariff.SourceVa2;
                case ENA1120MDSources.CustomerDefined1:
                    return ELTariff.SourceCustomerDefined1;
                case ENA1120MDSources.CustomerDefined2:
                    return ELTariff.SourceCustomerDefined2;
                case ENA1120MDSources.NotUsed:
                    return ELTariff.SourceNotUsed;
                // Unlisted MD values come back as reserved rather than raising an error, which
                // keeps GetMDDescription working for any stored byte.
                default:
                    return ELTariff.SourceReserved;
            }
        }
        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Adds the specified display item to the current configuration.
        /// </summary>
        /// <param name="pChannel">Display channel to add display item to.</param>
        /// <param name="pDisplayID">Identifier of new display item.</param>
        /// <returns>Display item helper added to configuration.</returns>
        public IEA1120DisplayHelperItem AddDisplayItem(byte pChannel, ENA1120DisplayDefaults pDisplayID)
        {
            // Passes straight to the group, which owns the display sequences. The returned helper
            // is whatever the group creates for that channel and ID.
            return Group.AddDisplayItem(pChannel, pDisplayID);
        }

        /// <summary>
        /// Calculates the checksum of the block definitions for the current scheme.
        /// </summary>
        public override void CalculateTariffCRC()
        {
            // The CRC is recalculated only when checksums are not held off, a group exists and is
            // not being read, and the page has a scheme. If any of these fails, both TariffCRCItem
            // and TariffCRCIsUnique keep their old values.
            if (!ChecksumHoldoff && (Group != null) && !Group.IsInReading && (Group.Page != null) && (Group.Page.Scheme != null))
            {
                // The meter types of the whole scheme are checked, because a single tariff CRC is
                // valid only if every type would compute it from the same data.
                IEMeterTypeList meter_types = Group.Page.Scheme.GetMeterTypes();
                // Zero means no display terminator has been seen yet. The first nonzero terminator
                // becomes the reference.
                byte base_terminator = 0;
                // These two flags record whether the scheme contains a type from the listed A1120
                // group, another type, or both.
                bool has_pp415_120 = false;
                bool has_other_a1120 = false;
                // Uniqueness is assumed at the start of each run and cleared only by the checks
                // that follow, so an earlier failed result does not carry over.
                Group.TariffCRCIsUnique = true;

                foreach (IEMeterType meter_type in meter_types)
                {
                    // Example with terminators 0, 5, 5: the first type matches the zero base, the
                    // second sets the base to 5, the third matches, and the CRC stays unique. With
                    // 5 then 7, the second type differs from a nonzero base, so the CRC becomes
                    // non-unique. A type with terminator 0 after the base is set also counts as
                    // different.
                    if (meter_type.DisplayTerminator != base_terminator)
                    {
                        if (base_terminator == 0)
                        {
                            base_terminator = meter_type.DisplayTerminator;
                        }
                        else
                        {
                            // A terminator mismatch marks the CRC as not unique and writes 0 to
                            // the stored value.
                            Group.TariffCRCIsUnique = false;
                            Group.TariffCRCItem.Value = 0;
                            // The loop stops here, so the two family flags reflect only the types
                            // scanned before the mismatch. This is harmless because uniqueness is
                            // already false.
                            break;
                        }
                    }
                    // Fourteen specific A1120 meter types set has_pp415_120. Any other meter type
                    // in the scheme sets has_other_a1120.
                    if ((meter_type.MeterType == ENMeterType.A1120Z11) ||
                        (meter_type.MeterType == ENMeterType.A1120Z12) ||
                        (meter_type.MeterType == ENMeterType.A1120Z02) ||
                        (meter_type.MeterType == ENMeterType.A1120Z01) ||
                        (meter_type.MeterType == ENMeterType.A1120Z21) ||
                        (meter_type.MeterType == ENMeterType.A1120Z41) ||
                        (meter_type.MeterType == ENMeterType.A1120Z72) ||
                        (meter_type.MeterType == ENMeterType.A1120ZX1) ||
                        (meter_type.MeterType == ENMeterType.A1120Z51) ||
                        (meter_type.MeterType == ENMeterType.A1120Z31) ||
                        (meter_type.MeterType == ENMeterType.A1120Z13) ||
                        (meter_type.MeterType == ENMeterType.A1120Z71) ||
                        (meter_type.MeterType == ENMeterType.A1120ZX2) ||
                        (meter_type.MeterType == ENMeterType.A1120ZX9))
                    {
                        has_pp415_120 = true;
                    }
                    else
                    {
                        has_other_a1120 = true;
                    }
                }

                // Types from the listed group and other types in the same scheme cannot share one
                // CRC, so this combination also clears uniqueness and zeroes the value, even when
                // all terminators match.
                if (Group.TariffCRCIsUnique &&
                    has_pp415_120 &&
                    has_other_a1120)
                {
                    Group.TariffCRCIsUnique = false;
                    Group.TariffCRCItem.Value = 0;
                }

                // With no meter types, uniqueness stays true but the stored CRC value is left
                // unchanged, because there is no meter data to hash.
                if (Group.TariffCRCIsUnique && (meter_types.Count > 0))
                {
                    // An abort list holding only AssertFailed is passed to GetMeterData together
                    // with the meter type.
                    List<ENCommsMethod> abort_list = new List<ENCommsMethod>();
                    abort_list.Add(ENCommsMethod.AssertFailed);

                    ECTariffCalculator calc = new ECTariffCalculator();

                    // Only the first meter type's data is hashed. The checks above make sure all
                    // types share one terminator and one family, so this CRC stands for the whole
                    // scheme.
                    IEMeterDataSetCompatibleList meter_data = GetMeterData(meter_types[0], abort_list);

                    // Blocks go into the calculator in the order of TariffChecksumCodes, one
                    // update per code. A code with no qualifying block adds ExtractBlockData's
                    // empty result.
                    foreach (string code in TariffChecksumCodes)
                    {
                        calc.Update(ExtractBlockData(meter_data, code));
                    }
                    // The CRC is stored in the group's item, where TariffCRC and TariffCRCItem
                    // read it back.
                    Group.TariffCRCItem.Value = calc.CRC;
                }
            }
        }

        /// <summary>
        /// Generates a selection list of TOU/MD source options that can be used for defining parameters.
        /// </summary>
        /// <returns>Newly defined option list.</returns>
        public override IESelectionList GetAvailableSources()
        {
            // Builds one list that mixes TOU rates and MD entries. TOU rates take values 1 to N
            // and MD entries take 1000 plus their 1-based number, so a caller can tell them apart
            // by value.
            IESelectionList result = EGGlobal.Factory.NewSelectionList();

            // The visible TOU count is used here, not the total meter count, so hidden rates are
            // never offered.
            for (int index = 0; index < Group.MaximumVisibleTOUSources; ++index)
            {
                // Example: with 8 visible TOU sources the rate entries get values 1 through 8,
                // each labelled by GetRateDescription with the same 1-based number.
                result.Add(EGGlobal.Factory.NewSelection(GetRateDescription(index + 1), index + 1));
            }
            for (int index = 0; index < Group.MaximumVisibleMDSources; ++index)
            {
                // The 1000 offset keeps MD values apart from rate values while the TOU count stays
                // below 1001. Example: 4 visible MDs give values 1001 to 1004.
                result.Add(EGGlobal.Factory.NewSelection(GetMDDescription(index + 1), 1000 + index + 1));
            }

            return result;
        }

        /// <summary>
        /// Retrieves the second source selection list that can be used for combined registers.
        /// </summary>
        /// <param name="pSource1">First register source selection.</param>
        /// <returns>Newly defined selection list.</returns>
        public IESelectionList GetCDSource2Selections(ENA1120TOUSources pSource1)
        {
            // Lists the sources that can be combined with pSource1 in a customer-defined register.
            // Only natural partners are offered: import with export, any two different reactive
            // quadrants, and the two apparent-energy sources. Each candidate also needs its bit
            // set in EnabledRegisters.
            IESelectionList result = EGGlobal.Factory.NewSelectionList();
            // A "nothing" entry with value 255 is always first, so a single-source register can
            // still be chosen.
            result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceNothing, (byte)255));
            switch (pSource1)
            {
                // Import energy can only be paired with export energy, and only while export's
                // register is enabled.
                case ENA1120TOUSources.ImportWh:
                    if ((EnabledRegisters & (1 << (int)ENA1120TOUSources.ExportWh)) > 0)
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceExportWh, (byte)ENA1120TOUSources.ExportWh));
                    }
                    break;
                case ENA1120TOUSources.ExportWh:
                    if ((EnabledRegisters & (1 << (int)ENA1120TOUSources.ImportWh)) > 0)
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceImportWh, (byte)ENA1120TOUSources.ImportWh));
                    }
                    break;
                // All four reactive quadrant sources share one case. Each check excludes pSource1
                // itself, so a quadrant is never paired with itself. Example: pSource1 = Q2Varh
                // with all quadrants enabled offers Q1, Q3 and Q4.
                case ENA1120TOUSources.Q1Varh:
                case ENA1120TOUSources.Q2Varh:
                case ENA1120TOUSources.Q3Varh:
                case ENA1120TOUSources.Q4Varh:
                    if ((pSource1 != ENA1120TOUSources.Q1Varh) && ((EnabledRegisters & (1 << (int)ENA1120TOUSources.Q1Varh)) > 0))
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ1Varh, (byte)ENA1120TOUSources.Q1Varh));
                    }
                    if ((pSource1 != ENA1120TOUSources.Q2Varh) && ((EnabledRegisters & (1 << (int)ENA1120TOUSources.Q2Varh)) > 0))
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ2Varh, (byte)ENA1120TOUSources.Q2Varh));
                    }
                    if ((pSource1 != ENA1120TOUSources.Q3Varh) && ((EnabledRegisters & (1 << (int)ENA1120TOUSources.Q3Varh)) > 0))
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ3Varh, (byte)ENA1120TOUSources.Q3Varh));
                    }
                    if ((pSource1 != ENA1120TOUSources.Q4Varh) && ((EnabledRegisters & (1 << (int)ENA1120TOUSources.Q4Varh)) > 0))
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ4Varh, (byte)ENA1120TOUSources.Q4Varh));
                    }
                    break;
                // Vah1 and Vah2 pair only with each other.
                case ENA1120TOUSources.Vah1:
                    if ((EnabledRegisters & (1 << (int)ENA1120TOUSources.Vah2)) > 0)
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVah2, (byte)ENA1120TOUSources.Vah2));
                    }
                    break;
                case ENA1120TOUSources.Vah2:
                    if ((EnabledRegisters & (1 << (int)ENA1120TOUSources.Vah1)) > 0)
                    {
                        result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVah1, (byte)ENA1120TOUSources.Vah1));
                    }
                    // Any other pSource1, including the customer-defined sources and NotUsed, gets
                    // no case and returns only the "nothing" entry.
                    break;
            }

            return result;
        }

        /// <summary>
        /// Generates a list of available display format selections.
        /// </summary>
        /// <param name="pSelection">Selection field used.</param>
        /// <param name="pChannel">Display channel selection applies to.</param>
        /// <returns>Selection containing display item options.</returns>
        public IESelectionList GetDisplayFormatSelections(byte pSelection, byte pChannel)
        {
            // Returns the display IDs that belong to selection field pSelection, which should be
            // one of the SEL_ constants listed by DisplayFormatSelectionTypes. An unknown value
            // gives an empty list. Some entries are always added, and others only when
            // IsDisplayIDValid accepts them.
            IESelectionList result = EGGlobal.Factory.NewSelectionList();
            switch (pSelection)
            {
                // General group: time, date, cumulative, rising-demand and TOU displays are always
                // offered, and the optional communication, external-register and message items
                // follow.
                case (SEL_GENERAL):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CurrentTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CurrentDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeImportWh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeExportWh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeQ1varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeQ2varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeQ3varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeQ4varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeVAh1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeVAh2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeCD1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeCD2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandImportW, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandExportW, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandQ1var, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandQ2var, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandQ3var, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandQ4var, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandVA1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandVA2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandCD1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.RisingDemandCD2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU3, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU4, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU5, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU6, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU7, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TOU8, Group).AsSelection);
                    // In this class IsDisplayIDValid accepts GSMSignalStrength but rejects the
                    // WAN, HAN, external-register and message IDs below, so those appear only when
                    // an override accepts them.
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.GSMSignalStrength))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.GSMSignalStrength, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.WANSignalStrength))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.WANSignalStrength, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.HANSignalStrength))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.HANSignalStrength, Group).AsSelection);
                    }
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.SegmentTest, Group).AsSelection);
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet1Register1))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet1Register1, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet1Register2))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet1Register2, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet1Register3))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet1Register3, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet1Register4))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet1Register4, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet2Register1))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet2Register1, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet2Register2))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet2Register2, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet2Register3))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet2Register3, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet2Register4))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet2Register4, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet3Register1))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet3Register1, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet3Register2))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet3Register2, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet3Register3))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet3Register3, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.ExternalRegisterSet3Register4))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.ExternalRegisterSet3Register4, Group).AsSelection);
                    }
                    // The user interface message needs both a valid display ID and the utility
                    // channel, so it never appears in the automatic or manual sequence lists.
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.UserInterfaceMessage1) && (pChannel == (byte)ENA1120DisplaySequences.Utility))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.UserInterfaceMessage1, Group).AsSelection);
                    }
                    break;
                // Maximum demand group: cumulative MD, value, time and date for each of the four
                // MDs, in a fixed order of four entries per MD.
                case (SEL_MAX_DEMAND):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeMaximumDemand1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand1Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand1Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand1Date, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeMaximumDemand2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand2Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand2Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand2Date, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeMaximumDemand3, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand3Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand3Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand3Date, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CumulativeMaximumDemand4, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand4Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand4Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MaximumDemand4Date, Group).AsSelection);
                    break;
                // Instrumentation readings are always offered, with no IsDisplayIDValid check.
                case (SEL_INSTRUMENTATION):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.VRMSPhaseA, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.VRMSPhaseB, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.VRMSPhaseC, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.IRMSPhaseA, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.IRMSPhaseB, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.IRMSPhaseC, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.WattsPhaseA, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.WattsPhaseB, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.WattsPhaseC, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.WattsSystem, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PhaseAnglePhaseA, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PhaseAnglePhaseB, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PhaseAnglePhaseC, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PhaseRotation, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PowerFactorPhaseA, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PowerFactorPhaseB, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PowerFactorPhaseC, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PowerFactorSystem, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.Frequency, Group).AsSelection);
                    break;
                // Security counters. The battery-warning and invalid-password counts are gated,
                // and this class's IsDisplayIDValid rejects both.
                case (SEL_SECURITY):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.ReverseRunEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PhaseFailureEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PowerFailEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.ProgrammingEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CTRatioProgrammingEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MainCoverEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TerminalCoverEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.BillingEventCount, Group).AsSelection);
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount, Group).AsSelection);
                    }
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.InServiceHours, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.EstimatedBatteryLife, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CTRatio, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.ActiveTariffChecksum, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.DeferredTariffChecksum, Group).AsSelection);
                    break;
                // Event time and date pairs. The four gated battery-warning and invalid-password
                // entries also need an override that accepts them.
                case (SEL_EVENT_TIMESTAMPS):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.ReverseRunTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.ReverseRunDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PhaseFailureTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PhaseFailureDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PowerFailTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.PowerFailDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.ProgrammingTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.ProgrammingDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CTRatioProgrammingTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.CTRatioProgrammingDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MainCoverTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.MainCoverDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TerminalCoverTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.TerminalCoverDate, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.BillingTime, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.BillingDate, Group).AsSelection);
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate, Group).AsSelection);
                    }
					break;
                // Historical energy and TOU displays, always offered.
                case (SEL_HISTORICAL_GENERAL):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeImportWh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeExportWh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeQ1varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeQ2varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeQ3varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeQ4varh, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeVAh1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeVAh2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeCD1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeCD2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU3, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU4, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU5, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU6, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU7, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTOU8, Group).AsSelection);
                    break;
                // Historical MD group, same layout as the current maximum demand group.
                case (SEL_HISTORICAL_MAX_DEMAND):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand1Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand1Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand1Date, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand2Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand2Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand2Date, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand3Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand3Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand3Date, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand4Value, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand4Time, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMaximumDemand4Date, Group).AsSelection);
                    break;
                // Historical security counters. The two gated counts follow the same rule as in
                // the current security group.
                case (SEL_HISTORICAL_SECURITY):
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalReverseRunEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalPhaseFailureEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalPowerFailEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalProgrammingEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalCTRatioProgrammingEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalMainCoverEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalTerminalCoverEventCount, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalBillingEventCount, Group).AsSelection);
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount, Group).AsSelection);
                    }
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount, Group).AsSelection);
                    }
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalInServiceHours, Group).AsSelection);
                    result.Add(new ESA1120Display(ENA1120DisplayDefaults.HistoricalEstimatedBatteryLife, Group).AsSelection);
                    break;
                // Daily general group.
                case (SEL_DAILY_GENERAL):
                    // The whole daily group depends on DailyCumulativeImportWh alone. Once it is
                    // valid, all eighteen entries are added without their own checks. This class
                    // rejects that ID, so the case returns an empty list here.
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.DailyCumulativeImportWh))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeImportWh, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeExportWh, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeQ1varh, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeQ2varh, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeQ3varh, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeQ4varh, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeVAh1, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeVAh2, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeCD1, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeCD2, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU1, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU2, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU3, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU4, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU5, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU6, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU7, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyTOU8, Group).AsSelection);
                    }
                    break;
                case (SEL_DAILY_MAX_DEMAND):
                    // The daily MD group is gated the same way, on DailyCumulativeMaximumDemand1
                    // only.
                    if (IsDisplayIDValid(ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1))
                    {
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand1Value, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand1Time, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand1Date, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand2Value, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand2Time, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand2Date, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand3Value, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand3Time, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand3Date, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand4Value, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand4Time, Group).AsSelection);
                        result.Add(new ESA1120Display(ENA1120DisplayDefaults.DailyMaximumDemand4Date, Group).AsSelection);
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Moves the specified display item in the current configuration.
        /// </summary>
        /// <param name="pChannel">Display channel to move display item in.</param>
        /// <param name="pMoveDown">True to move the item down, false to move the item up.</param>
        /// <param name="pItem">Display item to move.</param>
        public void MoveDisplayItem(byte pChannel, bool pMoveDown, IEA1120DisplayHelperItem pItem)
        {
            // The group does the reordering. pMoveDown selects the direction.
            Group.MoveDisplayItem(pChannel, pMoveDown, pItem);
        }

        /// <summary>
        /// Pastes the specified list of display items in the current configuration.
        /// </summary>
        /// <param name="pChannel">Display channel to paste display items into.</param>
        /// <param name="pClipboard">Clipboard containing display helper items to paste.</param>
        /// <returns>Display helper items not successfully pasted.</returns>
        public List<IEA1120DisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEA1120DisplayHelperItem> pClipboard)
        {
            // Returns whatever the group could not paste, so an empty list means every clipboard
            // item was placed.
            return Group.PasteDisplayItems(pChannel, pClipboard);
        }

        /// <summary>
        /// Refreshes the list of register sources to ensure that only registers actually enabled are in use.
        /// </summary>
        public void RefreshValidRegisters()
        {
            // Resets to NotUsed every TOU source whose register bit is clear in EnabledRegisters.
            // Sources already NotUsed are skipped, so NotUsed's own bit does not need to be
            // enabled.
            foreach (IETOUSource source in TOUSources)
            {
                // Example: EnabledRegisters = 0x000F and a source value of 5 gives (0x000F &
                // 0x0020) == 0, so the source becomes NotUsed. A value of 2 finds bit 2 set and is
                // kept.
                if ((source.Source != (byte)ENA1120TOUSources.NotUsed) && (((long)EnabledRegisters & (1 << source.Source)) == 0))
                {
                    source.Source = (byte)ENA1120TOUSources.NotUsed;
                }
            }
            // The same reset for MD sources, using the same EnabledRegisters mask with each MD
            // source's own numeric value as the bit position.
            foreach (IEMDSource source in MDSources)
            {
                if ((source.Source != (byte)ENA1120MDSources.NotUsed) && (((long)EnabledRegisters & (1 << source.Source)) == 0))
                {
                    source.Source = (byte)ENA1120MDSources.NotUsed;
                }
            }
        }

        /// <summary>
        /// Removes the specified display item from the current configuration.
        /// </summary>
        /// <param name="pChannel">Display channel to remove display item from.</param>
        /// <param name="pItem">Display item to remove.</param>
        public void RemoveDisplayItem(byte pChannel, IEA1120DisplayHelperItem pItem)
        {
            // Removal is left entirely to the group for that channel.
            Group.RemoveDisplayItem(pChannel, pItem);
        }

        /// <summary>
        /// Sets the combined customer defined 1 register sources.
        /// </summary>
        /// <param name="pSource1">First source to use.</param>
        /// <param name="pSource2">Second source to use.</param>
        public void SetCustomerDefined1Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2)
        {
            // Builds register 1's source bitmask, one bit per chosen source at the source's
            // numeric value.
            ushort sources = 0;

            // pSource2 is considered only when pSource1 is used, so (NotUsed, X) stores an empty
            // mask. Passing the same source twice sets a single bit.
            if (pSource1 != ENA1120TOUSources.NotUsed)
            {
                // Example: sources with values 3 and 1 give 0x0008 | 0x0002 = 0x000A. The getters
                // decode the mask in ascending bit order, so this reads back as 1 then 3 and the
                // call order is not kept. A value of 16 or more shifts past the ushort and is lost
                // by the cast.
                sources |= (ushort)(1 << (byte)pSource1);
                if (pSource2 != ENA1120TOUSources.NotUsed)
                {
                    sources |= (ushort)(1 << (byte)pSource2);
                }
            }
            // The mask replaces the previous value as a whole, so earlier source bits are cleared.
            Group.CustomerDefinedRegister1Source.Value = sources;
            // The display sequences are rebuilt after the mask is stored, because the
            // sourced-register defaults they are built from can depend on it.
            UpdateSequenceItems();
        }

        /// <summary>
        /// Sets the combined customer defined 2 register sources.
        /// </summary>
        /// <param name="pSource1">First source to use.</param>
        /// <param name="pSource2">Second source to use.</param>
        public void SetCustomerDefined2Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2)
        {
            // Same mask building as SetCustomerDefined1Sources, stored in register 2's item.
            ushort sources = 0;

            if (pSource1 != ENA1120TOUSources.NotUsed)
            {
                sources |= (ushort)(1 << (byte)pSource1);
                if (pSource2 != ENA1120TOUSources.NotUsed)
                {
                    sources |= (ushort)(1 << (byte)pSource2);
                }
            }
            // Overwrites register 2's whole mask, so any source not passed in is dropped.
            Group.CustomerDefinedRegister2Source.Value = sources;
            // The sequences must be refreshed here too, so register 2 changes reach the displays.
            UpdateSequenceItems();
        }

        /// <summary>
        /// Updates all the sequences in use.
        /// </summary>
        public void UpdateSequenceItems()
        {
            // The sourced and daily sourced register sequences are reset from defaults first, then
            // every channel from 0 to MaximumChannels - 1 is updated, so the channels work from
            // the freshly reset sequences.
            Group.InitialiseSourcedRegistersFromDefaults();
            Group.InitialiseDailySourcedRegistersFromDefaults();
            for (byte channel = 0; channel < Group.MaximumChannels; channel++)
            {
                Group.UpdateSequenceItems(channel);
            }
        }

        #endregion

        #region TOU/MD Source Selection Lists

        /// <summary>
        /// List of sources that can be used for the first customer defined register.
        /// </summary>
        public IESelectionList CDSource1Selections
        {
            get
            {
                // Choices for register 1's first source: "nothing" (255) first, then each of the
                // eight basic energy sources whose register is enabled.
                IESelectionList result = EGGlobal.Factory.NewSelectionList();
                // 255 marks "no source" in this list, matching the first entry of
                // GetCDSource2Selections.
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceNothing, (byte)255));
                // The customer-defined sources are never listed here, so a customer-defined
                // register cannot be built from another customer-defined register.
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.ImportWh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceImportWh, (byte)ENA1120TOUSources.ImportWh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.ExportWh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceExportWh, (byte)ENA1120TOUSources.ExportWh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q1Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ1Varh, (byte)ENA1120TOUSources.Q1Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q2Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ2Varh, (byte)ENA1120TOUSources.Q2Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q3Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ3Varh, (byte)ENA1120TOUSources.Q3Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q4Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ4Varh, (byte)ENA1120TOUSources.Q4Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Vah1)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVah1, (byte)ENA1120TOUSources.Vah1));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Vah2)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVah2, (byte)ENA1120TOUSources.Vah2));
                }

                return result;
            }
        }

        /// <summary>
        /// First source in use by the first customer defined register.
        /// </summary>
        public ENA1120TOUSources CustomerDefined1Source1
        {
            get
            {
                // Decoded freshly on every read from the stored mask, filtered by
                // EnabledRegisters.
                List<ENA1120TOUSources> sources = CustomerDefined1Sources;

                // An empty or fully disabled mask reports NotUsed instead of failing on the index.
                if (sources.Count < 1)
                {
                    return ENA1120TOUSources.NotUsed;
                }

                return sources[0];
            }
        }

        /// <summary>
        /// Second source in use by the first customer defined register.
        /// </summary>
        public ENA1120TOUSources CustomerDefined1Source2
        {
            get
            {
                List<ENA1120TOUSources> sources = CustomerDefined1Sources;
                // A second source exists only when at least two enabled bits remain. It is the
                // higher-numbered one, whatever order the setter received.
                if (sources.Count < 2)
                {
                    return ENA1120TOUSources.NotUsed;
                }
                return sources[1];
            }
        }

        /// <summary>
        /// First source in use by the second customer defined register.
        /// </summary>
        public ENA1120TOUSources CustomerDefined2Source1
        {
            get
            {
                List<ENA1120TOUSources> sources = CustomerDefined2Sources;
                // Register 2 follows the same rules: NotUsed when no enabled source bit remains.
                if (sources.Count < 1)
                {
                    return ENA1120TOUSources.NotUsed;
                }
                return sources[0];
            }
        }

        /// <summary>
        /// Second source in use by the second customer defined register.
        /// </summary>
        public ENA1120TOUSources CustomerDefined2Source2
        {
            get
            {
                List<ENA1120TOUSources> sources = CustomerDefined2Sources;
                // NotUsed unless register 2 has two enabled source bits, in which case the higher
                // one is returned.
                if (sources.Count < 2)
                {
                    return ENA1120TOUSources.NotUsed;
                }
                return sources[1];
            }
        }

        #endregion TOU/MD Source Selection Lists

        #region Display Sequence Lists

        /// <summary>
        /// Available display format selection types.
        /// </summary>
        public IESelectionList DisplayFormatSelectionTypes
        {
            get
            {
                // Lists the display-format groups. Each selection value is the SEL_ constant that
                // GetDisplayFormatSelections takes back as pSelection.
                IESelectionList result = EGGlobal.Factory.NewSelectionList();

                // The first eight groups are always listed.
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionGeneral, SEL_GENERAL));
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionMaximumDemand, SEL_MAX_DEMAND));
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionInstrumentation, SEL_INSTRUMENTATION));
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionSecurity, SEL_SECURITY));
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionEventTimestamps, SEL_EVENT_TIMESTAMPS));
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionHistoricalGeneral, SEL_HISTORICAL_GENERAL));
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionHistoricalMaximumDemand, SEL_HISTORICAL_MAX_DEMAND));
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionHistoricalSecurity, SEL_HISTORICAL_SECURITY));
                // The daily groups are listed only when the same IDs that gate their cases in
                // GetDisplayFormatSelections are valid, so a listed group is never empty. This
                // class rejects both IDs, so it lists eight groups.
                if (IsDisplayIDValid(ENA1120DisplayDefaults.DailyCumulativeImportWh))
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionDailyGeneral, SEL_DAILY_GENERAL));
                }  
                if (IsDisplayIDValid(ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1))
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SelectionDailyMaximumDemand, SEL_DAILY_MAX_DEMAND));
                }

                return result;
            }
        }

        /// <summary>
        /// Indicates whether the specified item should be set up to be formatted CD register like.
        /// </summary>
        public bool FormatCMDLikeDemand
        {
            // Reads the flag stored in the group. The setter reformats display items when it
            // changes.
            get
            {
                return Group.FormatCMDLikeDemand;
            }
            set
            {
                // Assigning the current value does nothing, so repeated sets cost no reformatting.
                if (FormatCMDLikeDemand != value)
                {
                    // The flag is stored before reformatting, so each item's UpdateFormat sees the
                    // new value.
                    Group.FormatCMDLikeDemand = value;

                    // Every channel from 0 to MaximumChannels - 1 is walked. The misc and
                    // sourced-register sequences are not reformatted here.
                    for (byte sequence = 0; sequence < Group.MaximumChannels; sequence++) 
                    {
                        foreach (IEA1120DisplaySequenceItem sequence_item in Group.DisplaySequenceItemLists[sequence])
                        {
                            // The walk stops at the first display terminator, so entries after it
                            // keep their old format.
                            if (sequence_item.DisplayID == ENA1120DisplayDefaults.DisplayTerminator)
                            {
                                break;
                            }

                            sequence_item.UpdateFormat();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Definition of the custom index field containing a text string with a length of up to MaxIndexChars.
        /// </summary>
        public byte[] IndexFieldDefinition
        {
            get
            {
                // Passes the group's array straight through.
                return Group.IndexFieldDefinition;
            }
        }

        /// <summary>
        /// Checks whether the specified "flipping display" selection item ID is valid.
        /// </summary>
        /// <param name="pDisplayID">Display ID to check.</param>
        /// <returns>True if the specified display ID is valid, false otherwise.</returns>
        public virtual bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID)
        {
            // The base list of accepted display IDs. Anything not named returns false, including
            // the WAN, HAN, external-register, message, battery-warning, invalid-password and
            // daily IDs that GetDisplayFormatSelections and DisplayFormatSelectionTypes test. An
            // override can widen the list.
            switch (pDisplayID)
            {
                case ENA1120DisplayDefaults.SegmentTest:
                case ENA1120DisplayDefaults.CumulativeImportWh:
                case ENA1120DisplayDefaults.CumulativeExportWh:
                case ENA1120DisplayDefaults.CumulativeQ1varh:
                case ENA1120DisplayDefaults.CumulativeQ2varh:
                case ENA1120DisplayDefaults.CumulativeQ3varh:
                case ENA1120DisplayDefaults.CumulativeQ4varh:
                case ENA1120DisplayDefaults.CumulativeVAh1:
                case ENA1120DisplayDefaults.CumulativeVAh2:
                case ENA1120DisplayDefaults.CumulativeCD1:
                case ENA1120DisplayDefaults.CumulativeCD2:
                case ENA1120DisplayDefaults.RisingDemandImportW:
                case ENA1120DisplayDefaults.RisingDemandExportW:
                case ENA1120DisplayDefaults.RisingDemandQ1var:
                case ENA1120DisplayDefaults.RisingDemandQ2var:
                case ENA1120DisplayDefaults.RisingDemandQ3var:
                case ENA1120DisplayDefaults.RisingDemandQ4var:
                case ENA1120DisplayDefaults.RisingDemandVA1:
                case ENA1120DisplayDefaults.RisingDemandVA2:
                case ENA1120DisplayDefaults.RisingDemandCD1:
                case ENA1120DisplayDefaults.RisingDemandCD2:
                case ENA1120DisplayDefaults.CumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.MaximumDemand1Value:
                case ENA1120DisplayDefaults.MaximumDemand1Time:
                case ENA1120DisplayDefaults.MaximumDemand1Date:
                case ENA1120DisplayDefaults.CumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.MaximumDemand2Value:
                case ENA1120DisplayDefaults.MaximumDemand2Time:
                case ENA1120DisplayDefaults.MaximumDemand2Date:
                case ENA1120DisplayDefaults.CumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.MaximumDemand3Value:
                case ENA1120DisplayDefaults.MaximumDemand3Time:
                case ENA1120DisplayDefaults.MaximumDemand3Date:
                case ENA1120DisplayDefaults.CumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.MaximumDemand4Value:
                case ENA1120DisplayDefaults.MaximumDemand4Time:
                case ENA1120DisplayDefaults.MaximumDemand4Date:
                case ENA1120DisplayDefaults.TOU1:
                case ENA1120DisplayDefaults.TOU2:
                case ENA1120DisplayDefaults.TOU3:
                case ENA1120DisplayDefaults.TOU4:
                case ENA1120DisplayDefaults.TOU5:
                case ENA1120DisplayDefaults.TOU6:
                case ENA1120DisplayDefaults.TOU7:
                case ENA1120DisplayDefaults.TOU8:
                case ENA1120DisplayDefaults.ReverseRunEventCount:
                case ENA1120DisplayDefaults.ReverseRunTime:
                case ENA1120DisplayDefaults.ReverseRunDate:
                case ENA1120DisplayDefaults.PhaseFailureEventCount:
                case ENA1120DisplayDefaults.PhaseFailureTime:
                case ENA1120DisplayDefaults.PhaseFailureDate:
                case ENA1120DisplayDefaults.PowerFailEventCount:
                case ENA1120DisplayDefaults.PowerFailTime:
                case ENA1120DisplayDefaults.PowerFailDate:
                case ENA1120DisplayDefaults.ProgrammingEventCount:
                case ENA1120DisplayDefaults.ProgrammingTime:
                case ENA1120DisplayDefaults.ProgrammingDate:
                case ENA1120DisplayDefaults.CTRatioProgrammingEventCount:
                case ENA1120DisplayDefaults.CTRatioProgrammingTime:
                case ENA1120DisplayDefaults.CTRatioProgrammingDate:
                case ENA1120DisplayDefaults.MainCoverEventCount:
                case ENA1120DisplayDefaults.MainCoverTime:
                case ENA1120DisplayDefaults.MainCoverDate:
                case ENA1120DisplayDefaults.TerminalCoverEventCount:
                case ENA1120DisplayDefaults.TerminalCoverTime:
                case ENA1120DisplayDefaults.TerminalCoverDate:
                case ENA1120DisplayDefaults.BillingEventCount:
                case ENA1120DisplayDefaults.BillingTime:
                case ENA1120DisplayDefaults.BillingDate:
                case ENA1120DisplayDefaults.InServiceHours:
                case ENA1120DisplayDefaults.EstimatedBatteryLife:
                case ENA1120DisplayDefaults.CurrentTime:
                case ENA1120DisplayDefaults.CurrentDate:
                case ENA1120DisplayDefaults.CTRatio:
                case ENA1120DisplayDefaults.ActiveTariffChecksum:
                case ENA1120DisplayDefaults.DeferredTariffChecksum:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWh:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ1varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ2varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ3varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ4varh:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh1:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh2:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD1:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD2:
                case ENA1120DisplayDefaults.HistoricalTOU1:
                case ENA1120DisplayDefaults.HistoricalTOU2:
                case ENA1120DisplayDefaults.HistoricalTOU3:
                case ENA1120DisplayDefaults.HistoricalTOU4:
                case ENA1120DisplayDefaults.HistoricalTOU5:
                case ENA1120DisplayDefaults.HistoricalTOU6:
                case ENA1120DisplayDefaults.HistoricalTOU7:
                case ENA1120DisplayDefaults.HistoricalTOU8:
                case ENA1120DisplayDefaults.HistoricalReverseRunEventCount:
                case ENA1120DisplayDefaults.HistoricalPhaseFailureEventCount:
                case ENA1120DisplayDefaults.HistoricalPowerFailEventCount:
                case ENA1120DisplayDefaults.HistoricalProgrammingEventCount:
                case ENA1120DisplayDefaults.HistoricalCTRatioProgrammingEventCount:
                case ENA1120DisplayDefaults.HistoricalMainCoverEventCount:
                case ENA1120DisplayDefaults.HistoricalTerminalCoverEventCount:
                case ENA1120DisplayDefaults.HistoricalBillingEventCount:
                case ENA1120DisplayDefaults.HistoricalInServiceHours:
                case ENA1120DisplayDefaults.HistoricalEstimatedBatteryLife:
                case ENA1120DisplayDefaults.VRMSPhaseA:
                case ENA1120DisplayDefaults.VRMSPhaseB:
                case ENA1120DisplayDefaults.VRMSPhaseC:
                case ENA1120DisplayDefaults.IRMSPhaseA:
                case ENA1120DisplayDefaults.IRMSPhaseB:
                case ENA1120DisplayDefaults.IRMSPhaseC:
                case ENA1120DisplayDefaults.WattsPhaseA:
                case ENA1120DisplayDefaults.WattsPhaseB:
                case ENA1120DisplayDefaults.WattsPhaseC:
                case ENA1120DisplayDefaults.WattsSystem:
                case ENA1120DisplayDefaults.PhaseAnglePhaseA:
                case ENA1120DisplayDefaults.PhaseAnglePhaseB:
                case ENA1120DisplayDefaults.PhaseAnglePhaseC:
                case ENA1120DisplayDefaults.PhaseRotation:
                case ENA1120DisplayDefaults.PowerFactorPhaseA:
                case ENA1120DisplayDefaults.PowerFactorPhaseB:
                case ENA1120DisplayDefaults.PowerFactorPhaseC:
                case ENA1120DisplayDefaults.PowerFactorSystem:
                case ENA1120DisplayDefaults.Frequency:
                // GSM signal strength is the only communication reading accepted at this level.
                case ENA1120DisplayDefaults.GSMSignalStrength:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Date:
                    // All the listed IDs share this single true result.
                    return true;
                default:
                    // Anything else, including new enum members, is rejected until it is added
                    // above or accepted by an override.
                    return false;
            }
        }

        /// <summary>
        /// Gets the maximum number of characters in index field
        /// </summary>
        public byte MaxIndexCharacters
        {
            get
            {
                // Taken from the group on each read.
                return Group.MaxIndexCharacters;
            }
        }

        /// <summary>
        /// Gets the maximum number of text bytes in index field
        /// </summary>
        public byte MaxIndexTextSize
        {
            get
            {
                // Taken from the group on each read, separately from the character limit.
                return Group.MaxIndexTextSize;
            }
        }

        #endregion

        /// <summary>
        /// List of all MD sources that can be used for defining parameters.
        /// </summary>
        public IESelectionList MDSourcesSelections
        {
            get
            {
                // Lists every MD source whose bit, at the source's own numeric value, is set in
                // EnabledRegisters. Customer-defined sources are included when enabled.
                IESelectionList result = EGGlobal.Factory.NewSelectionList();
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.ImportW)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceImportW, (byte)ENA1120MDSources.ImportW));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.ExportW)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceExportW, (byte)ENA1120MDSources.ExportW));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.Q1Var)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ1Var, (byte)ENA1120MDSources.Q1Var));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.Q2Var)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ2Var, (byte)ENA1120MDSources.Q2Var));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.Q3Var)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ3Var, (byte)ENA1120MDSources.Q3Var));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.Q4Var)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ4Var, (byte)ENA1120MDSources.Q4Var));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.Va1)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVa1, (byte)ENA1120MDSources.Va1));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.Va2)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVa2, (byte)ENA1120MDSources.Va2));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.CustomerDefined1)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceCustomerDefined1, (byte)ENA1120MDSources.CustomerDefined1));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120MDSources.CustomerDefined2)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceCustomerDefined2, (byte)ENA1120MDSources.CustomerDefined2));
                }
                // NotUsed is always added last, whatever is enabled, so a source can always be
                // cleared.
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceNotUsed, (byte)ENA1120MDSources.NotUsed));

                return result;
            }
        }

		/// <summary>
        /// Contains the value of the combined CRC of all block definitions
        /// </summary>
        public ushort TariffCRC
        {
            get
            {
                // Holds the last value CalculateTariffCRC stored. A value of 0 is written when the
                // scheme's meter types cannot share one CRC, so check TariffCRCIsUnique to read it
                // correctly.
                return Group.TariffCRCItem.Value;
            }
        }

        /// <summary>
        /// Contains a value indicating whether the tariff CRC is unique across all meter types in this scheme.
        /// </summary>
        public bool TariffCRCIsUnique
        {
            get
            {
                // Set by CalculateTariffCRC. It stays true when the scheme has no meter types,
                // even though no CRC was computed.
                return Group.TariffCRCIsUnique;
            }
        }

        /// <summary>
        /// Contains the block item defining the combined CRC of all block definitions
        /// </summary>
        public IEPMUItem<ushort> TariffCRCItem
        {
            get
            {
                // Exposes the same item that InitialiseDataItems registers, so the CRC is held
                // with the set's other data items.
                return Group.TariffCRCItem;
            }
        }

        /// <summary>
        /// List of all TOU sources that can be used for defining parameters.
        /// </summary>
        public IESelectionList TOUSourcesSelections
        {
            get
            {
                // Lists the TOU sources whose bits are set in EnabledRegisters, including either
                // customer-defined source when enabled.
                IESelectionList result = EGGlobal.Factory.NewSelectionList();
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.ImportWh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceImportWh, (byte)ENA1120TOUSources.ImportWh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.ExportWh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceExportWh, (byte)ENA1120TOUSources.ExportWh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q1Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ1Varh, (byte)ENA1120TOUSources.Q1Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q2Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ2Varh, (byte)ENA1120TOUSources.Q2Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q3Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ3Varh, (byte)ENA1120TOUSources.Q3Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Q4Varh)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceQ4Varh, (byte)ENA1120TOUSources.Q4Varh));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Vah1)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVah1, (byte)ENA1120TOUSources.Vah1));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.Vah2)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceVah2, (byte)ENA1120TOUSources.Vah2));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.CustomerDefined1)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceCustomerDefined1, (byte)ENA1120TOUSources.CustomerDefined1));
                }
                if ((EnabledRegisters & (ushort)(1 << (byte)ENA1120TOUSources.CustomerDefined2)) > 0)
                {
                    result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceCustomerDefined2, (byte)ENA1120TOUSources.CustomerDefined2));
                }
                // NotUsed is always the last choice, the same value RefreshValidRegisters writes
                // into sources that lose their register.
                result.Add(EGGlobal.Factory.NewSelection(ELTariff.SourceNotUsed, (byte)ENA1120TOUSources.NotUsed));

                return result;
            }
        }

        /// <summary>
        /// Each concrete set must supply this flag.
        /// </summary>
        public abstract bool InOBISMode { get; set; }

        /// <summary>
        /// Codes of the meter blocks hashed into the tariff CRC. Their order is the order
        /// CalculateTariffCRC feeds them to the calculator.
        /// </summary>
        protected abstract string[] TariffChecksumCodes { get; }
    }
}
