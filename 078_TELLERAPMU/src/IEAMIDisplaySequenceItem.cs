using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// An item that can appear in the display sequence of an AMI tariff
    /// </summary>
    public interface IEAMIDisplaySequenceItem : IEPersisted
    {
        /// <summary>
        /// The number of tariff channels that the item displays
        /// </summary>
        byte Channels { get; set; }

        /// <summary>
        /// The display item's ID
        /// </summary>
        ENAMIDisplayDefaults DisplayID { get; set; }

        /// <summary>
        /// The display item's variant type
        /// </summary>
        ENAMIDisplayFormats Format { get; set; }

        /// <summary>
        /// The display item's index text
        /// </summary>
        string IndexText { get; set; }

        /// <summary>
        /// The display item's logging requirements for value and index
        /// </summary>
        ENAMIDisplayUnits Units { get; set; }

        /// <summary>
        /// True to include chevrons for a TOU, CDn or SDn item
        /// </summary>
        bool ChevronTOU { get; set; }

        /// <summary>
        /// True to include chevrons for a Cumulative item
        /// </summary>
        bool ChevronCUM { get; set; }

        /// <summary>
        /// True to include chevrons for a Maximum item
        /// </summary>
        bool ChevronMAX { get; set; }

        /// <summary>
        /// True to include chevrons for a Cumulative Maximum
        /// </summary>
        bool ChevronDEM { get; set; }

        /// <summary>
        /// The logging index for the item
        /// </summary>
        int Index { get; }

        /// <summary>
        /// The item's English value text
        /// </summary>
        string EnglishText { get; set; }

        /// <summary>
        /// The item's OBIS value text
        /// </summary>
        string OBISText { get; set; }

        /// <summary>
        /// The corresponding item in the definition enity list
        /// </summary>
        IEPMUItem<IEDisplayDefinitionAMI> DefinitionItem { get; }

        /// <summary>
        /// Copy all my settings from the specified item
        /// </summary>
        /// <param name="pSource">Item to copy properties from</param>
        void CopyFrom(IEAMIDisplaySequenceItem pSource);

        /// <summary>
        /// Update the chevrons for this item - they persist the setting from one Chev to the next - eg SD1 remembers if CD1 should include chevrons
        /// </summary>
        void UpdateChevrons();

        /// <summary>
        /// Update the units for this item - they persist the setting from one TOU or power to the next - eg CD1 remembers if its Index should be logged
        /// </summary>
        void UpdateUnits();
    }

    /// <summary>
    /// List of items that can appear in the display sequence of an AMI tariff
    /// </summary>
    public interface IEAMIDisplaySequenceItemList : IEPersistedList<IEAMIDisplaySequenceItem>
    {
        /// <summary>
        /// Reset and repopulate the collection from the page ID given
        /// </summary>
        /// <param name="pPageID">The Page to load from</param>
        void GetForPage(int pPageID);
    }
}
