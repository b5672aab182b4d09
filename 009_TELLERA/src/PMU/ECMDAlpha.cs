using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base of the Alpha and Vietnam definitions. Packets go in block mode (Flag) or chunk mode
    /// (DSM); codes a subclass does not list fall to ECFLAGDeviceDefinition.
    /// </summary>
    public abstract class ECMDAlpha : ECFLAGDeviceDefinition
    {
        #region Public Properties

        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                return new List<ENCommsMethod> { ENCommsMethod.Flag, ENCommsMethod.DSM };
            }
        }

        #endregion
    }
}
