/*
 * Holds the wrong password retry limit and lockout mode as two byte items, copied between a
 * WrongPasswordLockout record and memory. The constructor attaches one ECSetWrongPasswordLockout
 * over this group. InitialiseDataItems must run before any read or write because it creates both
 * items. On read the retry limit is forced into the range MIN_WRONG_PASSWORD_RETRY_LIMIT to
 * MAX_WRONG_PASSWORD_RETRY_LIMIT, while the lockout mode is loaded as stored. On write both values
 * are saved as they are.
 */
using System;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  // Page number    Data item             Type    Length  EC type
  // -----------    ---------             ----    ------  -------
  // 0x0000000B     Wrong password retry  FC      1       EPMUINT8
  //                limit
  // 0x0000000C     Wrong password        FC      1       EPMUINT8
  //                lockout mode
  
  public class ECGroupWrongPasswordLockout : ECPMUGroup
  {
    private IEPMUItem<byte> FWrongPasswordRetryLimit;
    private IEPMUItem<byte> FWrongPasswordLockoutMode;


    /// <summary>
    /// These are public so other code can bound the retry limit the same way. The read path clamps
    /// to 2..7 inclusive.
    /// </summary>
    public const byte MIN_WRONG_PASSWORD_RETRY_LIMIT = 2;
    public const byte MAX_WRONG_PASSWORD_RETRY_LIMIT = 7;

    /// <summary>
    /// The default equals the minimum, so it passes the clamp unchanged.
    /// </summary>
    private const byte DEF_WRONG_PASSWORD_RETRY_LIMIT = 2;
    private const byte DEF_WRONG_PASSWORD_LOCKOUT_MODE = 0;

    public ECGroupWrongPasswordLockout(IEDBConnection pDB, IEPage pPage)
      : base(pDB, EDGroupWrongPasswordLockout.TABLE_NAME, pPage)
    {
      Sets.Add(new ECSetWrongPasswordLockout(this));
    }

    protected override void InitialiseDataItems()
    {
      FWrongPasswordRetryLimit = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EptWrongPasswordRetryLimit, DEF_WRONG_PASSWORD_RETRY_LIMIT);
      DataItems.Add(FWrongPasswordRetryLimit);

      FWrongPasswordLockoutMode = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.EptWrongPasswordLockoutMode, DEF_WRONG_PASSWORD_LOCKOUT_MODE);
      DataItems.Add(FWrongPasswordLockoutMode);
    }

    protected override void DoReadDataRecord(IEDBResult pRecord)
    {
      byte wpRetryLimit = Mapping.GetValue<byte>(pRecord, EDGroupWrongPasswordLockout.WRONG_PASSWORD_RETRY_LIMIT, DEF_WRONG_PASSWORD_RETRY_LIMIT);
      
      // For example, a stored 0 becomes 2, a stored 9 becomes 7, and a stored 4 is kept.
      if (wpRetryLimit < MIN_WRONG_PASSWORD_RETRY_LIMIT)
        wpRetryLimit = MIN_WRONG_PASSWORD_RETRY_LIMIT;

      if (wpRetryLimit > MAX_WRONG_PASSWORD_RETRY_LIMIT)
        wpRetryLimit = MAX_WRONG_PASSWORD_RETRY_LIMIT;
    
      FWrongPasswordRetryLimit.Load(wpRetryLimit);
      // The lockout mode gets no range check.
      FWrongPasswordLockoutMode.Load(Mapping.GetValue<byte>(pRecord, EDGroupWrongPasswordLockout.WRONG_PASSWORD_LOCKOUT_MODE, DEF_WRONG_PASSWORD_LOCKOUT_MODE));
    }

    protected override void DoWriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDGroupWrongPasswordLockout.WRONG_PASSWORD_RETRY_LIMIT, FWrongPasswordRetryLimit.Value);
      Mapping.SetValue(pRecord, EDGroupWrongPasswordLockout.WRONG_PASSWORD_LOCKOUT_MODE, FWrongPasswordLockoutMode.Value);
    }
    
    public IEPMUItem<byte> WrongPasswordLockoutMode
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return FWrongPasswordLockoutMode; }
    }
    
    public IEPMUItem<byte> WrongPasswordRetryLimit
    {
     [System.Diagnostics.DebuggerStepThrough()]
      get { return FWrongPasswordRetryLimit; }
    }
  }
}
