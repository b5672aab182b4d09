/*
 * Holds a procedure's name, signed number and access mode, fixed at construction, with CanProcess
 * derived from the mode.
 */
namespace TELLERA.PMU
{
  internal class ECDLMSProcedure : IEDLMSProcedure
  {
    private readonly sbyte FNumber;
    private readonly ENProcedureAccessMode FAccessMode;
    private readonly string FName = "";
    public ECDLMSProcedure(string pName, sbyte pNumber, ENProcedureAccessMode pAccessMode)
    {
      FName = pName;
      FNumber = pNumber;
      FAccessMode = pAccessMode;
    }
    public string Name
    {
      get
      {
        return FName;
      }
    }
    public sbyte Number
    {
      get
      {
        return FNumber;
      }
    }
    public ENProcedureAccessMode AccessMode
    {
      get
      {
        return FAccessMode;
      }
    }
    public bool CanProcess
    {
      get
      {
        // Every access mode other than Unavailable allows processing.
        return FAccessMode != ENProcedureAccessMode.Unavailable;
      }
    }
  }
}
