/*
 * Looks up read and write block structures and password levels for a meter code and comms method
 * through protected hooks that subclasses override. The public methods turn the hooks' sentinels,
 * null for block structures and -2 for password levels, into an exception naming the code, meter
 * type and method. The default hooks return these sentinels, so a subclass recognises only the
 * codes its overrides handle.
 */
using System;

namespace TELLERA.PMU
{
  public abstract class ECFLAGDeviceDefinition : ECDeviceDefinition, IEFLAGDeviceDefinition
  {
    public int[] GetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false)
    {
      int[] result = DoGetReadBlockStructure(pCode, pMethod, pIs543andLivelink);
      if(result == null)
      {
        throw new Exception(String.Format(ELCommsCommon.IdentNotRecognisedError, pCode, GetMeterType().ToString(), pMethod.ToString()));
      }
      else
      {
        return result;
      }
    }

    public int GetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
    {
      int result = DoGetReadPasswordLevel(pCode, pMethod);
      // Only -2 counts as unrecognised; any other value, negative ones included, is returned
      // unchanged.
      if(result == -2)
      {
        throw new Exception(String.Format(ELCommsCommon.IdentNotRecognisedError, pCode, GetMeterType().ToString(), pMethod.ToString()));
      }
      else
      {
        return result;
      }
    }

    public int[] GetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
    {
      int[] result = DoGetWriteBlockStructure(pCode, pMethod);
      if(result == null)
      {
        throw new Exception(String.Format(ELCommsCommon.IdentNotRecognisedError, pCode, GetMeterType().ToString(), pMethod.ToString()));
      }
      else
      {
        return result;
      }
    }

    public int GetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
    {
      int result = DoGetWritePasswordLevel(pCode, pMethod);
      if(result == -2)
      {
        throw new Exception(String.Format(ELCommsCommon.IdentNotRecognisedError, pCode, GetMeterType().ToString(), pMethod.ToString()));
      }
      else
      {
        return result;
      }
    }

    public virtual byte DisplayTerminator
    {
      // Subclasses may override this default of 0xFF.
      get { return 0xFF; }
    }

    protected virtual int[] DoGetReadBlockStructure(string pCode, ENCommsMethod pMethod, bool pIs543andLivelink = false)
    {
      return null;
    }

    protected virtual int DoGetReadPasswordLevel(string pCode, ENCommsMethod pMethod)
    {
      return -2;
    }

    protected virtual int[] DoGetWriteBlockStructure(string pCode, ENCommsMethod pMethod)
    {
      return null;
    }

    protected virtual int DoGetWritePasswordLevel(string pCode, ENCommsMethod pMethod)
    {
      return -2;
    }
  }
}
