using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for an object to be used for defining capture object properties
    /// </summary>
    public interface IECaptureObjectDefinition : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets the index.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Gets the list type.
        /// </summary>
        ENCaptureObjectListTypeSSWG ListType { get; }

        /// <summary>
        /// Gets or sets the class.
        /// </summary>
        ushort Class { get; set; }

        /// <summary>
        /// Gets or sets the OBIS code.
        /// </summary>
        string OBISCode { get; set; }

        /// <summary>
        /// Gets or sets the attribute.
        /// </summary>
        /// <value>
        /// The attribute.
        /// </value>
        sbyte Attribute { get; set; }

        /// <summary>
        /// Gets or sets the data index.
        /// </summary>
        ushort DataIndex { get; set; }

        /// <summary>
        /// Gets the class item.
        /// </summary>
        IEPMUItem<ushort> ClassItem { get; }

        /// <summary>
        /// Gets the OBIS code item.
        /// </summary>
        IEPMUItem<string> OBISCodeItem { get; }

        /// <summary>
        /// Gets the attribute item.
        /// </summary>
        IEPMUItem<sbyte> AttributeItem { get; }

        /// <summary>
        /// Gets the data index item.
        /// </summary>
        IEPMUItem<ushort> DataIndexItem { get; }

        /// <summary>
        /// Clears the definition.
        /// </summary>
        void Clear();
    }

    /// <summary>
    /// Interface for a list of capture object definitions
    /// </summary>
    public interface IECaptureObjectDefinitionList : IEPersistedList<IECaptureObjectDefinition>
    {
        /// <summary>
        /// Gets the definitions for a page and list type.
        /// </summary>
        void GetForPageAndListType(int pPageID, ENCaptureObjectListTypeSSWG pListType);
    }

    /// <summary>
    /// Provides an interface for a changeover date
    /// </summary>
    public interface IEChangeoverDate : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets the date.
        /// </summary>
        IE16BitActionDate Date { get; }

        /// <summary>
        /// Gets or sets a value indicating whether a billing reset is done.
        /// </summary>
        bool BillingReset { get; set; }

        /// <summary>
        /// Gets or sets the season.
        /// </summary>
        /// <value>
        /// The season number.
        /// </value>
        byte Season { get; set; }

        /// <summary>
        /// Gets the index.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Gets the date item.
        /// </summary>
        IEPMUItem<IE16BitActionDate> DateItem { get; }

        /// <summary>
        /// Gets the billing reset item.
        /// </summary>
        IEPMUItem<bool> BillingResetItem { get; }

        /// <summary>
        /// Gets the unused item.
        /// </summary>
        IEPMUItem<byte> UnusedItem { get; }

        /// <summary>
        /// Gets the season item.
        /// </summary>
        IEPMUItem<byte> SeasonItem { get; }
    }

    /// <summary>
    /// Provides an interface for a list of changeover dates
    /// </summary>
    public interface IEChangeoverDateList : IEPersistedList<IEChangeoverDate>
    {
        /// <summary>
        /// Gets the season for a given month and day.
        /// </summary>
        /// <param name="pMonth">The month.</param>
        /// <param name="pDay">The day.</param>
        /// <returns>The active season.</returns>
        byte GetActiveSeasonForDate(int pMonth, int pDay);

        /// <summary>
        /// Gets the changeover for a given month and day.
        /// </summary>
        IEChangeoverDate GetChangeoverForDate(int pMonth, int pDay);

        /// <summary>
        /// Gets the changeover dates for a page.
        /// </summary>
        void GetForPage(int pPageID);

        /// <summary>
        /// Sets the season for a given month and day.
        /// </summary>
        void SetSeasonForDate(int pMonth, int pDay, byte pSeason, bool pDoBillingReset, ENMatchingDayNumber pDayMatch);

        /// <summary>
        /// Sets the season for a given month.
        /// </summary>
        void SetSeasonForMonth(int pMonth, byte pSeason, bool pDoBillingReset);
    }

    /// <summary>
    /// Provides an interface for a block threshold
    /// </summary>
    public interface IEBlockThreshold : IComparable<IEBlockThreshold>
    {
        /// <summary>
        /// Gets or sets the threshold.
        /// </summary>
        uint Threshold { get; set; }

        /// <summary>
        /// Gets the threshold item.
        /// </summary>
        IEPMUItem<uint> ThresholdItem { get; }

        /// <summary>
        /// Clears the threshold.
        /// </summary>
        void Clear();
    }

    /// <summary>
    /// Provides an interface for a list of block thresholds
    /// </summary>
    public interface IEBlockThresholdList : IList<IEBlockThreshold>
    {
        /// <summary>
        /// Sorts the thresholds.
        /// </summary>
        void SortThresholds();
    }
}
