/*
 * Holds the demand period, its sub-interval count and an input-module status byte for one page,
 * and maps them to and from the "DemandPeriodA1700" table through one set, ECSetDemandPeriodA1700.
 * InitialiseDataItems creates the two items and adds them to DataItems. DoReadDataRecord reloads
 * them from a record and passes the constants as defaults. DoWriteDataRecord copies the same three
 * values back. Once the set is picked as best, a stored period of 255 is replaced by 30.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class ECGroupDemandPeriodA1700 : ECPMUGroup
  {

    private IEPMUItem<IEDemandPeriodA1700> FDemandPeriod;
    private IEPMUItem<byte> FInputModuleInstalledStatus;

    private const byte DEF_DEMAND_PERIOD = 30;
    private const byte DEF_DEMAND_PERIOD_SUBINTERVALS = 1;
    private const byte DEF_INPUT_MODULE_INSTALLED_STATUS = 0xC0;

    public ECGroupDemandPeriodA1700(IEDBConnection pDB, IEPage pPage)
      : base(pDB, "DemandPeriodA1700", pPage)
    {
      Sets.Add(new ECSetDemandPeriodA1700(this));
    }

    protected override void DoBestSetDetermined(IEMeterTypeList pMeterTypes)
    {
      // The replacement goes through the set's DemandPeriod setter, which marks the item dirty, so
      // the 30 is written back on the next save.
      if (BestSet is ECSetDemandPeriodA1700 && DemandPeriod.Value.DemandPeriod == 255)
      {
        (BestSet as ECSetDemandPeriodA1700).DemandPeriod = DEF_DEMAND_PERIOD;
      }
    }

    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      // A fresh demand-period object is loaded before its fields are set, so no field of the
      // previous record's object survives the read.
      FDemandPeriod.Load(EGMeterType.Factory.NewDemandPeriodA1700());
      FDemandPeriod.Value.DemandPeriod = Mapping.GetValue<byte>(pRecord, "DemandPeriod", DEF_DEMAND_PERIOD);
      FDemandPeriod.Value.NumberOfSubIntervals = Mapping.GetValue<byte>(pRecord, "DemandPeriodSubIntervals", DEF_DEMAND_PERIOD_SUBINTERVALS);
      FInputModuleInstalledStatus.Load(Mapping.GetValue<byte>(pRecord, "InputModuleInstalledStatus", DEF_INPUT_MODULE_INSTALLED_STATUS));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, "DemandPeriod", FDemandPeriod.Value.DemandPeriod);
      Mapping.SetValue(pRecord, "DemandPeriodSubIntervals", FDemandPeriod.Value.NumberOfSubIntervals);
      Mapping.SetValue(pRecord, "InputModuleInstalledStatus", FInputModuleInstalledStatus.Value);
    }

    protected override void InitialiseDataItems()
    {
      FDemandPeriod = EGScheme.Factory.NewDataItem<IEDemandPeriodA1700>(ENPMUItemType.idDemandPeriodA1700, EGMeterType.Factory.NewDemandPeriodA1700());
      DataItems.Add(FDemandPeriod);
      FInputModuleInstalledStatus = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.idInputModuleInstalledStatus, DEF_INPUT_MODULE_INSTALLED_STATUS);
      DataItems.Add(FInputModuleInstalledStatus);
    }

    public IEPMUItem<IEDemandPeriodA1700> DemandPeriod
    {
      get { return FDemandPeriod; }
    }

    public IEPMUItem<byte> InputModuleInstalledStatus
    {
      get { return FInputModuleInstalledStatus; }
    }
  }
}
