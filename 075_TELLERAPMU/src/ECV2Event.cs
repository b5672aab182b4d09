using System;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Holds the values of one imported event; unused fields keep their defaults.
  /// </summary>
  internal class ECV2Event : ECBase
  {
    public byte Source;
    public ushort Count;

    public ECV2Event()
    { }

    /// <summary>
    /// Writes every field, default values included, into the debug XML.
    /// </summary>
    protected override void AddDebugData(XmlNode pNode)
    {
      AddDebugData(pNode, "Timestamp", (object)Timestamp);
      AddDebugData(pNode, "End Timestamp", (object)EndTimestamp);
      AddDebugData(pNode, "Source", (object)Source);
      AddDebugData(pNode, "User Name", (object)UserName);
      AddDebugData(pNode, "Count", (object)Count);
    }
    
    /// <summary>
    /// Timestamps start at the scheme default so an unset value can be told apart from a real event
    /// time.
    /// </summary>
    public DateTime Timestamp = EGScheme.DefaultTimestamp;

    public DateTime EndTimestamp = EGScheme.DefaultTimestamp;

    public string UserName = "";
  }
}
