using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Tariff + display layer for 1120 button press meters (formerly PPM's)
    /// </summary>
    public interface IESetA1120TariffAndDisplayBase : IESetPolyphaseTariffBase
    {
        /// <summary>
        /// Add a display item to the Channel given
        /// </summary>
        /// <param name="pChannel">Which display item's channel/side to add to</param>
        /// <param name="pDisplayID">The type of display item to add</param>
        IEA1120DisplayHelperItem AddDisplayItem(byte pChannel, ENA1120DisplayDefaults pDisplayID);

        /// <summary>
        /// Available sources for 1323 or 1224 temporary rates
        /// </summary>
        IESelectionList CDSource1Selections { get; }

        /// <summary>
        /// The 1323 custom temporary rate source (if defined)
        /// </summary>
        ENA1120TOUSources CustomerDefined1Source1 { get; }

        /// <summary>
        /// The 1323 custom temporary rate P4 source (if defined)
        /// </summary>
        ENA1120TOUSources CustomerDefined1Source2 { get; }

        /// <summary>
        /// The 1224 custom temporary rate source (if defined)
        /// </summary>
        ENA1120TOUSources CustomerDefined2Source1 { get; }

        /// <summary>
        /// The 1224 custom temporary rate P4 source (if defined)
        /// </summary>
        ENA1120TOUSources CustomerDefined2Source2 { get; }

        /// <summary>
        /// Selections for display format types (power registers only)
        /// </summary>
        IESelectionList DisplayFormatSelectionTypes { get; }

        /// <summary>
        /// Return the selections available for the second temporary rate source given the first
        /// </summary>
        /// <param name="pSource1">The first source</param>
        IESelectionList GetCDSource2Selections(ENA1120TOUSources pSource1);
        
        /// <summary>
        /// Return the selections available for a given display item
        /// </summary>
        /// <param name="pSelection">ID of the selection in question</param>
        /// <param name="pChannel">Display Item's Channel/Side</param>
        IESelectionList GetDisplayFormatSelections(byte pSelection, byte pChannel);

        /// <summary>
        /// Return the Meter Resource index values
        /// </summary>
        byte[] IndexFieldDefinition { get; }
        
        /// <summary>
        /// True to use OBIS index aliases
        /// </summary>
        bool InOBISMode { get; set; }
        
        /// <summary>
        /// True if the given display item ID is allowed according to the tariff structure
        /// </summary>
        /// <param name="pDisplayID">Display Item ID to check</param>
        bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID);

        /// <summary>
        /// How Many Index Characters to display/edit
        /// </summary>
        byte MaxIndexCharacters { get; }

        /// <summary>
        /// Total capacity for index text
        /// </summary>
        byte MaxIndexTextSize { get; }

        /// <summary>
        /// MD Sources updated from the current MD Selections
        /// </summary>
        IEMDSourceList MDSources { get; }

        /// <summary>
        /// Available sources for MD1-8 (power registers only)
        /// </summary>
        IESelectionList MDSourcesSelections { get; }
        
        /// <summary>
        /// Move a display item up or down in the sequence
        /// </summary>
        /// <param name="pChannel">Display Items Channel/Side</param>
        /// <param name="pMoveDown">True to move down, false to move up</param>
        /// <param name="pItem">Item to Move</param>
        void MoveDisplayItem(byte pChannel, bool pMoveDown, IEA1120DisplayHelperItem pItem);

        /// <summary>
        /// Paste the clipboard contents into the display items list
        /// </summary>
        /// <param name="pChannel">Display Items Channel/Side</param>
        /// <param name="pClipboard">What to paste</param>
        List<IEA1120DisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEA1120DisplayHelperItem> pClipboard);
        
        /// <summary>
        /// Recalculate the available register types for each display item
        /// </summary>
        void RefreshValidRegisters();

        /// <summary>
        /// Remove a display item from the sequence
        /// </summary>
        /// <param name="pChannel">Display Items Channel/Side</param>
        /// <param name="pItem">Item to Remove</param>
        void RemoveDisplayItem(byte pChannel, IEA1120DisplayHelperItem pItem);

        /// <summary>
        /// Set the 1323 custom temporary rate sources
        /// </summary>
        /// <param name="pSource1">Source Tariff 1</param>
        /// <param name="pSource2">Source Tariff 2</param>
        void SetCustomerDefined1Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2);

        /// <summary>
        /// Set the 1224 custom temporary rate sources
        /// </summary>
        /// <param name="pSource1">Source Tariff 1</param>
        /// <param name="pSource2">Source Tariff 2</param>
        void SetCustomerDefined2Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2);
        
        /// <summary>
        /// The tariff CRC meter resource
        /// </summary>
        IEPMUItem<ushort> TariffCRCItem { get; }
        
        /// <summary>
        /// Calculate the CRC for the tariff
        /// </summary>
        ushort TariffCRC { get; }

        /// <summary>
        /// True if the TariffCRC value is different to the other tariffs' CRCs
        /// </summary>
        bool TariffCRCIsUnique { get; }
        
        /// <summary>
        /// TOU Sources updated from the current Source Selections
        /// </summary>
        IETOUSourceList TOUSources { get; }
        
        /// <summary>
        /// Available sources for TOU Register 1-32/64 (power registers only)
        /// </summary>
        IESelectionList TOUSourcesSelections { get; }

        /// <summary>
        /// Reparse the display sequences
        /// </summary>
        void UpdateSequenceItems();
    }
}
