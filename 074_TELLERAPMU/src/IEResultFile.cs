/*
 * Declares a file of meter read results. Blocks are added by code, block number and comms method.
 * The file also carries the achievement, serial number, MDS details and results date. GetGroupData
 * extracts a field by offset and size from the data stored for a code, using a pad character and
 * the given meter type.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	public interface IEResultFile
	{
		void AddBlock(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData);
		void CreateScheme(IESchemeTreeItem pParent, ENCommsMethod pMethod, List<string> pProblems);
		string GetGroupData(IEMeterType pMeterType, string pCode, ENCommsMethod pMethod, char pPadChar, int pOffset, int pSize);
		bool HasCode(string pCode);

		string Achievement { get; }
		string AchievementAsStored { get; }
		bool HasFailedResult { get; }
		IEMeterType MeterType { get; }
		string SerialNumber { get; set; }
		string MDSName { get; set; }
		string MDSOriginator { get; set; }
		string MDSResultsDate { set; }
		string MDSStatus { set; }
		int NumberOfReadings { get; set; }

		IEMeterDataReadList Blocks { get; }
		System.DateTime ResultsDateTime { get; }
		string SessionHeader { set; }
		string SchemeName { get; }
	}
}
