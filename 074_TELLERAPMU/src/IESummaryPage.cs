using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IESummaryPage Interface

    // base class / interface for the SummaryPage
    public interface IESummaryPage
    {
        /// <summary>
        /// The same call is also declared on IESchemePageList.
        /// </summary>
        void SetSummaryPageInclusion();
    }  // End of IESummaryPage Interface

    #endregion IESummaryPage Interface

    #region IEVersionInfoPage Interface

    // base class / interface for the VersionInfoPage
    public interface IEVersionInfoPage
        : IEPage
        , IEPersisted
        , IEView
    {
        /// <summary>
        /// Both values are read-only strings.
        /// </summary>
        String FirmwareBuild { get; }
        String CEVersion { get; }
    }  // End of IEVersionInfoPage Interface

    #endregion IEVersionInfoPage Interface

}
