/*
 * Collects result blocks added by code, block number, method and data string. It exposes an
 * achievement in two forms, a failure flag, the meter type, the serial number, a reading count and
 * the results time, and several meter data set and session fields can only be set. It creates a
 * scheme under a tree item and reports through a scan-message callback. It also pulls group data
 * for a code and method at an offset and size, using a pad character.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEFLAGResultFile
    {
        void AddBlock(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData);     // FTR3801
        bool CreateScheme(IESchemeTreeItem pParent, ENCommsMethod pMethod, EHSendScanMessage pSendMessageCallback);
        string GetGroupData(IEFLAGMeterType pMeterType, string pCode, ENCommsMethod pMethod, char pPadChar, int pOffset, int pSize);
        bool HasCode(string pCode);
        string Achievement { get; }
        string AchievementAsStored { get; }
        bool HasFailedResult { get; }
        IEFLAGMeterType MeterType { get; }
        string SerialNumber { get; set; }
        string MeterDataSetName { get; set; }
        string MeterDataSetOriginator { get; set; }
        string MeterDataSetResultsDate { set; }
        string MeterDataSetStatus { set; }
        int NumberOfReadings { get; set; }  // X16545304
        IEFLAGDataReadList Blocks { get; }
        DateTime ResultsDateTime { get; }
        string SessionHeader { set; }
        string SchemeName { get; }
    }
}
