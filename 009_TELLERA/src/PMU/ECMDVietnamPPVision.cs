/*
 * Gives one Vietnam meter variant its own tables of block sizes and password levels, keyed by
 * comms method and a code string. Unlike the other Vietnam classes, it derives from ECMDAlphaPPAll
 * rather than ECMDVietnamVisionBase, so its 663 and 726 entries are declared here instead of
 * inherited. Each override uses an outer switch on the method and an inner switch on the code. A
 * matched case returns a new array or a level, and an unmatched one breaks out to the base
 * implementation. The read and write tables overlap but differ: some codes have only a read
 * layout, and DSM covers fewer codes than Flag.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Name and GetMeterType identify this variant; the protected overrides below are the only
    /// behaviour it adds.
    /// </summary>
    public class ECMDVietnamPPVision : ECMDAlphaPPAll
    {
        #region Public Methods

        public override string Name { get { return ERMDAlpha.MeterNameVietnamPlusPlusVision; } }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.VietnamPlusPlusVision;
        }
        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Flag covers 543, 544, 548, 663 and 726, while DSM covers only 543 and 544. Any other
        /// method or code reaches the base call, with pCustomDefinition replaced by false.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        // The sizes repeat as eleven 64s followed by a 39. This is a longer run
                        // than the nine-64 pattern that ECMDVietnam36HistoricalVision uses for the
                        // same code.
                        case "543":
                            return new int[]
                            {
                                64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39
                            };

                        // The sizes alternate between 64 and 2, identical to the 544 list in the
                        // write table.
                        case "544":
                            return new int[]
                            {
                                64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2
                            };

                        // The sizes come in triples of 54, 0, 0, so zero sizes are part of the
                        // layout as returned. There is no matching write layout, so writing 548
                        // falls through to ECMDAlphaPPAll.
                        case "548":
                            return new int[]
                            {
                                54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0, 54, 0, 0
                            };

                        // These match the layouts in ECMDVietnam36RateBase (663) and
                        // ECMDVietnamVisionBase (726). They are repeated here because this class
                        // does not inherit from either.
                        case "663":
                            return new int[] { 64, 8 };

                        case "726":
                            return new int[] { 18 };
                    }
                    // Reached when the code matched no Flag case; control continues to the base
                    // call below.
                    break;

                case ENCommsMethod.DSM:
                    switch (pCode)
                    {
                        // Under DSM the sizes run as 256, 256, 231 triples, larger than the Flag
                        // sizes for the same code.
                        case "543":
                            return new int[]
                            {
                                256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231
                            };

                        // DSM 544 is all 66s and, like Flag 548, exists on the read side only.
                        case "544":
                            return new int[]
                            {
                                66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66, 66
                            };
                    }
                    break;
            }
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        /// <summary>
        /// Reading code 726 needs level 1 under either Flag or DSM. Every other request keeps the
        /// ECMDAlphaPPAll level.
        /// </summary>
        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                if (pCode == "726")
                { return 1; }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        /// <summary>
        /// Write-side tables: the Flag cases repeat the read lists for 543, 544, 663 and 726, and
        /// the DSM case repeats only 543. Each case allocates a new array, so callers may modify
        /// the result.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            switch (pMethod)
            {
                case ENCommsMethod.Flag:
                    switch (pCode)
                    {
                        case "543":
                            return new int[]
                            {
                                64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39
                            };

                        case "544":
                            return new int[]
                            {
                                64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2
                            };

                        case "663":
                            return new int[] { 64, 8 };

                        case "726":
                            return new int[] { 18 };
                    }
                    // Unmatched Flag codes, including 548, leave the switch here and use the base
                    // table.
                    break;

                // DSM 544 is not listed on this side, so its write layout is whatever
                // ECMDAlphaPPAll returns.
                case ENCommsMethod.DSM:
                    switch (pCode)
                    {
                        case "543":
                            return new int[]
                            {
                                256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231, 256, 256, 231
                            };
                    }
                    break;
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Writing 726 needs level 3, but only under Flag. This differs from the read side, where
        /// DSM also gets the override. Example: ("726", Flag) gives 3, while ("726", DSM) goes to
        /// base.DoGetWritePasswordLevel.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                if (pCode == "726")
                { return 3; }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        #endregion Protected Methods
    }
}
