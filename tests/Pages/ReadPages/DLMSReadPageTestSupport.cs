/*
 * Supplies a test DLMS meter for the read page tests. Map ties a PMU item type to a COSEM logical
 * name and a DLMS data type. The meter type then answers data mapping requests for that item with
 * an ECOBISTestMapping to attribute 2 of the object, and its definition answers attribute model
 * requests for the same object with a model of that type. A set type is compatible only once it is
 * added to SetTypes. EDLMSResults writes the matching .ssrf file, one normal get request and
 * response per value, for a test to import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.Tests.Pages.ReadPages
{
  /// <summary>
  /// Where an item sits in a DLMS meter: the attribute of a COSEM object by its logical name.
  /// </summary>
  internal class ECOBISTestMapping : IEPMUMapping
  {
    /// <summary>
    /// The mapping holds only the object's logical name, the attribute and the comms method. Every
    /// other property returns a fixed value.
    /// </summary>
    public ECOBISTestMapping(string pCode, sbyte pAttribute, ENCommsMethod pMethod)
    {
      Code = pCode;
      Attribute = pAttribute;
      Method = pMethod;
    }

    /// <summary>
    /// Converting meter data, values or masks through this mapping throws NotSupportedException.
    /// </summary>
    public object ConvertFromMeterData(IEMeterType pMeterType, string pData) { throw new NotSupportedException(); }
    public string ConvertToMeterData(object pValue, IEMeterType pMeterType, string pCurrentData) { throw new NotSupportedException(); }
    public string ConvertToMeterMask(string pCurrentMask) { throw new NotSupportedException(); }
    /// <summary>
    /// The data type, read-only access and big-endian byte order are the same for every mapping of
    /// this class.
    /// </summary>
    public ENMeterDataType DataType { get { return ENMeterDataType.COSEMAttribute; } }
    public ENMappingAccess Access { get { return ENMappingAccess.ReadOnly; } }
    public ENByteOrder ByteOrder { get { return ENByteOrder.BigEndian; } }
    public string Code { get; private set; }
    public ushort DataIndex { get { return 0; } }
    public ENMappingType MappingType { get { return ENMappingType.MeterData; } }
    public sbyte Attribute { get; private set; }
    public int MeterDataSize { get { return 0; } }
    public int Offset { get { return 0; } }
    public ENCommsMethod Method { get; private set; }
    public ushort SNReference { get { return 0; } }
    public int Size { get { return 0; } }
    public XmlDocument DebugData { get { return new XmlDocument(); } }
    /// <summary>
    /// The debug text is the object's logical name, which helps tell mappings apart.
    /// </summary>
    public string DebugText { get { return Code; } }
  }

  /// <summary>
  /// A DLMS meter of the family under test, on the AM100 definition: the COSEM objects the page
  /// items are read from, with the form of their values.
  /// </summary>
  internal class ECReadPagesTestDLMSDefinition : ECMDAM10001
  {
    /// <summary>
    /// The DLMS data type of each mapped object, keyed by logical name, filled by Map on the meter
    /// type.
    /// </summary>
    public readonly Dictionary<string, ENDLMSDataType> Objects = new Dictionary<string, ENDLMSDataType>();

    public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement)
    {
      ENDLMSDataType lType;
      // An object that was never mapped has no attribute model, so null is returned.
      if (!Objects.TryGetValue(pElement.InstanceID, out lType))
        return null;
      // DateTime objects get 12 as the model's third argument, and every other type gets 0.
      return EGCommsCommon.NewDLMSModelValue(lType, 0, lType == ENDLMSDataType.DateTime ? 12 : 0);
    }
  }

  internal class ECReadPagesTestDLMSMeterType : ECDLMSLNMeterType
  {
    /// <summary>
    /// The set types this meter accepts, filled by each test. Any set type left out is
    /// incompatible.
    /// </summary>
    public readonly HashSet<ENPMUSetType> SetTypes = new HashSet<ENPMUSetType>();
    /// <summary>
    /// One logical name per item type. A later Map for the same item type replaces the earlier one.
    /// </summary>
    private readonly Dictionary<ENPMUItemType, string> FItems = new Dictionary<ENPMUItemType, string>();

    /// <summary>
    /// Each meter type gets its own definition, so the objects mapped for one test do not leak into
    /// another.
    /// </summary>
    public ECReadPagesTestDLMSMeterType() : base(new ECReadPagesTestDLMSDefinition()) { }

    /// <summary>
    /// The meter gives pItemType as attribute 2 (the value) of the object pCode.
    /// </summary>
    public void Map(ENPMUItemType pItemType, string pCode, ENDLMSDataType pType)
    {
      // Map writes both dictionaries, keeping the item-to-object map and the object's data type in
      // step.
      FItems[pItemType] = pCode;
      ((ECReadPagesTestDLMSDefinition)Definition).Objects[pCode] = pType;
    }

    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { return SetTypes.Contains(pSetType); }

    /// <summary>
    /// The indices are ignored, so every index of a mapped item type reads the same object.
    /// Unmapped item types get null.
    /// </summary>
    protected override IEPMUMapping DoGetDataMapping(ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod)
    {
      string lCode;
      return FItems.TryGetValue(pItemType, out lCode) ? new ECOBISTestMapping(lCode, 2, pMethod) : null;
    }

    /// <summary>
    /// The plug-in associations are all of the meter type's associations, whatever the plug-in
    /// type.
    /// </summary>
    public override List<IEDLMSAssociation> GetPlugInAssociations(ENPlugInType pPlugInType) { return Associations.ToList(); }
    /// <summary>
    /// The element, load profiling and relay selections are always empty lists.
    /// </summary>
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }
  }

  /// <summary>
  /// A meter results file as the DLMS comms session writes it (.ssrf, layout 1.0): the meter, the
  /// result code and one get request a value, each answered normally.
  /// </summary>
  internal static class EDLMSResults
  {
    /// <summary>
    /// Writes the results file into pFolder as pName.ssrf and returns its path. Each value becomes
    /// one request and response pair, in the order given.
    /// </summary>
    public static string Write(string pFolder, string pName, IEMeterType pMeterType, string pSerial, string pResultCode, params Tuple<string, string, string>[] pValues)
    {
      StringBuilder lXML = new StringBuilder();
      lXML.AppendFormat("<Result Name=\"{0}\" Created=\"20240115103000\" LayoutMajorVersion=\"1\" LayoutMinorVersion=\"0\">", pName);
      // The meter type is written as its ushort number, and the serial as the hex of its ASCII
      // bytes, so "AB" becomes "4142".
      lXML.AppendFormat("<Meter Type=\"{0}\" SerialNumber=\"{1}\"/>", (ushort)pMeterType.MeterType, string.Concat(Encoding.ASCII.GetBytes(pSerial).Select(pByte => pByte.ToString("X2"))));
      lXML.AppendFormat("<ResultCode Value=\"{0}\"/>", pResultCode);
      foreach (Tuple<string, string, string> lValue in pValues)
      {
        lXML.Append("<Request TimeStamp=\"20240115103000000\"><GetRequest><GetRequestNormal><AttributeDescriptor>");
        // Each request reads attribute 02 of class ID 0003 for the object named by the value's
        // first item.
        lXML.AppendFormat("<ClassId Value=\"0003\"/><InstanceId Value=\"{0}\"/><AttributeId Value=\"02\"/>", lValue.Item1);
        lXML.Append("</AttributeDescriptor></GetRequestNormal></GetRequest><GetResponse><GetResponseNormal><Result>");
        // The response element is named by the value's second item and carries the third as its
        // Value attribute.
        lXML.AppendFormat("<{0} Value=\"{1}\"/>", lValue.Item2, lValue.Item3);
        lXML.Append("</Result></GetResponseNormal></GetResponse></Request>");
      }
      lXML.Append("</Result>");
      string lFile = Path.Combine(pFolder, pName + ".ssrf");
      File.WriteAllText(lFile, lXML.ToString());
      return lFile;
    }

    /// <summary>
    /// Builds the triple Write expects: the logical name, the name of the response element and the
    /// value's text.
    /// </summary>
    public static Tuple<string, string, string> Value(string pCode, string pType, string pValue)
    {
      return Tuple.Create(pCode, pType, pValue);
    }
  }
}
