/*
 * Keeps one byte, the optical port enable/disable value, in step between a database record and an
 * in-memory data item. The constructor attaches one ECSetOpticalPortEnableDisable, which reads and
 * writes the same item through the OpticalPortEnableDisable property. InitialiseDataItems must
 * create the item before DoReadDataRecord or DoWriteDataRecord use it. The read passes
 * DEF_OPTICAL_PORT_ENABLE as the fallback for the column.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  // Page number    Data item                                 Type    Length  EC type
  // -----------    ---------                                 ----    ------  -------
  // 0x00000008     Optical port enable/disable               FC      1       EPMUINT8    
  public class ECGroupOpticalPortEnableDisable : ECPMUGroup
  {
    private IEPMUItem<byte> FOpticalPortEnableDisable;

    // Data item values
    private const byte DEF_OPTICAL_PORT_ENABLE = 0;

    public ECGroupOpticalPortEnableDisable(IEDBConnection pDB, IEPage pPage)
      : base(pDB, EDGroupOpticalPortEnableDisable.TABLE_NAME, pPage)
    {
      Sets.Add(new ECSetOpticalPortEnableDisable(this));
    }

    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      FOpticalPortEnableDisable.Load(Mapping.GetValue<byte>(pRecord, EDGroupOpticalPortEnableDisable.OPTICAL_PORT_ENABLE_DISABLE, DEF_OPTICAL_PORT_ENABLE));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDGroupOpticalPortEnableDisable.OPTICAL_PORT_ENABLE_DISABLE, FOpticalPortEnableDisable.Value);
    }

    protected override void InitialiseDataItems()
    {
      // The default 0 is the value the companion set reports as true.
      FOpticalPortEnableDisable = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EptOpticalPortEnableDisable, DEF_OPTICAL_PORT_ENABLE);
      DataItems.Add(FOpticalPortEnableDisable);
    }

    public IEPMUItem<byte> OpticalPortEnableDisable
    {
      [System.Diagnostics.DebuggerStepThrough()]
        get { return FOpticalPortEnableDisable; }
    }
  }
}
