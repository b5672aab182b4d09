/*
 * Defines a Vietnam meter whose Flag code 663 is one block of size 48 for both read and write. It
 * also defines a second variant that differs only in name and meter type.
 */
namespace TELLERA.PMU
{
    public class ECMDVietnamVision : ECMDVietnamVisionBase
    {
        #region Public Methods

        public override string Name { get { return ERMDAlpha.MeterNameVietnamVision; } }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.VietnamVision;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Only Flag 663 is replaced here. Code 726 and the password levels come from
        /// ECMDVietnamVisionBase, and pCustomDefinition is passed on as false.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            if (pMethod == ENCommsMethod.Flag && pCode == "663")
            {
                return new int[] { 48 };
            }
            return base.DoGetReadBlockStructure(pCode, pMethod, false);
        }

        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag && pCode == "663")
            {
                return new int[] { 48 };
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        #endregion Protected Methods
    }

    /// <summary>
    /// Inherits every layout and password level from ECMDVietnamVision, including the single 48
    /// block for 663.
    /// </summary>
    public class ECMDVietnamVisionCTVTBug : ECMDVietnamVision
    {
        #region Public Methods

        public override string Name { get { return ERMDAlpha.MeterNameVietnamVisionCTVTBug; } }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.VietnamVisionCTVTBug;
        }

        #endregion Public Methods
    }
}
