/*
 * Declares the read-only contract for one A1140 daily TOU register record, with a one-byte source,
 * an index and a daily billing set index. It also declares a list of such records that adds
 * GetForPage by integer page ID.
 */
using System;

#region Added for Smart Energy Management project
using TELLERA.AppFwk;
#endregion // Added for Smart Energy Management project


namespace TELLERA.PMU
{
    #region Interface IEDailyTOURegisterA1140

    #region IEDailyTOURegisterA1140
    /// <summary>
    /// Description of IEDailyTOURegisterA1140.
    /// </summary>
    public interface IEDailyTOURegisterA1140 : IEPersisted, IEView
    {
        /// <summary>
        /// The plain register is a double, while RegisterItem wraps a UInt64. Source keeps the same
        /// byte type in both forms.
        /// </summary>
        double Register { get; }
        byte Source { get; }
        int Index { get; }
        int DailyBillingSetIndex { get; }
        IEPMUItem<UInt64> RegisterItem { get; }
        IEPMUItem<byte> SourceItem { get; }
    }
    #endregion // IEDailyTOURegisterA1140

    #region IEDailyTOURegisterA1140List
    /// <summary>
    /// Description of IEDailyTOURegisterA1140List.
    /// </summary>
    public interface IEDailyTOURegisterA1140List : IEPersistedList<IEDailyTOURegisterA1140>, IEViewList<IEDailyTOURegisterA1140>
    {
        void GetForPage(int pPageID);
    }
    #endregion // IEDailyTOURegisterA1140List

    #endregion // Interface IEDailyTOURegisterA1140
}
