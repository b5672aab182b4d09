using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1120 tariff and display group table, in the layout the page's schema steps build.
    /// </summary>
    public class EDGroupA1120TariffAndDisplay : EDGroupA1120TariffAndDisplayBase
    {
        public const string TABLE_NAME = "A1120TariffAndDisplay";

        public EDGroupA1120TariffAndDisplay()
            : base(TABLE_NAME, 1, ENDBTableState.Created)
        {
        }
    }
}
