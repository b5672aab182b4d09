/*
 * Holds one DLMS model item, set once at construction and never replaced, and returns it through
 * Data; the debug dump adds that same item under the name Data, so both views show one object.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECDLMSBuffer.
  /// </summary>
  internal class ECDLMSBuffer : ECBase, IEDLMSBuffer
  {
    #region data members
    private readonly IEDLMSModelItem FData;
    #endregion
    #region constructors
    public ECDLMSBuffer(IEDLMSModelItem pData)
    {
      FData = pData;
    }
    #endregion
    #region methods
    protected override void AddDebugData(System.Xml.XmlNode pNode)
    {
      AddDebugData(pNode, "Data", FData);
    }
    #endregion
    #region properties
    public IEDLMSModelItem Data
    {
      get
      {
        return FData;
      }
    }
    #endregion
  }
}
