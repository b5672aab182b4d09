/*
 * Declares the helper contract for editable display sequence entries and the tariff-and-display
 * interface that ECSetA1120TariffAndDisplayBase implements, split into read members and write
 * members that edit display sequences and customer defined sources.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region Structural
    //- This interface is used to support 4190-specific functionality - adding and removing entries from display sequences
    public interface IEA1120DisplayHelperItem
    {
        /// <summary>
        /// The display sequence entry that this helper wraps.
        /// </summary>
        IEA1120DisplaySequenceItem Item
        {
            get;
        }

        bool MayNotMove
        {
            get;
        }

        bool MayNotRemove
        {
            get;
        }

        ENA1120DisplayDefaults DisplayID
        {
            get;
        }
    }
    #endregion

    #region User-visible
    //- This interface is available to plugins
    public interface IESetA1120TariffAndDisplayBase
        : IESetPolyphaseTariffBase
    {
        #region Read

        List<IESelection<byte>> MDSourcesSelections
        {
            get;
        }

        List<IESelection<byte>> CDSource1Selections
        {
            get;
        }

        ENA1120TOUSources CustomerDefined1Source1
        {
            get;
        }

        ENA1120TOUSources CustomerDefined1Source2
        {
            get;
        }

        ENA1120TOUSources CustomerDefined2Source1
        {
            get;
        }

        ENA1120TOUSources CustomerDefined2Source2
        {
            get;
        }

        /// <summary>
        /// Read-only here; the implementing class also has a setter that reformats every displayed
        /// item when the value changes.
        /// </summary>
        bool FormatCMDLikeDemand
        {
            get;
        }

        List<IESelection<byte>> DisplayFormatSelectionTypes
        {
            get;
        }

        byte[] IndexFieldDefinition
        {
            get;
        }
        
        /// <summary>
        /// Lets callers filter display IDs; the base implementation accepts register-dependent IDs
        /// only when their register bit is enabled.
        /// </summary>
        bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID);

        byte MaxIndexCharacters
        {
            get;
        }

        byte MaxIndexTextSize
        {
            get;
        }

        /// <summary>
        /// Meaningful only when TariffCRCIsUnique is true; otherwise the implementation stores
        /// zero.
        /// </summary>
        ushort TariffCRC
        {
            get;
        }

        bool TariffCRCIsUnique
        {
            get;
        }

        IEPMUItem<ushort> TariffCRCItem
        {
            get;
        }

        #endregion

        #region Write

        /// <summary>
        /// Channel numbers follow the implementation's headers: 0 automatic, 1 manual, 2 utility.
        /// </summary>
        IEA1120DisplayHelperItem AddDisplayItem(byte pChannel, ENA1120DisplayDefaults pDisplayID);
        
        void MoveDisplayItem(byte pChannel, bool pMoveDown, IEA1120DisplayHelperItem pItem);

        List<IEA1120DisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEA1120DisplayHelperItem> pClipboard);

        void RemoveDisplayItem(byte pChannel, IEA1120DisplayHelperItem pItem);

        /// <summary>
        /// A second source counts only when the first is used; the pair is stored as a bit field
        /// and read back in ascending order.
        /// </summary>
        void SetCustomerDefined1Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2);

        void SetCustomerDefined2Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2);

        #endregion
    }
    #endregion
}
