/*
 * Extends IEActionDate with a ushort Days and a byte Hour, both settable.
 */
#region Imports

#endregion Imports

namespace TELLERA.PMU
{
    public interface IE16BitActionDate : IEActionDate
    {
        #region Properties

        ushort Days { get; set; }
        byte Hour { get; set; }

        #endregion Properties
    }
}
