/*
 * Adds one settable flag to the A1120 tariff and display contract; IESetPolyphaseTariffBase
 * already arrives through IESetA1120TariffAndDisplayBase, so its members are implemented only
 * once.
 */
namespace TELLERA.PMU
{
    public interface IESetA112002TariffAndDisplayBase : IESetA1120TariffAndDisplayBase,
                                                        IESetPolyphaseTariffBase
    {
        bool FormatCMDLikeDemand { get; set; }
   }
}
