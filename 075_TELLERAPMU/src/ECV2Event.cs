/*
 * Holds one event's timestamp, end timestamp, source, user name and count as public fields. Its
 * debug output writes all five as named entries into an XML node.
 */
using System;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECV2Event : ECBase
  {
    public byte Source;
    public ushort Count;

    public ECV2Event()
    { }

    protected override void AddDebugData(XmlNode pNode)
    {
      AddDebugData(pNode, "Timestamp", Timestamp);
      AddDebugData(pNode, "End Timestamp", EndTimestamp);
      AddDebugData(pNode, "Source", Source);
      AddDebugData(pNode, "User Name", UserName);
      AddDebugData(pNode, "Count", Count);
    }
    
    public DateTime Timestamp = EGScheme.DefaultTimestamp;

    public DateTime EndTimestamp = EGScheme.DefaultTimestamp;

    public string UserName = "";
  }
}
