/*
 * Declares a schema version constant, the contracts for a single load-profile record and for a
 * list of them that can be filled for one page, and three enums that map channel names to numeric
 * codes. Codes 0x00 to 0x05 name the same channels in all three enums, but higher codes differ:
 * 0x0E is Importvarh in ENChannelsAMI, Input4 in ENChannelsA1700 and CD1 in ENChannelsA1140.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal static class EGSchemeManagerVersion
    {
        public const uint VERSION = 51;
    }

    public interface IELoadProfileData : IEPersisted, IEView
    {
        string LoadProfileData { get; }
        int Index { get; }

        IEPMUItem<string> LoadProfileDataItem { get; }
    }

    public interface IELoadProfileDataList : IEPersistedList<IELoadProfileData>, IEViewList<IELoadProfileData>
    {
        void GetForPage(int pPageID);

        string LoadProfileData { get; }
    }

    internal enum ENChannelsAMI
    {
        ImportW = 0x00,
        ExportW = 0x01,

        Q1 = 0x02,
        Q2 = 0x03,
        Q3 = 0x04,
        Q4 = 0x05,
        VA1 = 0x06,
        /// <summary>
        /// No member here uses codes 0x07 to 0x0D.
        /// </summary>
        Importvarh = 0x0e,
        Exportvarh = 0x0f
    }

    internal enum ENChannelsA1700
    {
        ImportW = 0x00,
        ExportW = 0x01,

        Q1 = 0x02,
        Q2 = 0x03,
        Q3 = 0x04,
        Q4 = 0x05,
        TotalVA = 0x06,
        /// <summary>
        /// No member here uses code 0x07.
        /// </summary>
        CD1 = 0x08,
        CD2  = 0x09,
        CD3  = 0x0A,
        Input1 = 0x0B,
        Input2 = 0x0c,
        Input3 = 0x0d,
        Input4 = 0x0e
    }

    internal enum ENChannelsA1140
    {
        ImportW = 0x00,
        ExportW = 0x01,

        Q1 = 0x02,
        Q2 = 0x03,
        Q3 = 0x04,
        Q4 = 0x05,

        VA1 = 0x06,
        VA2 = 0x07,

        ImportWPhaseA = 0x08,
        ImportWPhaseB = 0x09,
        ImportWPhaseC = 0x0a,

        ExportWPhaseA = 0x0b,
        ExportWPhaseB = 0x0c,
        ExportWPhaseC = 0x0d,

        CD1 = 0x0E,
        CD2 = 0x0F
    }
}
