/*
 * Extends IEPage for pages that read history, load profiles or instantaneous profiles. The
 * historical page sets how many billing and daily sets to read, with methods giving each maximum,
 * and whether to include events. Each profile page has a read mode, a day count with a read-only
 * maximum, a date range and a flag saying whether reading by date is possible.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using TELLERA.Base;
using TELLERA.Database;

namespace TELLERA.PMU
{
    public interface IEHistoricalPage : IEPage
    {
        ENHistoricalRead HistoricalRead { get; set; }
        UInt16 HistoricalBillingSets { get; set; }
        UInt16 HistoricalDailySets { get; set; }
        int GetMaximumHistoricalBillingSets();
        int GetMaximumHistoricalDailySets();

        bool HasHistoricalEvents { get; }
        bool IncludeHistoricalEvents { get; set; }
    }

    public interface IELoadProfilePage : IEPage
    {
        ENLoadProfileRead LoadProfileRead { get; set; }
        UInt16 LoadProfileMaximumDays { get; }
        UInt16 LoadProfileDays { get; set; }
        DateTime LoadProfileDateFrom { get; set; }
        DateTime LoadProfileDateTo { get; set; }
        bool CanReadLPByDate { get; }
    }

    public interface IEInstProfilePage : IEPage
    {
        ENInstProfileRead InstProfileRead { get; set; }
        UInt16 InstProfileMaximumDays { get;  }
        UInt16 InstProfileDays { get; set; }
        DateTime InstProfileDateFrom { get; set; }
        DateTime InstProfileDateTo { get; set; }
        bool CanReadInstByDate { get; }
    }

}
