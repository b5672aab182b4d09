/*
 * Declares a shared service for scheme handling: checksum and Delphi-date conversion,
 * compatibility and referential checks, display and OBIS text rules, display names for relay, LED
 * and alarm values, imports, tree setup and list-view images. Deleted, renamed and saved events
 * sit beside notify methods that take the same scheme ID, letting an implementation raise each
 * event from its matching call.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IESchemeManager
    {
        /// <summary>
        /// Takes and returns hex text as strings, so no byte array crosses this interface.
        /// </summary>
        String CalculateSimpleChecksum(String pHexData);
        Boolean CheckSchemeCompatibilityWithMeterType(int pSchemeID, ENMeterType pMeterType);
        void CheckSchemeReferentialIntegrity( int pSchemeID);
        DateTime ConvertDelphi1ToDateTime(double pD1Delta);
        ENSaveResult EditScheme( IESchemeBase pScheme);
        String GetHelpKeyword(String pTopic);
        /// <summary>
        /// Display text is shaped by the byte array of field sizes; the same array is passed to
        /// GetDisplayPoints, IsValidOBISKey and ValidateOBISText, so all four must receive it in
        /// the same form.
        /// </summary>
        String GetDisplayCharacters(String pText,
                                    String pOBISSubstitute,
                                    String pEnglishSubstitute,
                                    Byte[] pDisplayFieldSizes);
        Byte GetDisplayPoints(String pText,
                              Byte[] pDisplayFieldSizes);
        String GetLEDTrackingSourceName(ENLEDTrackingSource pSource);
        Dictionary<String, String> GetNodeAttributes(System.Xml.XmlNode pNode);
        IEPage GetPageByType(ENPageType pType);
        String GetRelayAlarmCode(ENRelayMeterAlarm pAlarm);
        String GetRelayAlarmName(ENRelayMeterAlarm pAlarm);
        String GetRelayInstAlarmCode(ENRelayInstMeterAlarm pAlarm);
        String GetRelayInstAlarmName(ENRelayInstMeterAlarm pAlarm);
        String GetRelayModeName(ENRelayMode pMode);
        String GetRelaySourceDemandName(ENRelaySource pSource);
        String GetRelaySourceRateName(ENRelaySource pSource);
        List<IESchemeSelection> GetSchemeSelections();
        IEPageList GetSetOfPages();
        IESchemeTreeItemList GetTreeItems();
        List<int> GetV2Set(string pMeterData);
        String HelpNamespace { get; }
        void Import();
        void ImportFromV2(System.Xml.XmlDocument pDocument, EPReportProgress pCallback);
        void ImportReadings();
        void InitialiseScanForResults();
        void InitialiseTreeItems();
        Boolean IsInTrashCan(System.Windows.Forms.TreeNode pNode);
        Boolean IsValidOBISCharacter(String pChar);
        /// <summary>
        /// Takes the text entered so far together with the new key, so whether a key is valid can
        /// depend on what precedes it.
        /// </summary>
        Boolean IsValidOBISKey(char pKey,
                               String pCurrentOBISText,
                               Byte[] pDisplayFieldSizes);
        void NotifySchemeDeleted(int pSchemeID);
        void NotifySchemeRename(int pSchemeID, String pNewName);
        void NotifySchemeSaved(int pSchemeID);
        event EHSchemeDeleted OnSchemeDeleted;
        event EHSchemeRenamed OnSchemeRenamed;
        event EHSchemeSaved OnSchemeSaved;
        Boolean SchemeNameExists(String pName);
        void SetListViewItemImage(System.Windows.Forms.ListViewItem pItem);
        IEPage ShareCopyPage(IEPage pPage);
        void UpdateShowProgressState(Boolean pNewState);
        void ValidateOBISText(String pText,
                              Byte[] pDisplayFieldSizes);
    }
}
