/*
 * Supplies the block-size and password-level tables for one meter variant under the Flag and DSM
 * comms methods, on top of ECMDAlphaPPPBase. Each Do… override first checks the method and then
 * the string code. A matched pair returns a fixed array or level, and any other pair is handed to
 * the base override, so the lookup chains from here to ECMDAlphaPPPBase and on to ECMDAlphaPPAll.
 * The two codes added here follow the same layout rules as the base class's 543 tables, and that
 * class can be used as the reference for them. GetMeterType and Name tie this table set to its own
 * enum value and name constant.
 */
namespace TELLERA.PMU
{
    public class ECMDAlphaPPP02004 : ECMDAlphaPPPBase
    {
        public override ENMeterType GetMeterType() { return ENMeterType.AlphaPlusPlusPlus02004; }

        public override string Name
        {
            get
            {
                return ERMDAlpha.MeterNameAlphaPlusPlusPlus02004;
            }
        }

        /// <summary>
        /// Block sizes for one read, per comms method. Codes not matched here fall through to the
        /// base class with pCustomDefinition passed on.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            // For code 843 the two methods split the data differently but keep the same per-group
            // total. Flag repeats thirteen 64s and one 31 (13×64+31 = 863), and DSM repeats 256,
            // 256, 256 and 95 (3×256+95 = 863).
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "PROC:ReadA170002004HistoricalRegisters":
                        // The procedure code reads as a single block of size 2 under both methods.
                        // Its write entry at 66 is a single block of size 0.
                        return new int[] { 2 };
                    case "843":
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31 };
                }
            }
            else if (pMethod == ENCommsMethod.DSM)
            {
                // DSM defines only these two codes here. Every other DSM code, and any method
                // other than Flag or DSM, goes to the base override.
                switch (pCode)
                {
                    case "PROC:ReadA170002004HistoricalRegisters":
                        return new int[] { 2 };
                    case "843":
                        return new int[] { 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95, 256, 256, 256, 95 };
                }
            }
            // pCustomDefinition is passed on unchanged, so a custom-definition request for a base
            // code such as 543 still reaches the base class's shortened table.
            return base.DoGetReadBlockStructure(pCode, pMethod, pCustomDefinition);
        }

        protected override int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Both methods share one read level here: both codes need level 1. Any other code or
            // method goes to the base class.
            if (pMethod == ENCommsMethod.Flag || pMethod == ENCommsMethod.DSM)
            {
                switch (pCode)
                {
                    case "PROC:ReadA170002004HistoricalRegisters":
                    case "843":
                        return 1;
                }
            }
            return base.DoGetReadPasswordLevel(pCode, pMethod);
        }

        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            // Write layouts exist only for Flag. A DSM write of either code falls through to the
            // base class.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "PROC:ReadA170002004HistoricalRegisters":
                        return new int[] { 0 };
                    case "843":
                        // This repeats the Flag read layout for 843 at 29. If only one of the two
                        // is edited, reads and writes of the same code get different block
                        // boundaries.
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 64, 31 };
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            // Write levels are defined for Flag only, and the two codes get different values. DSM
            // requests and unmatched codes take the base class's level.
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "PROC:ReadA170002004HistoricalRegisters":
                        return -1;
                    case "843":
                        return 99;
                }
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }
    }
}
