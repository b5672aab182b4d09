/*
 * Static helpers for the PMU plugin: a lazily created scheme factory and manager, conversion of
 * DLMS data models to and from an XML text form, IPv4 text and integer conversions, and date
 * helpers. ToXML walks a model tree recursively through DoConvertDLMSModelToXML and produces one
 * line per element. ToDLMSModel rebuilds a tree from XML nodes, so the two must agree on number
 * formats: hex for Qty and Length, decimal for DataIndex. UpdateSetTimeState sets shared static
 * state that decides whether current-time values are written as a placeholder token or as a fixed
 * timestamp. It must be called before ToXML for its choice to take effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;

using TELLERA.PMU.Properties;

namespace TELLERA.PMU {
	/// <summary>
	/// A collection of helper methods for dealing with the PMU Plugin.
	/// </summary>
	public static class EGScheme {
		
		#region Private Fields
		
		/// <summary>
		/// Caches filled on first access by Factory, Manager and CheckedImageList.
		/// </summary>
		private static IESchemeFactory FFactory;
		private static IESchemeManager FManager;
		private static System.Windows.Forms.ImageList FCheckedImageList;
		
		
		#endregion
		
		public static Dictionary<int, int> V2Import;
		
		#region Public Constants
		
		/// <summary>
		/// IDs of the fixed top-level nodes of the scheme tree.
		/// </summary>
		public const int SCHEME_TREE_ROOT_ID                   = 0;
		public const int SCHEME_TREE_SCHEME_FOLDER_ROOT_ID     = 1;
		public const int SCHEME_TREE_READING_FOLDER_ROOT_ID    = 2;
		public const int SCHEME_TREE_IMPORT_ROOT_ID            = 3;
		public const int SCHEME_TREE_TRASH_CAN_ROOT_ID         = 4;
		public const string EXPORT_STORAGE_MANAGER             ="Export File";
		
		/// <summary>
		/// Image indices used for scheme tree nodes. Each CUT_ entry has its own index, distinct
		/// from its normal counterpart.
		/// </summary>
		public const int SCHEME_MANAGER_READING_FOLDER_CLOSED_IDX      = 0;
		public const int SCHEME_MANAGER_READING_FOLDER_OPEN_IDX        = 1;
		public const int SCHEME_MANAGER_SCHEME_FOLDER_CLOSED_IDX       = 2;
		public const int SCHEME_MANAGER_SCHEME_FOLDER_OPEN_IDX         = 3;
		public const int SCHEME_MANAGER_IMPORT_FOLDER_CLOSED_IDX       = 4;
		public const int SCHEME_MANAGER_IMPORT_FOLDER_OPEN_IDX         = 5;
		public const int SCHEME_MANAGER_TRASHCAN_EMPTY_IDX             = 6;
		public const int SCHEME_MANAGER_TRASHCAN_FULL_IDX              = 7;
		public const int SCHEME_MANAGER_READING_IDX                    = 8;
		public const int SCHEME_MANAGER_WRITE_SCHEME_IDX               = 9;
		public const int SCHEME_MANAGER_READ_SCHEME_IDX                = 10;
		public const int SCHEME_MANAGER_CONFIG_SCHEME_IDX			   = 11;
		public const int SCHEME_MANAGER_CUT_READING_FOLDER_CLOSED_IDX  = 12;
		public const int SCHEME_MANAGER_CUT_READING_FOLDER_OPEN_IDX    = 13;
		public const int SCHEME_MANAGER_CUT_SCHEME_FOLDER_CLOSED_IDX   = 14;
		public const int SCHEME_MANAGER_CUT_SCHEME_FOLDER_OPEN_IDX     = 15;
		public const int SCHEME_MANAGER_CUT_READING_IDX                = 16;
		public const int SCHEME_MANAGER_CUT_WRITE_SCHEME_IDX           = 17;
		public const int SCHEME_MANAGER_CUT_READ_SCHEME_IDX            = 18;
		public const int SCHEME_MANAGER_CUT_CONFIG_SCHEME_IDX		   = 19;
		public const int SCHEME_MANAGER_FAILED_READING_IDX             = 20;
		public const int SCHEME_MANAGER_CUT_FAILED_READING_IDX         = 21;
		
		/// <summary>
		/// Battery schemes reuse the write-scheme values, 9 and 17, so they select the same indices
		/// as write schemes.
		/// </summary>
		public const int SCHEME_MANAGER_BATTERY_SCHEME_IDX             = 9;
		public const int SCHEME_MANAGER_CUT_BATTERY_SCHEME_IDX         = 17;
		
		public const string VALIDATE_SCHEME_NAME = "SchemeBase_Name";
		public const string VALIDATE_FOLDER_NAME = "SchemeTreeItem_Name";
		
		#endregion
		
		/// <summary>
		/// Recursive worker behind ToXML. It emits one line per XML element and indents each
		/// nesting level by one more tab. It returns an empty list for an item that is not an
		/// array, a structure or a value.
		/// </summary>
		private static IList<string> DoConvertDLMSModelToXML(IEDLMSModelItem pData, string pIndent) {
			List<string> result = new List<string>();
			if (pData is IEDLMSModelArray) {
				// Only complete items are counted and only complete items are written, so Qty
				// counts the same items the loop emits. For example, 12 items with 11 complete
				// give Qty="B", because the count is formatted in hex.
				int completeCount = (pData as IEDLMSModelArray).Items.Count(pItem => (pItem.IsComplete));
				result.Add(pIndent + string.Format("<{0} Qty=\"{1:X}\">", (pData as IEDLMSModelArray).IsCompact ? "CompactArray" : "Array", completeCount));
				foreach (IEDLMSModelItem item in (pData as IEDLMSModelArray).Items) {
					if (item.IsComplete) {
						result.AddRange(DoConvertDLMSModelToXML(item, pIndent + "\t"));
					}
				}
				result.Add(pIndent + ((pData as IEDLMSModelArray).IsCompact ? "</CompactArray>" : "</Array>"));
			} else if (pData is IEDLMSModelStructure) {
				// Unlike arrays, structures count and write every item, whether complete or not.
				result.Add(pIndent + string.Format("<Structure Qty=\"{0:X}\">", (pData as IEDLMSModelStructure).Items.Count));
				foreach (IEDLMSModelItem item in (pData as IEDLMSModelStructure).Items) {
					result.AddRange(DoConvertDLMSModelToXML(item, pIndent + "\t"));
				}
				result.Add(pIndent + "</Structure>");
			} else if (pData is IEDLMSModelValue) {
				switch ((pData as IEDLMSModelValue).DataType) {
					case ENDLMSDataType.CurrentDateTime :
						// With real time on, the value is a placeholder token written under the
						// OctetString tag. Otherwise FixedDateTime is encoded as DLMS date-time
						// data with hundredths set to 0, so any sub-second part is dropped.
						if (UseRealTime) {
							result.Add(pIndent + string.Format("<{0} Value=\"~GetCurrentDateTime~\" DataIndex=\"{1}\" />", ENDLMSDataType.OctetString, (pData as IEDLMSModelValue).DataIndex));
						} else {
							IEDLMSDateTime ddt = EGCommsCommon.NewDLMSDateTime();
							ddt.Date.Year = (ushort)FixedDateTime.Year;
							ddt.Date.Month = (byte)FixedDateTime.Month;
							ddt.Date.DayOfMonth = (byte)FixedDateTime.Day;
							ddt.Time.Hour = (byte)FixedDateTime.Hour;
							ddt.Time.Minute = (byte)FixedDateTime.Minute;
							ddt.Time.Second = (byte)FixedDateTime.Second;
							ddt.Time.Hundredths = (byte)0;
							result.Add(pIndent + string.Format("<{0} Value=\"{1}\" DataIndex=\"{2}\" />", ENDLMSDataType.OctetString, ddt.DLMSData, (pData as IEDLMSModelValue).DataIndex));
						}
						break;
					case ENDLMSDataType.CurrentUTCDateTime :
						// Same as the local case above but with its own placeholder token. The
						// fixed branch encodes FixedDateTime exactly as the CurrentDateTime case
						// does.
						if (UseRealTime) {
							result.Add(pIndent + string.Format("<{0} Value=\"~GetCurrentUTCDateTime~\" DataIndex=\"{1}\" />", ENDLMSDataType.OctetString, (pData as IEDLMSModelValue).DataIndex));
						} else {
							IEDLMSDateTime ddt = EGCommsCommon.NewDLMSDateTime();
							ddt.Date.Year = (ushort)FixedDateTime.Year;
							ddt.Date.Month = (byte)FixedDateTime.Month;
							ddt.Date.DayOfMonth = (byte)FixedDateTime.Day;
							ddt.Time.Hour = (byte)FixedDateTime.Hour;
							ddt.Time.Minute = (byte)FixedDateTime.Minute;
							ddt.Time.Second = (byte)FixedDateTime.Second;
							ddt.Time.Hundredths = (byte)0;
							result.Add(pIndent + string.Format("<{0} Value=\"{1}\" DataIndex=\"{2}\" />", ENDLMSDataType.OctetString, ddt.DLMSData, (pData as IEDLMSModelValue).DataIndex));
						}
						break;
					// NullData is written with no Value attribute, and ToDLMSModel never reads one
					// for this type.
					case ENDLMSDataType.NullData :
						result.Add(pIndent + string.Format("<{0} DataIndex=\"{1}\" />", ENDLMSDataType.NullData, (pData as IEDLMSModelValue).DataIndex));
						break;
					case ENDLMSDataType.Generic :
						// A Generic value is unwrapped: the wrapped item is written in its place
						// at the same indent, with no element of its own.
						result.AddRange(DoConvertDLMSModelToXML((pData as IEDLMSModelValue<IEDLMSModelItem>).DLMSData, pIndent));
						break;
					case ENDLMSDataType.BitString :
						// Without meter data the value is written as "?", but Length still comes
						// from the DLMS string and is written in hex.
						string strBit = "?";
						if ((pData as IEDLMSModelValue).HasData) {
							strBit = (pData as IEDLMSModelValue).MeterData;
						}
						result.Add(pIndent + string.Format("<{0} Value=\"{1}\" Length=\"{2:X}\" DataIndex=\"{3}\" />", ENDLMSDataType.BitString, strBit, (pData as IEDLMSModelValue<string>).DLMSData.Length, (pData as IEDLMSModelValue).DataIndex));
						break;
					default :
						string strType = (pData as IEDLMSModelValue).DataType.ToString();
						switch ((pData as IEDLMSModelValue).DataType) {
							// VisibleString is written under the OctetString tag, so reading the
							// XML back yields an OctetString item.
							case ENDLMSDataType.VisibleString :
								strType = ENDLMSDataType.OctetString.ToString();
								break;
							default : break;
						}
						// Missing data is written as Value="?" rather than leaving the attribute
						// out, because ToDLMSModel reads Value for every type except NullData.
						if ((pData as IEDLMSModelValue).HasData) {
							result.Add(pIndent + string.Format("<{0} Value=\"{1}\" DataIndex=\"{2}\" />", strType, (pData as IEDLMSModelValue).MeterData, (pData as IEDLMSModelValue).DataIndex));
						} else {
							result.Add(pIndent + string.Format("<{0} Value=\"?\" DataIndex=\"{1}\" />", strType, (pData as IEDLMSModelValue).DataIndex));
						}
						break;
				}
			}
			return result;
		}
		
		public static DateTime ShowDateTime(IEDLMSDate pDate, IEDLMSTime pTime) {
			// Any out-of-range part, such as Month 0 or Hour 24, makes the DateTime constructor
			// throw, and the catch then returns 1 January 1900.
			try {
				return new DateTime((int)pDate.Year, (int)pDate.Month, (int)pDate.DayOfMonth,
				                    (int)pTime.Hour, (int)pTime.Minute, (int)pTime.Second);
			} catch {
				return new DateTime(1900, 1, 1);
			}
		}
		
		/// <summary>
		/// Checks that the specified string is a valid IP address.
		/// </summary>
		/// <param name="pAddress">The IP address to validate.</param>
		/// <returns>Returns true if and only if the address is valid.</returns>
		public static bool IsValidIP(this string pAddress) {
			System.Net.IPAddress address;
			// IPAddress.TryParse also accepts IPv6 text and shortened IPv4 forms, so passing this
			// check does not guarantee a dotted four-part address.
			return !string.IsNullOrEmpty(pAddress) && System.Net.IPAddress.TryParse(pAddress, out address);
		}
		
		public static IEDLMSModelItem ToDLMSModel(this System.Xml.XmlNode pNode) {
			// Inverse of ToXML: the element name chooses the model type. A name that matches
			// nothing returns null, and the Structure and Array cases add that null to their items
			// unchanged.
			switch (pNode.Name) {
				case "Structure" :
					IEDLMSModelStructure aStru = EGCommsCommon.NewDLMSModelStructure();
					foreach (System.Xml.XmlNode node in pNode.ChildNodes) {
						aStru.Items.Add(ToDLMSModel(node));
					}
					return aStru;
				case "CompactArray" :
					// Qty is parsed as hex to match ToXML, and the same value is passed as both
					// counts of the new array.
					uint aCount2 = uint.Parse(pNode.Attributes["Qty"].Value, System.Globalization.NumberStyles.HexNumber);
					IEDLMSModelArray aCArr = EGCommsCommon.NewDLMSModelArray(aCount2, aCount2, true);
					foreach (System.Xml.XmlNode node in pNode.ChildNodes) {
						aCArr.Items.Add(ToDLMSModel(node));
					}
					return aCArr;
				case "Array" :
					uint aCount1 = uint.Parse(pNode.Attributes["Qty"].Value, System.Globalization.NumberStyles.HexNumber);
					IEDLMSModelArray aArr = EGCommsCommon.NewDLMSModelArray(aCount1, aCount1, false);
					foreach (System.Xml.XmlNode node in pNode.ChildNodes) {
						aArr.Items.Add(ToDLMSModel(node));
					}
					return aArr;
				default :
					foreach (ENDLMSDataType eType in Enum.GetValues(typeof(ENDLMSDataType))) {
						if (eType.ToString() == pNode.Name) {
							int length = 0;
							if ((eType == ENDLMSDataType.OctetString) || (eType == ENDLMSDataType.DateTime)) {
								// Length is half the number of characters in Value, so "0A0B"
								// gives 2. A BitString instead reads its Length attribute as hex.
								length = pNode.Attributes["Value"].Value.Length / 2;
							} else if (eType == ENDLMSDataType.BitString) {
								length = int.Parse(pNode.Attributes["Length"].Value, System.Globalization.NumberStyles.HexNumber);
							}
							ushort aDataIndex = 0;
							// DataIndex is read as decimal, matching ToXML, and defaults to 0 when
							// the attribute is absent.
							if (pNode.Attributes["DataIndex"] != null) {
								aDataIndex = ushort.Parse(pNode.Attributes["DataIndex"].Value);
							}
							IEDLMSModelValue mValue = EGCommsCommon.NewDLMSModelValue(eType, aDataIndex, length);
							// Every type other than NullData needs a Value attribute here;
							// NullData has none.
							if (eType != ENDLMSDataType.NullData) {
								mValue.MeterData = pNode.Attributes["Value"].Value;
							}
							return mValue;
						}
					}
					break;
			}
			// Reached only when the element name matches no ENDLMSDataType member.
			return null;
		}
		
		/// <summary>
		/// Converts the Asserts item of the PMU Plugin to the generic interface Element.
		/// </summary>
		/// <param name="pMapping">The asserts item.</param>
		/// <returns>Returns an element.</returns>
		public static ESElement ToElement(this IEPMUMapping pMapping) {
			// Copies the mapping's code, attribute and SN reference into a new element.
			return new ESElement(pMapping.Code, pMapping.Attribute, pMapping.SNReference);
		}
		
		/// <summary>
		/// Returns the specified unsigned 32-bit integer as a string IP address (x.x.x.x).
		/// </summary>
		/// <param name="pIPAddress">The unsigned 32-bit integer to convert.</param>
		/// <returns>Returns a string containing the IP address.</returns>
		public static string ToStringIPAddress(this uint pIPAddress) {
			try {
				return new System.Net.IPAddress(BitConverter.GetBytes(pIPAddress)).ToString();
			} catch {
				return "0.0.0.0";
			}
		}
		
		/// <summary>
		/// Converts the specified string IP address to an unsigned 32-bit integer.
		/// </summary>
		/// <param name="pIPAddress">The string IP address.</param>
		/// <returns>Returns the IP address, or 0 if it could not be parsed.</returns>
		public static uint ToUInt32IPAddress(this string pIPAddress) {
			if (!pIPAddress.IsValidIP()) {
				return 0;
			}
			return BitConverter.ToUInt32(System.Net.IPAddress.Parse(pIPAddress).GetAddressBytes(), 0);
		}
		
		public static IList<string> ToXML(this IEDLMSModelItem pData) {
			// Starts the recursion with no indent, so top-level lines have no leading tabs.
			return DoConvertDLMSModelToXML(pData, "");
		}
		
		/// <summary>
		/// Truncates the specified string to the specified length.
		/// </summary>
		/// <param name="pInput">The string to truncate.</param>
		/// <param name="pLength">The desired length.</param>
		/// <returns>Returns a trunctated string of the specified length.</returns>
		public static string TrimTo(this string pInput, int pLength) {
			// Example: "ABCDEF".TrimTo(4) gives "ABCD", and a string already within the limit
			// comes back unchanged. A null input throws.
			if (pInput.Length <= pLength) {
				return pInput;
			}
			return pInput.Substring(0, pLength);
		}
		
		/// <summary>
		/// Sets the state read by DoConvertDLMSModelToXML, so it affects only ToXML calls made
		/// after it.
		/// </summary>
		public static void UpdateSetTimeState(bool pUseRealTime, DateTime pFixedDateTime) {
			FUseRealTime = pUseRealTime;
			FFixedDateTime = pFixedDateTime;
		}
		
		public static DateTime DefaultTimestamp {
			// Returns a new value on each call: midnight on 1 January 1970, with unspecified
			// DateTimeKind.
			get { return new DateTime(1970, 1, 1, 0, 0, 0); }
		}
		
		/// <summary>
		/// Returns a scheme factory responsible for instantiating schemes.
		/// </summary>
		public static IESchemeFactory Factory {
			get {
				// Created once through EGFwk.InstantiateObject. If the cast fails, the cache stays
				// null and the interface error is thrown, so a later access tries again.
				if (FFactory == null) {
					try {
						FFactory = (IESchemeFactory)EGFwk.InstantiateObject(typeof(ECSchemeFactoryAttribute));
					} catch (InvalidCastException) {
						throw EGFwk.Factory.NewException(ELScheme.SchemeFactoryInterfaceError);
					}
				}
				return FFactory;
			}
		}
		
		/// <summary>
		/// Returns the scheme manager for the PMU Plugin.
		/// </summary>
		public static IESchemeManager Manager {
			get {
				if (FManager == null) {
					try {
						// Same lazy creation as Factory, applied to the scheme manager.
						FManager = (IESchemeManager)EGFwk.InstantiateObject(typeof(ECSchemeManagerAttribute));
					} catch (InvalidCastException) {
						throw EGFwk.Factory.NewException(ELScheme.SchemeManagerInterfaceError);
					}
				}
				return FManager;	
			}
		}
		
		/// <summary>
		/// Checks if any meter family supports read schemes.
		/// </summary>
		public static bool CanRead {
			// Triggers the meter type manager lookup, which can throw. Returns false when there
			// are no meter families.
			get { return EGMeterType.Manager.MeterFamilies.Any(pFamily => pFamily.SupportsSchemeType(ENSchemeType.Read)); }
		}
		
		public static System.Windows.Forms.ImageList CheckedImageList {
			get {
				if (FCheckedImageList == null) {
					// Built once. Index 0 holds the unchecked image and index 1 the checked one,
					// so the order of the Add calls matters.
					FCheckedImageList = new System.Windows.Forms.ImageList();
					FCheckedImageList.ImageSize = new System.Drawing.Size(8, 8);
					FCheckedImageList.Images.Add(Resources.SmallUncheckedLED);
					FCheckedImageList.Images.Add(Resources.SmallCheckedLED);
				}
				return FCheckedImageList;
			}
		}
		
		/// <summary>
		/// Defaults are real time on and a fixed time equal to the local time at class
		/// initialisation. Both hold until UpdateSetTimeState replaces them.
		/// </summary>
		private static bool FUseRealTime = true;
		private static DateTime FFixedDateTime = DateTime.Now;
		public static bool UseRealTime {
			get { return FUseRealTime; }
		}
		public static DateTime FixedDateTime {
			get { return FFixedDateTime; }
		}
		
	}
}
