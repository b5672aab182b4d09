/*
 * Extends IEActionDate with a uint Minutes, a byte Hour and Minute, and three boolean option
 * flags, all readable and writable.
 */
#region Imports



#endregion Imports

namespace TELLERA.PMU
{
    public interface IE32BitActionDate : IEActionDate
    {
        #region Methods

        byte Hour { get; set; }
        byte Minute { get; set; }
        uint Minutes { get; set; }
        bool OptionFlag1 { get; set; }
        bool OptionFlag2 { get; set; }
        bool OptionFlag3 { get; set; }

        #endregion Methods
    }
}
