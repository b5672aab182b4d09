/*
 * Supplies fixed block-size tables for one Vietnam meter variant, layered over
 * ECMDVietnamVisionBase through the abstract ECMDVietnam36RateBase. Each Do-override checks the
 * comms method and a code string. For a code it knows, it returns a newly allocated int array; for
 * any other, it passes the same code and method to the next class up. A lookup therefore walks
 * ECMDVietnam36HistoricalVision, then ECMDVietnam36RateBase, then ECMDVietnamVisionBase, then
 * ECMDAlpha, and stops at the first class that matches. These overrides keep no state between
 * calls.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Reports the Vietnam36 historical meter. It redefines the Flag layouts for codes 543, 544 and
    /// 548, and takes the 663 and 726 layouts and the password levels from its base classes.
    /// </summary>
    public class ECMDVietnam36HistoricalVision : ECMDVietnam36RateBase
    {
        #region Public Methods

        public override string Name { get { return ERMDAlpha.MeterNameVietnam36HistoricalVision; } }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.Vietnam36HistoricalVision;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Only Flag requests are intercepted, so a DSM request for any code goes straight to the
        /// base chain. The caller's pCustomDefinition is not forwarded: the base always receives
        /// false.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    // The sizes repeat as nine 64s followed by one 39.
                    case "543":
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39 };

                    // The sizes alternate between 64 and 2. The write override returns the same
                    // 543 and 544 lists.
                    case "544":
                        return new int[] { 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2 };

                    // Code 548 has a read layout only, so a write request for 548 falls through to
                    // the base chain.
                    case "548":
                        return new int[] { 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38, 38 };
                }
            }
            // Example: ("663", Flag) matches no case here and resolves in ECMDVietnam36RateBase to
            // { 64, 8 }. ("726", Flag) also passes that class and resolves in
            // ECMDVietnamVisionBase to { 18 }.
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        /// <summary>
        /// Mirrors the read override for 543 and 544 under Flag. It returns a new array on every
        /// call, so a caller that edits the result cannot alter later lookups.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag)
            {
                switch (pCode)
                {
                    case "543":
                        return new int[] { 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39, 64, 64, 64, 64, 64, 64, 64, 64, 64, 39 };

                    case "544":
                        return new int[] { 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2, 64, 2 };
                }
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        #endregion Protected Methods
    }

    /// <summary>
    /// Abstract middle layer that adds one Flag layout on top of ECMDVietnamVisionBase: code 663 as
    /// two blocks of 64 and 8, 72 in total. Subclasses fall back to this class for that code.
    /// </summary>
    public abstract class ECMDVietnam36RateBase : ECMDVietnamVisionBase
    {
        #region Protected Methods

        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            // Matches only the exact pair of Flag and "663". Every other request is delegated with
            // pCustomDefinition forced to false.
            if (pMethod == ENCommsMethod.Flag && pCode == "663")
            {
                return new int[] { 64, 8 };
            }
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        /// <summary>
        /// Write counterpart of the read override above, returning the same { 64, 8 } layout for
        /// Flag 663.
        /// </summary>
        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag && pCode == "663")
            {
                return new int[] { 64, 8 };
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        #endregion Protected Methods
    }
}
