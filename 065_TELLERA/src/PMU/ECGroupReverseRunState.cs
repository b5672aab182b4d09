/*
 * Holds the reverse run state as one byte item and copies it between a ReverseRunState table
 * record and memory. The constructor attaches one ECSetReverseRunState, which shows the byte as a
 * bool. InitialiseDataItems has to create the item before either record method touches it.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  // Page number    Data item             Type    Length  EC type
  // -----------    ---------             ----    ------  -------
  // 0x00000009     Reverse run state     LUI     1       EPMUINT8
  // 0x0000000A     Reverse run threshold FC      4       EPMUFLT32 - not implemented
  public class ECGroupReverseRunState : ECPMUGroup
  {
    private IEPMUItem<byte> FReverseRunState;

    // Data item values
    private const byte DEF_REVERSE_RUN_STATE = 1; // Disable
    
    public ECGroupReverseRunState(IEDBConnection pDB, IEPage pPage)
      : base(pDB, EDGroupReverseRunState.TABLE_NAME, pPage)
    {
      Sets.Add(new ECSetReverseRunState(this));
    }

    protected override void InitialiseDataItems()
    {
      // The default 1 matches DETECTION_DISABLED in ECSetReverseRunState, so a new group reads as
      // not enabled.
      FReverseRunState = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EptReverseRunState, DEF_REVERSE_RUN_STATE);
      DataItems.Add(FReverseRunState);
    }

    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      // The stored byte is loaded unchanged. The set treats 0 as enabled and any other value as
      // disabled.
      FReverseRunState.Load(Mapping.GetValue<byte>(pRecord, EDGroupReverseRunState.REVERSE_RUN_STATE, DEF_REVERSE_RUN_STATE));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDGroupReverseRunState.REVERSE_RUN_STATE, FReverseRunState.Value);
    }

    public IEPMUItem<byte> ReverseRunState
    {
      [System.Diagnostics.DebuggerStepThrough()]
        get { return FReverseRunState; }
    }
  }
}
