/*
 * Pairs a display name with the access selector byte used for selective access; both values are
 * fixed at construction.
 */
namespace TELLERA.PMU
{
  internal class ECDLMSSelectiveAccess : IEDLMSSelectiveAccess
  {
    private readonly byte FAccessSelector;
    private readonly string FName = "";
    public ECDLMSSelectiveAccess(string pName, byte pAccessSelector)
    {
      FName = pName;
      FAccessSelector = pAccessSelector;
    }
    public string Name
    {
      get
      {
        return FName;
      }
    }
    public byte AccessSelector
    {
      get
      {
        return FAccessSelector;
      }
    }
  }
}
