/*
 * Base for the Vietnam meter classes that adds handling for code 726 on top of ECMDAlpha: a single
 * block of size 18 under Flag, plus fixed password levels.
 */
namespace TELLERA.PMU
{
    public abstract class ECMDVietnamVisionBase : ECMDAlpha
    {
        #region Protected Methods

        /// <summary>
        /// Unlike its subclasses, this override forwards the caller's pCustomDefinition unchanged
        /// to ECMDAlpha.
        /// </summary>
        protected override int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pCustomDefinition = false)
        {
            if (pMethod == ENCommsMethod.Flag && pCode == "726")
            {
                return new int[] { 18 };
            }
            return base.DoGetReadBlockStructure(pCode, pMethod, pCustomDefinition);
        }

        /// <summary>
        /// Reading 726 needs level 1 under Flag or DSM, but the block layout above applies to Flag
        /// only. A DSM read of 726 therefore uses ECMDAlpha's layout with level 1.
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

        protected override int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag && pCode == "726")
            {
                return new int[] { 18 };
            }
            return base.DoGetWriteBlockStructure(pCode, pMethod);
        }

        /// <summary>
        /// Writing 726 needs level 3, under Flag only.
        /// </summary>
        protected override int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
        {
            if (pMethod == ENCommsMethod.Flag && pCode == "726")
            {
                return 3;
            }
            return base.DoGetWritePasswordLevel(pCode, pMethod);
        }

        #endregion Protected Methods
    }
}
