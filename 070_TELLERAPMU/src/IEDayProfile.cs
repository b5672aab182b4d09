/*
 * A persisted day profile with a ushort ID (also given as an IEPMUItem), a name, switching points,
 * and contract and day numbers. It can copy another profile, clear itself and update its switching
 * points. Its list loads by page and contract, deletes by index, counts valid profiles and creates
 * a day from a name and an initial ID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDayProfile
        : IEPersisted   // X10120320
        , IEView
    {
        ushort DayID { get; set; }
        string Name { get; set; }
        IESwitchingPointList SwitchingPoints { get; }

        int ContractNumber { get; }
        int DayNumber { get; }
        IEPMUItem<ushort> DayIDItem { get; }

        void Copy(IEDayProfile pDayProfile);    // FTR3511
        void Clear();
        void UpdateSwitchingPoints();
    }

    public interface IEDayProfileList
        : IEPersistedList<IEDayProfile>
        , IEViewList<IEDayProfile>
    {
        void GetForContract(int pPageID, int pContract); // X10120320
        void Delete(int pIndex);
        int ValidDayProfilesCount { get; }  // R7406
        IEDayProfile NewDay(string pDayName, ushort pInitialDayIDValue);
    }
}
