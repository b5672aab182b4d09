/*
 * A page with an ENInstProfileRead selection, a settable day count with a read-only maximum, a
 * from and to date range, and a read-only flag saying whether reading by date is possible.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEInstProfilePage : IEPage
    {
        ENInstProfileRead InstProfileRead { get; set; }
        ushort InstProfileMaximumDays { get; }
        ushort InstProfileDays { get; set; }
        DateTime InstProfileDateFrom { get; set; }
        DateTime InstProfileDateTo { get; set; }
        bool CanReadInstByDate { get; }
    }
}
