/*
 * Declares the A1120 tariff and display contract on top of the polyphase tariff base. Display
 * items are added, moved, pasted and removed per byte channel, and each of the two customer
 * defined registers takes a pair of TOU sources. Selection lists supply choices for sources,
 * display formats and MD sources, and the tariff CRC is available both as a UInt16 and as a PMU
 * item.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetA1120TariffAndDisplayBase:  IESetPolyphaseTariffBase
    {
        IEA1120DisplayHelperItem AddDisplayItem(byte pChannel, ENA1120DisplayDefaults pDisplayID);
        List<IESelection<byte>> CDSource1Selections { get; }
        /// <summary>
        /// The four source getters have no setters; through this interface they change only in
        /// pairs, through SetCustomerDefined1Sources and SetCustomerDefined2Sources.
        /// </summary>
        ENA1120TOUSources CustomerDefined1Source1 { get;}
        ENA1120TOUSources CustomerDefined1Source2 { get; }
        ENA1120TOUSources CustomerDefined2Source1 { get; }
        ENA1120TOUSources CustomerDefined2Source2 { get; }
        List<IESelection<byte>> DisplayFormatSelectionTypes { get; }
        /// <summary>
        /// The choices for a second source take the first source as input, so the first source must
        /// be known before the second can be listed.
        /// </summary>
        List<IESelection<byte>> GetCDSource2Selections(ENA1120TOUSources pSource1);
        List<IESelection<ESA1120Display>> GetDisplayFormatSelections(byte pSelection, byte pChannel);
        byte[] IndexFieldDefinition { get; }
        bool InOBISMode { get; set; }
        bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID);
        byte MaxIndexCharacters { get; }
        byte MaxIndexTextSize { get; }
        IEMDSourceList MDSources { get; }
        List<IESelection<byte>> MDSourcesSelections { get; }
        void MoveDisplayItem(byte pChannel, bool pMoveDown, IEA1120DisplayHelperItem pItem);
        List<IEA1120DisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEA1120DisplayHelperItem> pClipboard);
        void RefreshValidRegisters();
        void RemoveDisplayItem(byte pChannel, IEA1120DisplayHelperItem pItem);
        void SetCustomerDefined1Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2);
        void SetCustomerDefined2Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2);
        IEPMUItem<UInt16> TariffCRCItem { get; }
        UInt16 TariffCRC { get; }
        bool TariffCRCIsUnique { get; }
        IETOUSourceList TOUSources { get; }
        List<IESelection<byte>> TOUSourcesSelections { get; }
        void UpdateSequenceItems();
    }
}
