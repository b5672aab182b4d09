using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class used to represent a parameter set related to billing configuration
    /// </summary>
    public abstract class ECSetBillingConfigurationBase : ECPMUSet<ECGroupBillingConfigurationBase>
    {
        // Clock capture data (always used in TOU objects)
        private const UInt16 CLOCK_CLASS = 8;
        private const String CLOCK_OBIS_CODE = "0000010000FF";
        private const SByte CLOCK_ATTRIBUTE = 2;
        private const UInt16 CLOCK_DATA_INDEX = 0;

        // The Xi Total register, all rates register and all blocks register capture data is always the same hence define it once
        private const UInt16 REGISTER_CLASS = 3;
        private const SByte REGISTER_ATTRIBUTE = 2;
        private const UInt16 REGISTER_DATA_INDEX = 0;

        // The maximum demand capture date is also always the same so define it once too
        private const UInt16 MD_CLASS = 4;
        private const SByte MD_REGISTER_ATTRIBUTE = 2;
        private const SByte MD_TIME_ATTRIBUTE = 5;
        private const UInt16 MD_DATA_INDEX = 0;
        
        // This represents the value for the 'rate' digits in the OBIS code when there is a combined (IN+OUT) register
        private const Int32 COMBINED_RATE = 192;

        /// <summary>
        /// Gets the maximum number of blocks the given quantity can ever hold
        /// </summary>
        protected abstract Int32 GetMaxBlocksForQuantity(ENBillingConfigQuantity pQuantity);

        /// <summary>
        /// Gets the maximum number of rates the given quantity can ever hold
        /// </summary>
        protected abstract Int32 GetMaxRatesForQuantity(ENBillingConfigQuantity pQuantity);

        /// <summary>
        /// Gets the maximum number of allowed TOU capture objects that can be set
        /// </summary>
        protected abstract Int32 MaxTOUCaptureObjects { get; }

        /// <summary>
        /// Gets the maximum number of allowed block capture objects that can be set
        /// </summary>
        protected abstract Int32 MaxBlockCaptureObjects { get; }

        /// <summary>
        /// Gets the valid quantities of this billing set
        /// </summary>
        protected abstract ENBillingConfigQuantity[] Quantities { get; }

        /// <summary>
        /// Gets the report section for this set
        /// </summary>
        protected abstract String ReportSection { get; }
        
        /// <summary>
        /// Base constructor
        /// </summary>
        protected ECSetBillingConfigurationBase(ECGroupBillingConfigurationBase pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Constructs and returns an OBIS code using the way the OBIS codes are assigned
        /// </summary>
        protected virtual String ConstructOBISCode(ENBillingConfigQuantity pQuantity, Int32 pRate, Int32 pBlock)
        {
            // The code is 12 hex digits: 01, the block as two digits, the quantity as four, the
            // rate as two, then FF. For example, quantity 0x0108 with rate 3 and block 2 gives
            // "0102010803FF". Any value too wide for its field makes the string longer and moves
            // every field after it.
            return String.Format("01{0:X2}{1:X4}{2:X2}FF", pBlock, (UInt16)pQuantity, pRate);
        }

        /// <summary>
        /// Returns a helper object created from a valid OBIS code
        /// </summary>
        protected virtual ECBillingConfigHelper DeconstructOBISCode(String pOBISCode)
        {
            // Extract the quantity
            ENBillingConfigQuantity quantity;
            try
            {
                // The character offsets here match ConstructOBISCode: the quantity is at 4..7, the
                // rate at 8..9 and the block at 2..3. A short or non-hex code falls back to
                // Undefined, 0 and 0 instead of throwing.
                quantity = (ENBillingConfigQuantity)UInt16.Parse(pOBISCode.Substring(4, 4), System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                quantity = ENBillingConfigQuantity.Undefined;
            }

            // Extract the rate
            Int32 rateCode;
            try
            {
                rateCode = Int32.Parse(pOBISCode.Substring(8, 2), System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                rateCode = 0;
            }

            // Extract the block
            Int32 block;
            try
            {
                block = Int32.Parse(pOBISCode.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            }
            catch
            {
                block = 0;
            }

            // Return the new helper
            return new ECBillingConfigHelper(quantity, rateCode == 0 || rateCode == COMBINED_RATE, rateCode, block);
        }

        /// <summary>
        /// Initialises our data items
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // First add the arrays that are always used
            DataItems.Add(Group.CapturePeriodItem);

            // Add the TOU capture objects
            for (Int32 tou = 0; tou < MaxTOUCaptureObjects; tou++)
            {
                // Each capture object adds four items in a fixed order: class, OBIS, attribute,
                // data index. The data item order follows this order.
                DataItems.Add(Group.TOUCaptureObjects[tou].ClassItem);
                DataItems.Add(Group.TOUCaptureObjects[tou].OBISCodeItem);
                DataItems.Add(Group.TOUCaptureObjects[tou].AttributeItem);
                DataItems.Add(Group.TOUCaptureObjects[tou].DataIndexItem);
            }

            // Add the block capture objects
            for (Int32 block = 0; block < MaxBlockCaptureObjects; block++)
            {
                DataItems.Add(Group.BlockCaptureObjects[block].ClassItem);
                DataItems.Add(Group.BlockCaptureObjects[block].OBISCodeItem);
                DataItems.Add(Group.BlockCaptureObjects[block].AttributeItem);
                DataItems.Add(Group.BlockCaptureObjects[block].DataIndexItem);
            }
        }

        /// <summary>
        /// Populates the given report with the parameters held in these settings
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection mainSection = EGScheme.Factory.NewReportSection(ReportSection);
            pReport.AddSubItem(mainSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                // Add a table with each column
                Boolean anySelected = false;
                IEReportTable table = EGScheme.Factory.NewReportTable(true, true);
                table.AddColumn(ELTariff.ObjectName, ENReportTextJustification.Left);
                table.AddColumn(ELTariff.OBISCode, ENReportTextJustification.Left);

                // The loop starts at 1 because slot 0 always holds the clock capture written by
                // the Summary setter.
                for (Int32 tou = 1; tou < MaxTOUCaptureObjects; tou++)
                {
                    if (Group.TOUCaptureObjects[tou].OBISCodeItem.HasValue)
                    {
                        ECBillingConfigHelper helper = DeconstructOBISCode(Group.TOUCaptureObjects[tou].OBISCode);
                        if (helper.ObjectName != null)
                        {
                            IEReportRow row = table.AddRow();
                            // An MD quantity takes two slots with the same OBIS code. Only the
                            // attribute tells the time entry apart, so that row gets the Time
                            // suffix.
                            row[0].Value = helper.ObjectName + (Group.TOUCaptureObjects[tou].Attribute == MD_TIME_ATTRIBUTE ? " " + ELTariff.Time : "");
                            row[1].Value = EGCommsCommon.ConvertHexToFullOBIS(Group.TOUCaptureObjects[tou].OBISCode);
                            row[1].Justification = ENReportTextJustification.Left;
                            anySelected = true;
                        }
                    }
                }

                // Block slot 0 is also the clock, so it is skipped for the same reason.
                for (Int32 block = 1; block < MaxBlockCaptureObjects; block++)
                {
                    if (Group.BlockCaptureObjects[block].OBISCodeItem.HasValue)
                    {
                        ECBillingConfigHelper helper = DeconstructOBISCode(Group.BlockCaptureObjects[block].OBISCode);
                        if (helper.ObjectName != null)
                        {
                            IEReportRow row = table.AddRow();
                            row[0].Value = helper.ObjectName + (Group.BlockCaptureObjects[block].Attribute == MD_TIME_ATTRIBUTE ? " " + ELTariff.Time : "");
                            row[1].Value = EGCommsCommon.ConvertHexToFullOBIS(Group.BlockCaptureObjects[block].OBISCode);
                            row[1].Justification = ENReportTextJustification.Left;
                            anySelected = true;
                        }
                    }
                }

                // If there were any quantities then add the table
                if (anySelected)
                {
                    mainSection.AddSubItem(table);
                }
                else
                {
                    mainSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.NoSelectedItems));
                }
            }
            else
            {
                mainSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// Indicates true for quantities that require a MD to be captured
        /// </summary>
        protected Boolean IsQuantityMaxDemand(ENBillingConfigQuantity pQuantity)
        {
            // Only these four quantities get the class-4 MD objects and the extra capture-time
            // slot in the Summary setter.
            switch (pQuantity)
            {
                case ENBillingConfigQuantity.ImportActiveDemand:
                case ENBillingConfigQuantity.ExportActiveDemand:
                case ENBillingConfigQuantity.ImportReactiveDemand:
                case ENBillingConfigQuantity.ExportReactiveDemand:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets/sets this set's quantities based on a summary
        /// </summary>
        public List<ECBillingConfigHelper> Summary
        {
            // This rebuilds the selection for each quantity by scanning every non-clock capture
            // object. The rate and block counts read back are the highest numbers seen, capped at
            // the limits for the quantity.
            get
            {
                // Create the list that we shall return
                List<ECBillingConfigHelper> list = new List<ECBillingConfigHelper>();
                
                // For each quantity create the helper object and figure out how everything is set
                foreach (ENBillingConfigQuantity quantity in Quantities)
                {
                    // Populate the first three fields of the helper
                    Int32 maxRates = GetMaxRatesForQuantity(quantity);
                    Int32 maxBlocks = GetMaxBlocksForQuantity(quantity);
                    ECBillingConfigHelper helper = new ECBillingConfigHelper(quantity, maxRates, maxBlocks);
                    
                    // Work out whether each of the possible selections are enabled
                    Int32 maxSettableRates = 0;
                    // This starts at 1, not 0, so a quantity with no block objects still shows one
                    // block.
                    Int32 maxSettableBlocks = 1;
                    Boolean isTotal = false;
                    Boolean isCombined = false;

                    // Go through each of the possible TOU arrays
                    foreach (IECaptureObjectDefinitionList list2 in new IECaptureObjectDefinitionList[] { Group.TOUCaptureObjects, Group.BlockCaptureObjects })
                    {
                        // Go through each capture object array in turn
                        foreach (IECaptureObjectDefinition captureObject in list2)
                        {
                            // Only interested in object that have a valid entry which are not the normal clock objects
                            if (captureObject.OBISCodeItem.HasValue && captureObject.Index > 0)
                            {
                                // Deconstruct the current OBIS code into its constituent parts
                                ECBillingConfigHelper currentHelper = DeconstructOBISCode(captureObject.OBISCode);

                                // Only interested in the current quantity
                                if (currentHelper.Quantity == quantity)
                                {
                                    // Update the quantity totals from what the current object has
                                    isCombined = isCombined || currentHelper.IsCombinedSelected;
                                    isTotal = isTotal || currentHelper.IsTotalSelected;
                                    // A helper from DeconstructOBISCode carries the parsed block
                                    // number in Blocks. Taking the maximum gives how many blocks
                                    // were configured, because the setter numbers blocks from 1
                                    // upward.
                                    maxSettableBlocks = Math.Max(maxSettableBlocks, currentHelper.Blocks);
                                    
                                    // No action is required is the rate code is the special one
                                    if (currentHelper.Rates != COMBINED_RATE)
                                    {
                                        // The combined rate code 192 marks the combined register,
                                        // not a count of rates. Letting it in would push the rate
                                        // count up to the limit.
                                        maxSettableRates = Math.Max(maxSettableRates, currentHelper.Rates);
                                    }
                                }
                            }
                        }
                    }

                    // Update the fields of the helper
                    helper.IsTotalSelected = isTotal;
                    helper.IsCombinedSelected = isCombined;
                    helper.Rates = Math.Min(maxSettableRates, maxRates);
                    helper.Blocks = Math.Min(maxSettableBlocks, maxBlocks);
                    list.Add(helper);
                }

                // Return the finished list
                return list;
            }
            // Writing the summary rebuilds both arrays from scratch. Slot 0 of each is the clock,
            // then entries are packed in list order, and every unused slot is cleared afterwards.
            // Running out of room throws, but only after the slots before it have already been
            // written.
            set
            {
                // Ensure the clock reading item is at the front regardless
                Group.TOUCaptureObjects[0].Class = CLOCK_CLASS;
                Group.TOUCaptureObjects[0].OBISCode = CLOCK_OBIS_CODE;
                Group.TOUCaptureObjects[0].Attribute = CLOCK_ATTRIBUTE;
                Group.TOUCaptureObjects[0].DataIndex = CLOCK_DATA_INDEX;

                // Ensure the clock reading item is at the front regardless
                Group.BlockCaptureObjects[0].Class = CLOCK_CLASS;
                Group.BlockCaptureObjects[0].OBISCode = CLOCK_OBIS_CODE;
                Group.BlockCaptureObjects[0].Attribute = CLOCK_ATTRIBUTE;
                Group.BlockCaptureObjects[0].DataIndex = CLOCK_DATA_INDEX;
                
                // Keep track of how many TOU/block capture objects we have set
                Int32 touIndex = 1;
                Int32 blockIndex = 1;
                bool isMaxDemand;

                // For each entry in the list set the approproate arrays
                foreach (ECBillingConfigHelper helper in value)
                {
                    isMaxDemand = IsQuantityMaxDemand(helper.Quantity);
                    
                    if (helper.IsTotalSelected)
                    {
                        // Not possible for the total to have blocks so there is only one capture object for the total
                        if (touIndex >= MaxTOUCaptureObjects)
                            throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyTOUCaptureObjects, ReportSection, MaxTOUCaptureObjects));
                        // Total uses rate 0 and block 0. For an MD quantity it takes two TOU
                        // slots, one for the value (attribute 2) and one for its time (attribute
                        // 5).
                        Group.TOUCaptureObjects[touIndex].Class = isMaxDemand ? MD_CLASS : REGISTER_CLASS;
                        Group.TOUCaptureObjects[touIndex].OBISCode = ConstructOBISCode(helper.Quantity, 0, 0);
                        Group.TOUCaptureObjects[touIndex].Attribute = isMaxDemand ? MD_REGISTER_ATTRIBUTE : REGISTER_ATTRIBUTE;
                        Group.TOUCaptureObjects[touIndex].DataIndex = isMaxDemand ? MD_DATA_INDEX : REGISTER_DATA_INDEX;
                        touIndex++;

                        // For MD we also need the capture time
                        if (isMaxDemand)
                        {
                            if (touIndex >= MaxTOUCaptureObjects)
                                throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyTOUCaptureObjects, ReportSection, MaxTOUCaptureObjects));
                            Group.TOUCaptureObjects[touIndex].Class = MD_CLASS;
                            Group.TOUCaptureObjects[touIndex].OBISCode = ConstructOBISCode(helper.Quantity, 0, 0);
                            Group.TOUCaptureObjects[touIndex].Attribute = MD_TIME_ATTRIBUTE;
                            Group.TOUCaptureObjects[touIndex].DataIndex = MD_DATA_INDEX;
                            touIndex++;
                        }
                    }
                    
                    // Always set the rates regardless of whether blocks are used
                    for (Int32 rate = 1; rate <= helper.Rates; rate++)
                    {
                        // If a quantity has blocks, each of its rates goes into the block array
                        // instead of the TOU array. The block registers always use the register
                        // class and attribute.
                        if (!helper.HasBlocks)
                        {
                            // No blocks are set
                            if (touIndex >= MaxTOUCaptureObjects)
                                throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyTOUCaptureObjects, ReportSection, MaxTOUCaptureObjects));
                            Group.TOUCaptureObjects[touIndex].Class = isMaxDemand ? MD_CLASS : REGISTER_CLASS;
                            Group.TOUCaptureObjects[touIndex].OBISCode = ConstructOBISCode(helper.Quantity, rate, 0);
                            Group.TOUCaptureObjects[touIndex].Attribute = isMaxDemand ? MD_REGISTER_ATTRIBUTE : REGISTER_ATTRIBUTE;
                            Group.TOUCaptureObjects[touIndex].DataIndex = isMaxDemand ? MD_DATA_INDEX : REGISTER_DATA_INDEX;
                            touIndex++;

                            // For MD we also need the capture time
                            if (isMaxDemand)
                            {
                                if (touIndex >= MaxTOUCaptureObjects)
                                    throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyTOUCaptureObjects, ReportSection, MaxTOUCaptureObjects));
                                Group.TOUCaptureObjects[touIndex].Class = MD_CLASS;
                                Group.TOUCaptureObjects[touIndex].OBISCode = ConstructOBISCode(helper.Quantity, rate, 0);
                                Group.TOUCaptureObjects[touIndex].Attribute = MD_TIME_ATTRIBUTE;
                                Group.TOUCaptureObjects[touIndex].DataIndex = MD_DATA_INDEX;
                                touIndex++;
                            }
                        }
                        else
                        {
                            // This rate has blocks so set the block registers
                            for (Int32 block = 1; block <= helper.Blocks; block++)
                            {
                                if (blockIndex >= MaxBlockCaptureObjects)
                                    throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyBlockCaptureObjects, ReportSection, MaxBlockCaptureObjects));
                                Group.BlockCaptureObjects[blockIndex].Class = REGISTER_CLASS;
                                Group.BlockCaptureObjects[blockIndex].OBISCode = ConstructOBISCode(helper.Quantity, rate, block);
                                Group.BlockCaptureObjects[blockIndex].Attribute = REGISTER_ATTRIBUTE;
                                Group.BlockCaptureObjects[blockIndex].DataIndex = REGISTER_DATA_INDEX;
                                blockIndex++;
                            }
                        }
                    }

                    // If this quantity has a combined value then set that as required
                    if (helper.IsCombinedSelected)
                    {
                        // Always use blocks with the combined as it can never have a total (only TOU rates)
                        for (Int32 block = 1; block <= helper.Blocks; block++)
                        {
                            // The combined register adds one slot per block, all with rate code
                            // 192. If Blocks is 0, nothing is added even when combined is
                            // selected.
                            if (blockIndex >= MaxBlockCaptureObjects)
                                throw EGFwk.Factory.NewException(String.Format(ELTariff.TooManyBlockCaptureObjects, ReportSection, MaxBlockCaptureObjects));
                            Group.BlockCaptureObjects[blockIndex].Class = REGISTER_CLASS;
                            Group.BlockCaptureObjects[blockIndex].OBISCode = ConstructOBISCode(helper.Quantity, COMBINED_RATE, block);
                            Group.BlockCaptureObjects[blockIndex].Attribute = REGISTER_ATTRIBUTE;
                            Group.BlockCaptureObjects[blockIndex].DataIndex = REGISTER_DATA_INDEX;
                            blockIndex++;
                        }
                    }
                }

                // Make sure all remaining objects are cleared
                while (touIndex < MaxTOUCaptureObjects)
                {
                    // Clearing the leftover slots stops stale entries from an earlier, larger
                    // selection from staying behind.
                    Group.TOUCaptureObjects[touIndex++].Clear();
                }
                while (blockIndex < MaxBlockCaptureObjects)
                {
                    Group.BlockCaptureObjects[blockIndex++].Clear();
                }
            }
        }
    }
}
