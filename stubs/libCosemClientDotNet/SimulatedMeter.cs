// Stand-in for the DLMS/COSEM meter at the far end of the native library's link: a simulated
// meter held in an XML data file (LIBCOSEMDOTNETMETER, else SimulatedMeter.xml beside the program),
// created with defaults when missing. It answers associations, Get/Set/Action (LN) and Read/Write
// (SN) on the objects of the file; writes change the file.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace CosemClient
{
    internal class SimulatedMeter
    {
        private const string DEFAULT_METER =
            "<SimulatedMeter SystemTitle=\"534D4D0000000001\">" +
            "<LogicalDevice Id=\"1\">" +
            "<Association ClientId=\"16\" Authentication=\"LowestLevel\" />" +
            "<Association ClientId=\"32\" Authentication=\"LowLevel\" Secret=\"00000000\" />" +
            "<Association ClientId=\"1\" Authentication=\"LowLevel\" Secret=\"ABCDEFGH\" />" +
            "<Association ClientId=\"48\" Authentication=\"HighLevelGmac\" GlobalKey=\"000102030405060708090A0B0C0D0E0F\" AuthenticationKey=\"D0D1D2D3D4D5D6D7D8D9DADBDCDDDEDF\" />" +
            "<Object ClassId=\"15\" InstanceId=\"0000280000FF\" />" +
            "<Object ClassId=\"12\" InstanceId=\"0000280000FF\" ShortName=\"FA00\" />" +
            "<Object ClassId=\"1\" InstanceId=\"0000600100FF\" ShortName=\"FC00\"><Attribute Id=\"02\" Access=\"Read\"><OctetString Value=\"53494D3030303030303031\" /></Attribute></Object>" +
            "<Object ClassId=\"1\" InstanceId=\"0100000200FF\" ShortName=\"FD00\"><Attribute Id=\"02\" Access=\"Read\"><OctetString Value=\"41535030352E30312E3033\" /></Attribute>" +
            "<Attribute Id=\"FF\" Access=\"Read\"><OctetString Value=\"41535030352E30312E3033\" /></Attribute></Object>" +
            "<Object ClassId=\"8\" InstanceId=\"0000010000FF\" ShortName=\"2BC0\"><Attribute Id=\"02\" Access=\"ReadWrite\"><OctetString Value=\"\" Offset=\"0\" /></Attribute>" +
            "<Attribute Id=\"03\" Access=\"ReadWrite\"><Integer16 Value=\"0000\" /></Attribute><Attribute Id=\"04\" Access=\"Read\"><Unsigned8 Value=\"00\" /></Attribute></Object>" +
            "<Object ClassId=\"3\" InstanceId=\"0100010800FF\" ShortName=\"3000\"><Attribute Id=\"02\" Access=\"Read\"><Unsigned32 Value=\"0001E240\" /></Attribute>" +
            "<Attribute Id=\"03\" Access=\"Read\"><Structure Qty=\"02\"><Integer8 Value=\"00\" /><Enumerated Value=\"1E\" /></Structure></Attribute><Method Id=\"01\" ShortName=\"3028\" /></Object>" +
            "<Object ClassId=\"3\" InstanceId=\"0100020800FF\" ShortName=\"3040\"><Attribute Id=\"02\" Access=\"Read\"><Unsigned32 Value=\"00000000\" /></Attribute>" +
            "<Attribute Id=\"03\" Access=\"Read\"><Structure Qty=\"02\"><Integer8 Value=\"00\" /><Enumerated Value=\"1E\" /></Structure></Attribute><Method Id=\"01\" ShortName=\"3068\" /></Object>" +
            "<Object ClassId=\"1\" InstanceId=\"0000600E00FF\" ShortName=\"3100\"><Attribute Id=\"02\" Access=\"ReadWrite\"><Unsigned8 Value=\"01\" /></Attribute></Object>" +
            "<Object ClassId=\"7\" InstanceId=\"008063621FFF\" Version=\"1\"><Attribute Id=\"02\" Access=\"Read\"><Array Qty=\"00\" /></Attribute><Method Id=\"01\" /></Object>" +
            "</LogicalDevice>" +
            "</SimulatedMeter>";

        private readonly string FFileName;
        private readonly XmlDocument FDocument = new XmlDocument();

        private SimulatedMeter(string pFileName)
        {
            FFileName = pFileName;
            if (File.Exists(pFileName))
            {
                FDocument.Load(pFileName);
            }
            else
            {
                FDocument.LoadXml(DEFAULT_METER);
                Save();
            }
        }

        public static SimulatedMeter Attach()
        {
            string fileName = Environment.GetEnvironmentVariable("LIBCOSEMDOTNETMETER");
            return new SimulatedMeter(String.IsNullOrEmpty(fileName) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimulatedMeter.xml") : fileName);
        }

        private void Save()
        {
            lock (typeof(SimulatedMeter))
            {
                FDocument.Save(FFileName);
            }
        }

        public string SystemTitle
        {
            get { return FDocument.DocumentElement.GetAttribute("SystemTitle"); }
        }

        /// <summary>
        /// The association element of the client on the logical device, or null when the meter
        /// refuses it: unknown client, another mechanism, a wrong secret or wrong keys.
        /// </summary>
        public XmlElement Associate(ushort pLogicalDevice, ushort pClientId, string pMechanism, string pSecret, CCosem.TCosemSecurityContext pContext, bool pCiphered)
        {
            XmlElement association = FDocument.SelectSingleNode(String.Format("/SimulatedMeter/LogicalDevice[@Id='{0}']/Association[@ClientId='{1}']", pLogicalDevice, pClientId)) as XmlElement;
            if ((association == null) || (association.GetAttribute("Authentication") != pMechanism))
            {
                return null;
            }
            bool keysMatch = (pContext != null) && (ToHex(pContext.GlobalEncryptionKey) == association.GetAttribute("GlobalKey")) && (ToHex(pContext.AuthenticationKey) == association.GetAttribute("AuthenticationKey"));
            switch (pMechanism)
            {
                case "LowestLevel":
                    break;
                case "HighLevelGmac":
                    if (!keysMatch)
                    {
                        return null;
                    }
                    break;
                default:
                    if (association.GetAttribute("Secret") != pSecret)
                    {
                        return null;
                    }
                    break;
            }
            return (pCiphered && !keysMatch) ? null : association;
        }

        private static string ToHex(byte[] pBytes)
        {
            return pBytes == null ? "" : BitConverter.ToString(pBytes).Replace("-", "");
        }

        private static XmlElement FindObject(XmlElement pAssociation, ushort pClassId, string pInstanceId)
        {
            return pAssociation.ParentNode.SelectSingleNode(String.Format("Object[@ClassId='{0}' and @InstanceId='{1}']", pClassId, pInstanceId)) as XmlElement;
        }

        /// <summary>
        /// Resolves a short name to its object and the attribute (positive) or method (negative)
        /// it addresses: a method by its own short name, else the attribute of the object with the
        /// nearest base name below, attributes lying 8 apart from it.
        /// </summary>
        private static XmlElement FindShortName(XmlElement pAssociation, short pShortName, out int pElement)
        {
            ushort shortName = (ushort)pShortName;
            XmlElement method = pAssociation.ParentNode.SelectNodes("Object/Method[@ShortName]").Cast<XmlElement>()
                                                       .FirstOrDefault(pMethod => UInt16.Parse(pMethod.GetAttribute("ShortName"), NumberStyles.HexNumber) == shortName);
            if (method != null)
            {
                pElement = -Byte.Parse(method.GetAttribute("Id"), NumberStyles.HexNumber);
                return (XmlElement)method.ParentNode;
            }
            XmlElement result = pAssociation.ParentNode.SelectNodes("Object[@ShortName]").Cast<XmlElement>()
                                                       .Where(pObject => UInt16.Parse(pObject.GetAttribute("ShortName"), NumberStyles.HexNumber) <= shortName)
                                                       .OrderByDescending(pObject => UInt16.Parse(pObject.GetAttribute("ShortName"), NumberStyles.HexNumber)).FirstOrDefault();
            int offset = result == null ? -1 : shortName - UInt16.Parse(result.GetAttribute("ShortName"), NumberStyles.HexNumber);
            pElement = offset / 8 + 1;
            return (offset >= 0) && (offset % 8 == 0) ? result : null;
        }

        private XmlElement NewData(string pType, string pValue)
        {
            XmlElement result = FDocument.CreateElement(pType);
            result.SetAttribute("Value", pValue);
            return result;
        }

        private XmlElement NewList(string pType, int pCount)
        {
            XmlElement result = FDocument.CreateElement(pType);
            result.SetAttribute("Qty", pCount.ToString("X2"));
            return result;
        }

        /// <summary>
        /// The object lists of both association classes are built from the objects of the logical
        /// device: class, version and logical name (LN, with empty access rights) or base name,
        /// class, version and logical name (SN).
        /// </summary>
        private XmlElement BuildObjectList(XmlElement pAssociation, bool pShortNames)
        {
            XmlElement[] objects = pAssociation.ParentNode.SelectNodes(pShortNames ? "Object[@ShortName]" : "Object").Cast<XmlElement>().ToArray();
            XmlElement result = NewList("Array", objects.Length);
            foreach (XmlElement cosemObject in objects)
            {
                XmlElement entry = (XmlElement)result.AppendChild(NewList("Structure", 4));
                if (pShortNames)
                {
                    entry.AppendChild(NewData("Integer16", cosemObject.GetAttribute("ShortName")));
                }
                entry.AppendChild(NewData("Unsigned16", UInt16.Parse(cosemObject.GetAttribute("ClassId")).ToString("X4")));
                entry.AppendChild(NewData("Unsigned8", (cosemObject.HasAttribute("Version") ? Byte.Parse(cosemObject.GetAttribute("Version")) : 0).ToString("X2")));
                entry.AppendChild(NewData("OctetString", cosemObject.GetAttribute("InstanceId")));
                if (!pShortNames)
                {
                    XmlElement rights = (XmlElement)entry.AppendChild(NewList("Structure", 2));
                    rights.AppendChild(NewList("Array", 0));
                    rights.AppendChild(NewList("Array", 0));
                }
            }
            return result;
        }

        /// <summary>
        /// Date-time octet string of the clock: year, month, day, weekday (Monday 1), hour, minute,
        /// second, hundredths, deviation unspecified, status.
        /// </summary>
        private static string EncodeDateTime(DateTime pTime)
        {
            return String.Format("{0:X4}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}8000{8:X2}", pTime.Year, pTime.Month, pTime.Day, pTime.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)pTime.DayOfWeek,
                                 pTime.Hour, pTime.Minute, pTime.Second, pTime.Millisecond / 10, pTime.IsDaylightSavingTime() ? 0x80 : 0);
        }

        private static DateTime DecodeDateTime(string pValue)
        {
            Func<int, int, int> part = (pStart, pLength) => Int32.Parse(pValue.Substring(pStart, pLength), NumberStyles.HexNumber);
            return new DateTime(part(0, 4), part(4, 2), part(6, 2), part(10, 2), part(12, 2), part(14, 2));
        }

        private static XmlElement StoredValue(XmlElement pObject, int pAttribute)
        {
            XmlElement attribute = pObject.SelectSingleNode(String.Format("Attribute[@Id='{0:X2}']", (byte)pAttribute)) as XmlElement;
            return attribute == null ? null : attribute.FirstChild as XmlElement;
        }

        /// <summary>
        /// Access is read from the object and is the same for every association in this stub,
        /// whereas a DLMS meter keeps access rights per association in that association's object
        /// list.
        /// </summary>
        private static bool IsAllowed(XmlElement pObject, int pAttribute, string pRight)
        {
            XmlElement attribute = pObject.SelectSingleNode(String.Format("Attribute[@Id='{0:X2}']", (byte)pAttribute)) as XmlElement;
            return (attribute != null) && attribute.GetAttribute("Access").Contains(pRight);
        }

        /// <summary>
        /// Reads one attribute; pResult is "success" with the data, or the data access error.
        /// </summary>
        public XmlElement GetAttribute(XmlElement pAssociation, XmlElement pObject, int pAttribute, byte pSelector, XmlNode pParameters, out string pResult)
        {
            pResult = "success";
            if (pObject == null)
            {
                pResult = "object-undefined";
                return null;
            }
            ushort classId = UInt16.Parse(pObject.GetAttribute("ClassId"));
            if (pAttribute == 1)
            {
                return NewData("OctetString", pObject.GetAttribute("InstanceId"));
            }
            if ((classId == 15 || classId == 12) && (pAttribute == 2))
            {
                return BuildObjectList(pAssociation, classId == 12);
            }
            XmlElement stored = StoredValue(pObject, pAttribute);
            if (stored == null)
            {
                pResult = "object-unavailable";
                return null;
            }
            if (!IsAllowed(pObject, pAttribute, "Read"))
            {
                pResult = "read-write-denied";
                return null;
            }
            XmlElement result = (XmlElement)FDocument.ImportNode(stored, true);
            if ((classId == 8) && (pAttribute == 2))
            {
                result.RemoveAttribute("Offset");
                result.SetAttribute("Value", EncodeDateTime(DateTime.Now.AddSeconds(Double.Parse(stored.GetAttribute("Offset"), CultureInfo.InvariantCulture))));
            }
            // Entry descriptor: from_entry, to_entry (0 = last) of an array value.
            if ((pSelector == 2) && (result.Name == "Array") && (pParameters != null) && (pParameters.ChildNodes.Count >= 2))
            {
                // Only from_entry and to_entry are applied; the from_selected_value and
                // to_selected_value columns of a DLMS entry descriptor are ignored here, and
                // values other than arrays are returned unfiltered.
                int from = Int32.Parse(pParameters.ChildNodes[0].Attributes["Value"].Value, NumberStyles.HexNumber);
                int to = Int32.Parse(pParameters.ChildNodes[1].Attributes["Value"].Value, NumberStyles.HexNumber);
                XmlNode[] entries = result.ChildNodes.Cast<XmlNode>().ToArray();
                for (int index = 0; index < entries.Length; index++)
                {
                    if ((index + 1 < from) || ((to != 0) && (index + 1 > to)))
                    {
                        result.RemoveChild(entries[index]);
                    }
                }
                result.SetAttribute("Qty", result.ChildNodes.Count.ToString("X2"));
            }
            return result;
        }

        public XmlElement Get(XmlElement pAssociation, ushort pClassId, string pInstanceId, int pAttribute, byte pSelector, XmlNode pParameters, out string pResult)
        {
            return GetAttribute(pAssociation, FindObject(pAssociation, pClassId, pInstanceId), pAttribute, pSelector, pParameters, out pResult);
        }

        /// <summary>
        /// Writes one attribute and saves the file. Only an authenticated association may write,
        /// and the value must have the stored value's type.
        /// </summary>
        public string SetAttribute(XmlElement pAssociation, XmlElement pObject, int pAttribute, XmlNode pValue)
        {
            if (pObject == null)
            {
                return "object-undefined";
            }
            ushort classId = UInt16.Parse(pObject.GetAttribute("ClassId"));
            if (pAssociation.GetAttribute("Authentication") == "LowestLevel")
            {
                return "read-write-denied";
            }
            if ((classId == 15) && (pAttribute == 7))
            {
                if (pValue.Name != "OctetString")
                {
                    return "type-unmatched";
                }
                pAssociation.SetAttribute("Secret", HexToText(pValue.Attributes["Value"].Value));
                Save();
                return "success";
            }
            XmlElement stored = StoredValue(pObject, pAttribute);
            if (stored == null)
            {
                return "object-unavailable";
            }
            if (!IsAllowed(pObject, pAttribute, "Write"))
            {
                return "read-write-denied";
            }
            if (stored.Name != pValue.Name)
            {
                return "type-unmatched";
            }
            XmlElement value = (XmlElement)FDocument.ImportNode(pValue, true);
            foreach (XmlElement item in value.SelectNodes("descendant-or-self::*"))
            {
                item.RemoveAttribute("DataIndex");
            }
            if ((classId == 8) && (pAttribute == 2))
            {
                try
                {
                    value.SetAttribute("Offset", ((long)(DecodeDateTime(value.GetAttribute("Value")) - DateTime.Now).TotalSeconds).ToString(CultureInfo.InvariantCulture));
                    value.SetAttribute("Value", "");
                }
                catch (Exception)
                {
                    return "other-reason";
                }
            }
            stored.ParentNode.ReplaceChild(value, stored);
            Save();
            return "success";
        }

        private static string HexToText(string pHex)
        {
            return new string(Enumerable.Range(0, pHex.Length / 2).Select(pIndex => (char)Convert.ToByte(pHex.Substring(pIndex * 2, 2), 16)).ToArray());
        }

        public string Set(XmlElement pAssociation, ushort pClassId, string pInstanceId, int pAttribute, XmlNode pValue)
        {
            return SetAttribute(pAssociation, FindObject(pAssociation, pClassId, pInstanceId), pAttribute, pValue);
        }

        /// <summary>
        /// Invokes a method the object declares: a register's reset (class 3/4, method 1) clears its
        /// value; any other method keeps its last invocation parameters in the file.
        /// </summary>
        public string Invoke(XmlElement pAssociation, XmlElement pObject, int pMethod, XmlNode pParameters, out XmlElement pReturn)
        {
            // No method returns data in this stub: pReturn is always null, even for methods that
            // return data on a DLMS meter.
            pReturn = null;
            if (pObject == null)
            {
                return "object-undefined";
            }
            XmlElement method = pObject.SelectSingleNode(String.Format("Method[@Id='{0:X2}']", (byte)pMethod)) as XmlElement;
            if (method == null)
            {
                return "object-unavailable";
            }
            if (pAssociation.GetAttribute("Authentication") == "LowestLevel")
            {
                return "read-write-denied";
            }
            ushort classId = UInt16.Parse(pObject.GetAttribute("ClassId"));
            XmlElement value = StoredValue(pObject, 2);
            if (((classId == 3) || (classId == 4)) && (pMethod == 1) && (value != null))
            {
                value.SetAttribute("Value", new string('0', value.GetAttribute("Value").Length));
            }
            else
            {
                method.InnerXml = pParameters == null ? "" : pParameters.OuterXml;
            }
            Save();
            return "success";
        }

        public string Action(XmlElement pAssociation, ushort pClassId, string pInstanceId, int pMethod, XmlNode pParameters, out XmlElement pReturn)
        {
            return Invoke(pAssociation, FindObject(pAssociation, pClassId, pInstanceId), pMethod, pParameters, out pReturn);
        }

        public XmlElement Read(XmlElement pAssociation, short pShortName, byte pSelector, XmlNode pParameters, out string pResult)
        {
            int element;
            XmlElement cosemObject = FindShortName(pAssociation, pShortName, out element);
            if ((cosemObject != null) && (element < 0))
            {
                pResult = "read-write-denied";
                return null;
            }
            return GetAttribute(pAssociation, cosemObject, element, pSelector, pParameters, out pResult);
        }

        /// <summary>
        /// A write to an attribute's short name sets it; a write to a method's short name invokes
        /// the method with the data as its parameters.
        /// </summary>
        public string Write(XmlElement pAssociation, short pShortName, XmlNode pValue)
        {
            int element;
            XmlElement cosemObject = FindShortName(pAssociation, pShortName, out element);
            if (element < 0)
            {
                XmlElement ignored;
                return Invoke(pAssociation, cosemObject, -element, pValue, out ignored);
            }
            return SetAttribute(pAssociation, cosemObject, element, pValue);
        }
    }
}
