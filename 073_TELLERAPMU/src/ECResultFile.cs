/*
 * Gathers the results of one meter session and can turn them into a saved reading. Either
 * SessionHeader or the MDS setters fill in the achievement code, serial number, reading count and
 * timestamp, while AddBlock collects the read blocks and the codes seen. MeterType is derived from
 * block SGN 1. CreateScheme depends on those values being set first: it skips empty successful
 * sessions and existing scheme names, then loads a new reading under the parent tree item and adds
 * EXException messages to the problems list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU;
using TELLERA.PMU.Database.Design;
using TELLERA.PMUScheme;
using TELLERA.PMU.Managers;

namespace TELLERA.PMU {
	internal class ECResultFile : IEResultFile {
		
		#region "Declarations"

		/// <summary>
		/// Six-character result code, where "000000" counts as success in HasFailedResult and
		/// CreateScheme.
		/// </summary>
		private string FAchievement = "";
		private string FSerialNumber = "";
		private IEMeterDataReadList FBlocks = EGScheme.Factory.NewMeterDataReadList();
		private string FDateAsStored = "";
		private string FTimeAsStored = "";
		private string FMDSName = "";
		private string FMDSOriginator = "";
		private int FNumberOfReadings = 0;
		
		/// <summary>
		/// Distinct codes added through AddBlock, kept free of duplicates by the HasCode check.
		/// </summary>
		private List<string> FCodes = new List<string>();

		#endregion

		#region IEResultFile Members
		
		public void AddBlock(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData) {
			string newCode = pCode;
			int blockNumber = pBlockNumber;

			// Attempt to match with SGN and CLK blocks
			if (newCode == "000" && blockNumber == 0) {
				newCode = "SGN";
				blockNumber = 1;
			}
			else if (newCode == "861" && blockNumber == 2) {
				newCode = "CLK";
				blockNumber = 1;
			}

			Blocks.Add(EGScheme.Factory.NewMeterDataRead(newCode, blockNumber, pMethod, pMeterData));
			if (!HasCode(newCode)) {
				FCodes.Add(newCode);
			}
		}

		public void CreateScheme(IESchemeTreeItem pParent, ENCommsMethod pMethod, List<string> pProblems) {
			// Nothing is created for a successful session with no readings, or when a scheme with
			// the same serial and time name already exists.
			if (FNumberOfReadings > 0 || FAchievement != "000000") {
				if (!EGScheme.Manager.SchemeNameExists(SchemeName)) {

					IEMeterType mt = MeterType;

					// A meter type that cannot be identified still loads, using the mfUnknown
					// family.
					if (mt == null || EGMeterType.Manager.CanLoadReading(mt)) {
						ENMeterFamily family = ENMeterFamily.mfUnknown;
						if (mt != null)
							family = EGMeterType.Manager.GetFamilyForMeterType(mt).FamilyType;
						IEReading reading = EGScheme.Factory.NewReading(pParent, family);
						try {
							// This may be a new parent
							reading.LoadFromResults(this, pMethod, mt);
							// A new parent is saved before the reading itself is saved.
							if (pParent.IsNew)
								pParent.Save();
							// We may have lost the reading date
							reading.AchievementCode = FAchievement;
							reading.Save();
							pParent.TreeItems.ReSort();
						}
						catch (EXException x) {
							reading.TreeItem.Delink();
							if (x.Message.Contains("\n")) {
								foreach (string str in x.Message.Split('\n')) {
									pProblems.Add("     " + str);
								}
							}
							else {
								pProblems.Add("     " +x.Message);
							}
						}
						catch (Exception x) {
							reading.TreeItem.Delink();
							throw x;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a hex string of pSize bytes starting at byte pOffset across the meter type's read
		/// blocks, two characters per byte. For sizes [4,4], offset 2 and size 4, block 1 drops its
		/// first 4 characters and block 2 drops its last 4, giving 8 characters. A block that ends
		/// exactly at pOffset passes the test but is trimmed to empty.
		/// </summary>
		public string GetGroupData(IEMeterType pMeterType, string pCode, ENCommsMethod pMethod, char pPadChar, int pOffset, int pSize) {
			string result = "";
			int offsetIndex = 0;
			int[] readBlockStructure = pMeterType.GetReadBlockStructure(pCode, pMethod);

			for (int i = 0; i < readBlockStructure.Length; i++) {
				if (offsetIndex + readBlockStructure[i] >= pOffset && offsetIndex < pOffset + pSize) {
					string blockData = "";
					// Searches from the end, so the most recently added block with this code and
					// number wins.
					for (int j = Blocks.Count - 1; j >= 0; j--) {
						if (Blocks[j].Code == pCode && Blocks[j].BlockNumber == (i + 1)) {
							blockData = Blocks[j].MeterData;
							break;
						}
					}
					// Data longer than the block is cut. A missing block starts empty and is
					// filled entirely with pPadChar.
					if (blockData.Length > readBlockStructure[i] * 2)
						blockData = blockData.Substring(0, readBlockStructure[i] * 2);
					while (blockData.Length < readBlockStructure[i] * 2) {
						blockData += pPadChar;
					}

					if (offsetIndex < pOffset) {
						blockData = blockData.Substring((pOffset - offsetIndex) * 2);
					}
					if (offsetIndex + readBlockStructure[i] > pOffset + pSize) {
						blockData = blockData.Substring(0, blockData.Length - (((offsetIndex + readBlockStructure[i]) - (pOffset + pSize)) * 2));
					}

					result += blockData;
				}

				offsetIndex += readBlockStructure[i];
			}

			return result;
		}

		public bool HasCode(string pCode) {
			return FCodes.Contains(pCode);
		}
		
		public string Achievement {
			get {
				// A stored "aaaaaa" is reported as "000027", while AchievementAsStored still
				// returns the raw value.
				if (FAchievement == "aaaaaa")
					return "000027"; // To prevent errors that were logged before conversion
				return FAchievement;
			}
			set {FAchievement = value;}
		}

		public string AchievementAsStored {
			get {return FAchievement;}
		}

		public bool HasFailedResult {
			get {return (FAchievement != "000000");}
		}

		public IEMeterType MeterType {
			get {
				IEMeterType result = null;
				foreach (IEMeterDataRead readBlock in Blocks) {
					// From block SGN 1, characters 2–4, 5–7 and 8–9 give the three type parts. A
					// part stays "*" when MeterDataSize is below 5, 8 or 10 respectively.
					if (readBlock.Code == "SGN" && readBlock.BlockNumber == 1) {
						string[] meterType = new string[] {"*", "*", "*"};
						if (readBlock.MeterDataSize >= 5)
							meterType[0] = readBlock.MeterData.Substring(2, 3);
						if (readBlock.MeterDataSize >= 8)
							meterType[1] = readBlock.MeterData.Substring(5, 3);
						if (readBlock.MeterDataSize >= 10)
							meterType[2] = readBlock.MeterData.Substring(8, 2);
						result = EGMeterType.Manager.GetMeterType(ENSchemeType.stPMU, meterType[0], meterType[1], meterType[2]);
						break;
					}
				}
				return result;
			}
		}

		public string SerialNumber {
			get {return FSerialNumber;}
			set {FSerialNumber = value;}
		}

		public int NumberOfReadings {
			get {return FNumberOfReadings;}
			set {FNumberOfReadings = value;}
		}
		
		public IEMeterDataReadList Blocks {
			get {return FBlocks;}
		}
		
		public DateTime ResultsDateTime {
			get {
				// The date is held as yyMMdd and the time as HHmmss. If either is shorter than six
				// characters, the default DateTime is returned. Otherwise the digits are reordered
				// into ss mm HH dd MM 00 yy, and the year digits are also passed separately.
				if (FDateAsStored.Length < 6 || FTimeAsStored.Length < 6) {
					return new DateTime();
				}
				else {
					string sDateTime = FTimeAsStored.Substring(4, 2) + FTimeAsStored.Substring(2, 2) + FTimeAsStored.Substring(0, 2) + 
						FDateAsStored.Substring(4, 2) + FDateAsStored.Substring(2, 2) + "00" + FDateAsStored.Substring(0, 2);
					return ECLib.TranslateTime(sDateTime, Convert.ToInt32(FDateAsStored.Substring(0, 2)));
				}
			}
		}
		#endregion

		#region "Web Service Access"
		public string MDSName {
			get {return FMDSName;}
			set {FMDSName = value;}
		}
		public string MDSOriginator {
			get {return FMDSOriginator;}
			set {FMDSOriginator = value;}
		}
		public string MDSResultsDate {
			set {
				DateTime d1970 = new DateTime(1970, 1, 1);
				// The value is a hex count of seconds since 1970-01-01. For example, "3C" is 60
				// seconds, which stores the time as "000100".
				d1970 = d1970.AddSeconds(ECLib.HexToInt(value));

				FDateAsStored = d1970.ToString("yyMMdd");
				FTimeAsStored = d1970.ToString("HHmmss");
			}
		}
		public string MDSStatus {
			set {
				// Only "SUCCESS" maps to the success code, and any status other than "LOGONFAILED"
				// becomes "FF0000".
				if (value == "SUCCESS")
					FAchievement = "000000"; 
				else if (value == "LOGONFAILED")
					FAchievement = "FE0000"; 
				else
					FAchievement = "FF0000"; 
			}
		}
		public string SessionHeader {
			set {
				// A header shorter than 52 characters, or one that does not start with character
				// 0x09, is ignored. Otherwise characters 47–50 hold the reading count in hex (for
				// example "0003" gives 3), and characters 41–46 hold the achievement code, where a
				// "CONT" prefix is taken as success.
				if (value.Length >= 52 && value[0] == 0x09) {
					FNumberOfReadings = int.Parse(value.Substring(47, 4), System.Globalization.NumberStyles.HexNumber);
					FAchievement = value.Substring(41, 6);
					if (FAchievement.Substring(0, 4) == "CONT") {
						FAchievement = "000000"; // I'm not totally certain about this, but I think this is better than aborting the meter
					}

					// Serial (characters 1–16), time (29–34) and date (35–40) are read under the
					// same condition that CreateScheme uses to decide whether to proceed.
					if (FNumberOfReadings > 0 || FAchievement != "000000") {
						FSerialNumber = ECLib.RemoveNonPrintingCharacters(value.Substring(1, 16));
						FDateAsStored = value.Substring(35, 6);
						FTimeAsStored = value.Substring(29, 6);
					}
				}
			}
		}
		public string SchemeName {
			get {
				// Combines the serial with the culture-formatted timestamp. CreateScheme uses this
				// name to skip sessions that already exist.
				return SerialNumber + " " + ResultsDateTime.ToString();
			}
		}
		#endregion

	}
}
