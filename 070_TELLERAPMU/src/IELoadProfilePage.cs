/*
 * A page with a read-only load profile name and a read selection, a settable day count with a
 * read-only maximum, a from and to date range, and a flag saying whether reading by date is
 * possible.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IELoadProfilePage : IEPage
    {
        // X16362448
        string LoadProfileName { get; }
        ENLoadProfileRead LoadProfileRead { get; set; }
        ushort LoadProfileMaximumDays { get; }
        ushort LoadProfileDays { get; set; }
        DateTime LoadProfileDateFrom { get; set; }
        DateTime LoadProfileDateTo { get; set; }
        bool CanReadLoadProfileByDate { get; }
    }
}
