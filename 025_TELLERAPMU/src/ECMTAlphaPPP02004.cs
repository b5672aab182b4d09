/*
 * Maps item types for another ECMTAlphaPPPBase model, for both the Flag and DSM comms methods.
 * Most items live in source "843" at first index × 863 plus the item's place within that stride. A
 * first index of 36 or more gets a zero-length None mapping instead of an address. Two items come
 * from a source named by a "PROC:" string. Unlisted items and other methods fall to the base
 * class, IsCompatible adds one accepted set type per scheme group, and CompatibleSignOns lists one
 * sign-on.
 */
#region Using directives

using System;


#endregion

namespace TELLERA.PMU
{
    class ECMTAlphaPPP02004 : ECMTAlphaPPPBase
    {
        public ECMTAlphaPPP02004()
            : base(new ECMDAlphaPPP02004 ())
        { }

        /// <summary>
        /// None of the "843" cases length-checks pIndices. Each reads pIndices[0]; the energy,
        /// recording and demand items also read pIndices[1], and the RateMd and HistAbs items read
        /// pIndices[2] too.
        /// </summary>
        protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
        {
            // Flag and DSM share one layout; any other method goes straight to the base.
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                switch (pItemType)
                {
                    case ENPMUItemType.RateEnergy:
                        {
                            // Offset = first index × 863 + second index × 8. For example, indices
                            // {2, 3} give 1726 + 24 = 1750 for an 8-byte big-endian BCD value.
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 8, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod));
                            }
                            // For an out-of-range first index, a zero-length mapping of type None
                            // is returned here instead of the base class's answer.
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.RateEnergy2:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Same stride as RateEnergy shifted by 10 × 8 = 80 bytes, so
                                // indices {1, 2} land at 863 + 16 + 80 = 959.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 8 + 10 * 8, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }
                    case ENPMUItemType.RateEnergy7:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Shifted by 336 instead; for example, {0, 1} gives 8 + 336 = 344.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 8 + 336, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.IReReRecording:
                        {
                            if (pIndices[0] < 36)
                            {
                                // The second index steps by 9 bytes from 368 while the value read
                                // is 8 bytes, so {0, 2} reads bytes 386 to 393.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 9 + 368, 8, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.DwellTimeReset:
                        {
                            if (pIndices[0] < 36)
                            {
                                // One unsigned byte at 376 + second index × 9. It uses the same
                                // 9-byte step as IReReRecording, so for a given index it lies 8
                                // bytes after that item's start.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 9 + 376, 1, ENMeterDataType.Unsigned, pMethod));

                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.RateMdIRe:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Demand entries use a 36-byte step for the second index and a
                                // 12-byte step for the third. Each entry holds a 4-byte float at
                                // +440, a flag byte at +444 and 7 BCD bytes at +445, which
                                // together fill the 12 bytes. For example, {0, 1, 2} puts the
                                // float at 36 + 24 + 440 = 500.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 440, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));

                        }

                    case ENPMUItemType.RateMdIReFr:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Sits right after the 4-byte float of the same entry.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 444, 1, ENMeterDataType.Unsigned, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.RateMdIReTiDa:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Takes the last 7 of the entry's 12 bytes.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 36 + pIndices[2] * 12 + 445, 7, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.HistAbsMaxDemand:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Historical entries use a 24-byte step for the second index and
                                // an 8-byte step for the third, with a byte at +728 and then 7 BCD
                                // bytes at +729. For example, {1, 0, 2} gives 863 + 16 + 728 =
                                // 1607 for the byte and 1608 for the date-time.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 728, 1, ENMeterDataType.Unsigned, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.HistAbsMaxDemandDateTime:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + pIndices[1] * 24 + pIndices[2] * 8 + 729, 7, ENMeterDataType.BCD, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.Rate6MaxMd:
                        {
                            if (pIndices[0] < 36)
                            {
                                // This and the items after it ignore the second index and use
                                // fixed places within the stride: 2 bytes at 848, floats at 850
                                // and 854, the shared bit byte at 858 and a float at 859.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 848, 2, ENMeterDataType.RawString, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.Rate6MaxMdDateTime:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 850, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.Rate6CumMdDateTime:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 854, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    // Single bits in byte at the 858 offset for index 0-7.
                    case ENPMUItemType.Hierarchy4P3POver:
                        {
                            if (pIndices[0] < 36)
                            {
                                // The eight hierarchy items read the same byte at 858, passing bit
                                // positions 0 to 7 in order as the fourth argument and width 1 as
                                // the fifth.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 0, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.Hierarchy3P2POver:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 1, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.Hierarchy2P1POver:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 2, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.Hierarchy1P0POver:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 3, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.HierarchyP0MBXP0Count:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 4, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.HierarchyP0MBX3Count:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 5, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.HierarchyDemandRollSequence:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 6, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.HierarchyCredit:
                        {
                            if (pIndices[0] < 36)
                            {
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 858, 1, 7, 1, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.HierarchyP0MRXP0Count2:
                        {
                            if (pIndices[0] < 36)
                            {
                                // Takes bytes 859 to 862, the last before the next first index's
                                // stride begins at 863.
                                return (EGMeterType.Factory.NewDataMapping("843", pIndices[0] * 863 + 859, 4, ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod));
                            }
                            return (EGMeterType.Factory.NewDataMapping("", 0, 0, ENMeterDataType.None, pMethod));
                        }

                    case ENPMUItemType.ImperialPulseMultiplier:
                        // These two items read bytes 0 and 1 of the "PROC:" source as unsigned
                        // read-write values and never look at pIndices.
                        return (EGMeterType.Factory.NewDataMapping("PROC:ReadA170002004HistoricalRegisters", 0, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod));
                    case ENPMUItemType.CtRatio:
                        return (EGMeterType.Factory.NewDataMapping("PROC:ReadA170002004HistoricalRegisters", 1, 1, ENMeterDataType.Unsigned, ENMappingAccess.ReadWrite, pMethod));
                }
            }

            // Reached for methods other than Flag and DSM and for unlisted items.
            return (base.DoGetDataMapping(pItemType, pIndices, pMethod));
        }

        /// <summary>
        /// Accepts VersionInfoFW when reading and VersionInfoFWandCE when configuring. Everything
        /// else, including VersionInfoFW under Configuration, gets the base class's answer.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    switch (pSetType)
                    {
                        case ENPMUSetType.VersionInfoFW:
                            return (true);
                    }
                break;
                case ENSchemeType.Configuration:
                    switch (pSetType)
                    {
                        case ENPMUSetType.VersionInfoFWandCE:
                            return (true);
                    }
                break;
            }
            return (base.IsCompatible(pSetType, pSchemeType));
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A fresh one-element array is built on each read; its third argument is "04",
                // where the other two model classes pass "*".
                return (new IESignOn[] { EGMeterType.Factory.NewSignOn("010", "020", "04") });
            }
        }
    }
}
