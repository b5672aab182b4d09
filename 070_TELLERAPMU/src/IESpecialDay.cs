/*
 * Declares a special day with a byte day ID, a 32-bit index and a DLMS date, each also offered as
 * a PMU item, and numbered within a contract. The list is scoped by page and contract, finds a
 * special day from a month and day, deletes by index and counts valid entries.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESpecialDay : IEPersisted, IEView
    {
        Byte DayID { get; set; }
        UInt32 Index { get; set; }
        IEDLMSDate Date { get; set; }
        int ContractNumber { get; }
        int SpecialDayNumber { get; }
        IEPMUItem<UInt32> IndexItem { get; }
        IEPMUItem<IEDLMSDate> DateItem { get; }
        IEPMUItem<byte> DayIDItem { get; }
        void Copy(IESpecialDay pDayProfile);
        void Clear();
    }
 
    public interface IESpecialDayList : IEPersistedList<IESpecialDay>, IEViewList<IESpecialDay>
    {
        void GetForContract(int pPageID, int pContract);
        IESpecialDay GetSpecialDayForDate(int pMonth, int pDay);
        int ValidSpecialdaysCount { get; }
        void Delete(int pIndex);
    }
}
