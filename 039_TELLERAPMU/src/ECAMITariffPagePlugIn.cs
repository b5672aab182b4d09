using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The AMI Tariff page: the tariff (seasons, day definitions, switching times, special days)
    /// and the energy-detail display sequences of an AMI configuration scheme. Its tables are the
    /// program's tariff tables.
    /// </summary>
    [ECPagePlugIn]
    internal class ECAMITariffPagePlugIn : ECAMITariffAndDisplayPagePlugInBase
    {
        public override IEPage GetPage(IEDBConnection pDB)
        {
            return new ECAMITariffPage(pDB, this);
        }

        public override void RegisterDBTables()
        {
        }

        public override string Name
        {
            get { return ELAMITariff.PageName; }
        }

        public override ENPageType PageType
        {
            get { return ENPageType.AMITariff; }
        }
    }
}
