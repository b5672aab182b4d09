/*
 * Describes a meter's meter-reader register layout by overriding the lookup hooks of ECMTAlpha:
 * which code and position each item maps to, block sizes for reading and writing, password levels,
 * and which set types fit which schemes. Each hook first checks for ENCommsMethod.MeterReader and
 * then the item or code. Anything not listed falls through to the same hook on the base class, so
 * this class only adds or replaces entries. The code strings built in DoGetDataMapping are the
 * keys the block-structure and password methods switch on. A code added to one of these but not
 * the others gets the base class's answer from the others. Relay source lookups go to the
 * inherited PostInputModuleSourceValues table.
 */
using System;
using System.Collections.Generic;
using TELLERA;
using TELLERA.PMU;
namespace TELLERA.PMU
{
    /// <summary>
    /// Abstract: the concrete meter types, such as ECMTAlphaInpModVisionRestricted, derive from it
    /// and add their own overrides on top of these tables.
    /// </summary>
    internal abstract class ECMTAlphaInpModVis : ECMTAlpha
    {
        /// <summary>
        /// Indexed items build their code by adding pIndices[0] to a family start. For example,
        /// RelaySatTime with pIndices[0] = 2 gives 120 + 2 = "122", and RelaySatTime2 with the same
        /// index gives "130". Indexed items need pIndices to have at least one element. The items
        /// with a fixed code never read pIndices.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, Int32[] pIndices, ENCommsMethod pMethod)
        {
            Int32 tMapping = 0;
            switch (pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch (pItemType)
                    {
                        // The four relay items that share a code pass the same arguments except
                        // the fourth, which steps 0, 4, 8, 12.
                        case ENPMUItemType.RelaySatValue:
                            tMapping = 120 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 0, 4, pMethod);
                        case ENPMUItemType.RelaySatTime:
                            tMapping = 120 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 4, 4, pMethod);
                        case ENPMUItemType.RelayStrValue:
                            tMapping = 120 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 8, 4, pMethod);
                        case ENPMUItemType.RelayFailValue:
                            tMapping = 120 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 12, 4, pMethod);
                        // Same argument pattern as the 120 family, shifted to codes 128 upward.
                        case ENPMUItemType.RelaySatValue2:
                            tMapping = 128 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 0, 4, pMethod);
                        case ENPMUItemType.RelaySatTime2:
                            tMapping = 128 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 4, 4, pMethod);
                        case ENPMUItemType.RelayStrValue2:
                            tMapping = 128 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 8, 4, pMethod);
                        case ENPMUItemType.RelayFailValue2:
                            tMapping = 128 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 2, 12, 4, pMethod);
                        // Min and Str times are two 6-wide string fields at 0 and 6 of the same
                        // code. Together they fill 0 to 12, which is why codes 136–139 get a block
                        // of 12 below.
                        case ENPMUItemType.StarDeltaMinTime:
                            tMapping = 136 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 6, ENMeterDataType.TYPE_STRING, pMethod);
                        case ENPMUItemType.StarDeltaStrTime:
                            tMapping = 136 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 6, 6, ENMeterDataType.TYPE_STRING, pMethod);
                        // An 8-wide float read with HighLowWord byte order, matching the {8} block
                        // given for 530–533.
                        case ENPMUItemType.RelaySatVc:
                            tMapping = 530 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 8, ENMeterDataType.TYPE_FLOAT, ENByteOrder.HighLowWord, pMethod);
                        // A 4-wide float at code 670 + index, matching the {4} block for 670–673.
                        case ENPMUItemType.RelayPsu:
                            tMapping = 670 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 4, ENMeterDataType.TYPE_FLOAT, ENByteOrder.HighLowWord, pMethod);
                        // A single unsigned byte at 681 + index, matching the {1} blocks for
                        // 681–684.
                        case ENPMUItemType.RelayRegenerative:
                            tMapping = 681 + pIndices[0];
                            return EGScheme.Factory.NewDataMapping(tMapping.ToString(), 0, 1, ENMeterDataType.TYPE_INT_8U, pMethod);
                        // The remaining items ignore pIndices and use one fixed code each.
                        case ENPMUItemType.DifferentialExtendStatus:
                            return EGScheme.Factory.NewDataMapping("685", 0, 1, ENMeterDataType.TYPE_INT_8U, pMethod);
                        case ENPMUItemType.NeutralDisplacement:
                            return EGScheme.Factory.NewDataMapping("686", 0, 1, ENMeterDataType.TYPE_INT_8U, pMethod);
                        // Both neutral-displacement status items live in code 689, one byte each,
                        // at positions 0 and 1. The read block for 689 is 2 so that both come back
                        // together.
                        case ENPMUItemType.NeutralDisplacementPfStatus:
                            return EGScheme.Factory.NewDataMapping("689", 0, 1, ENMeterDataType.TYPE_INT_8U, pMethod);
                        case ENPMUItemType.NeutralDisplacementAppStatus:
                            return EGScheme.Factory.NewDataMapping("689", 1, 1, ENMeterDataType.TYPE_INT_8U, pMethod);
                    }
                    // Reached for a MeterReader item this switch doesn't list; the final return
                    // then hands it to the base mapping, as it does for every other comms method.
                    break;
            }
            return base.DoGetDataMapping(pItemType, pIndices, pMethod);
        }
        /// <summary>
        /// Each code maps to an array of chunk sizes, and these sizes must cover the positions
        /// DoGetDataMapping uses for the same code. Only codes 120–123, 128–131 and the others
        /// listed here are handled. An index that builds another code, such as "124", gets the base
        /// class's structure.
        /// </summary>
        protected override Int32[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch (pCode)
                    {
                        case "120":
                        case "121":
                        case "122":
                        case "123":
                            return new Int32[] { 2 };

                        case "128":
                        case "129":
                        case "130":
                        case "131":
                            return new Int32[] { 2 };

                        case "136":
                        case "137":
                        case "138":
                        case "139":
                            return new Int32[] { 12 };

                        case "530":
                        case "531":
                        case "532":
                        case "533":
                            return new Int32[] { 8 };
                        // Code 548 is read as 24 entries alternating 38 and 0, which makes twelve
                        // pairs. The restricted subclass replaces this with three pairs. Code 548
                        // has no write structure in this class.
                        case "548":
                            return new Int32[] {38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0,38,0};

                        case "670":
                        case "671":
                        case "672":
                        case "673":
                            return new Int32[] { 4 };
                        case "681":
                        case "682":
                        case "683":
                        case "684":
                            return new Int32[] { 1 };
                        case "686":
                            return new Int32[] { 1 };
                        // Read as 2 to cover both one-byte status fields at 0 and 1. The write
                        // structure below gives 1 for the same code.
                        case "689":
                            return new Int32[] { 2 };

                    }
                    break;
            }
            return base.DoGetReadBlockStructure(pCode, pMethod);
        }
        /// <summary>
        /// Each MeterReader code listed here reads at level 1. The write method gives level 3 for
        /// the same set of codes. Codes not listed, such as 548, take the base class's level.
        /// </summary>
        protected override Int32 DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch (pCode)
                    {
                        case "120":
                        case "121":
                        case "122":
                        case "123":
                            return 1;

                        case "128":
                        case "129":
                        case "130":
                        case "131":
                            return 1;

                        case "136":
                        case "137":
                        case "138":
                        case "139":
                            return 1;

                        case "530":
                        case "531":
                        case "532":
                        case "533":
                            return 1;

                        case "670":
                        case "671":
                        case "672":
                        case "673":
                            return 1;
                        case "681":
                        case "682":
                        case "683":
                        case "684":
                            return 1;
                        case "686":
                            return 1;

                        case "689":
                            return 1;
                    }
                    break;
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }
        /// <summary>
        /// Same codes and sizes as the read structure, except that 548 is absent and 689 is 1
        /// rather than 2.
        /// </summary>
        protected override Int32[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch (pCode)
                    {
                        case "120":
                        case "121":
                        case "122":
                        case "123":
                            return new Int32[] { 2 };

                        case "128":
                        case "129":
                        case "130":
                        case "131":
                            return new Int32[] { 2 };

                        case "136":
                        case "137":
                        case "138":
                        case "139":
                            return new Int32[] { 12 };

                        case "530":
                        case "531":
                        case "532":
                        case "533":
                            return new Int32[] { 8 };

                        case "670":
                        case "671":
                        case "672":
                        case "673":
                            return new Int32[] { 4 };
                        case "681":
                        case "682":
                        case "683":
                        case "684":
                            return new Int32[] { 1 };
                        case "686":
                            return new Int32[] { 1 };
                        case "689":
                            return new Int32[] { 1 };

                    }
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }
        /// <summary>
        /// Returns 3 for each code that the read method gives level 1, so writes ask for a higher
        /// level number than reads of the same code.
        /// </summary>
        protected override Int32 DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.MeterReader:
                    switch (pCode)
                    {
                        case "120":
                        case "121":
                        case "122":
                        case "123":
                            return 3;

                        case "128":
                        case "129":
                        case "130":
                        case "131":
                            return 3;

                        case "136":
                        case "137":
                        case "138":
                        case "139":
                            return 3;

                        case "530":
                        case "531":
                        case "532":
                        case "533":
                            return 3;

                        case "670":
                        case "671":
                        case "672":
                        case "673":
                            return 3;
                        case "681":
                        case "682":
                        case "683":
                        case "684":
                            return 3;
                        case "686":
                            return 3;
                        case "689":
                            return 3;

                    }
                    break;
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
        /// <summary>
        /// Accepts PMUCT_GENERIC under Central, Local and Address schemes. Any other set type, and
        /// any other scheme, is decided by the base class. Subclasses can override this again and
        /// reject GENERIC before this method is ever reached.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Central:
                case ENSchemeType.Local:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PMUCT_GENERIC:
                            return true;
                    }
                    break;
                case ENSchemeType.Address:
                    switch (pSetType)
                    {
                        case ENPMUSetType.PMUCT_GENERIC:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }
        /// <summary>
        /// Points the base class's relay source lookups at the inherited
        /// PostInputModuleSourceValues table.
        /// </summary>
        protected override Dictionary<ENRelaySource, byte> RelaySourceMapping
        {
            get
            {

                return PostInputModuleSourceValues;
            }
        }
    }
}
