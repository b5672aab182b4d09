using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Interface for a display helper item
    /// </summary>
    public interface IEAMIDisplayHelperItem : IEBase
    {
        /// <summary>
        /// Gets or sets the display ID.
        /// </summary>
        ENAMIDisplayDefaults DisplayID { get; set; }

        /// <summary>
        /// Gets or sets the format.
        /// </summary>
        ENAMIDisplayFormats Format { get; set; }

        /// <summary>
        /// Gets or sets the index text.
        /// </summary>
        string IndexText { get; set; }

        /// <summary>
        /// Gets or sets the English text.
        /// </summary>
        string EnglishText { get; set; }

        /// <summary>
        /// Gets or sets the OBIS text.
        /// </summary>
        string OBISText { get; set; }
    }

    /// <summary>
    /// Interface for sequence item
    /// </summary>
    public interface IEAMIDisplaySequenceItem : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets or sets the channels.
        /// </summary>
        byte Channels { get; set; }

        /// <summary>
        /// Gets or sets the display ID.
        /// </summary>
        ENAMIDisplayDefaults DisplayID { get; set; }

        /// <summary>
        /// Gets or sets the format.
        /// </summary>
        ENAMIDisplayFormats Format { get; set; }

        /// <summary>
        /// Gets or sets the index text.
        /// </summary>
        string IndexText { get; set; }

        /// <summary>
        /// Gets or sets the units.
        /// </summary>
        ENAMIDisplayUnits Units { get; set; }

        /// <summary>
        /// Gets or sets the TOU chevron.
        /// </summary>
        bool ChevronTOU { get; set; }

        /// <summary>
        /// Gets or sets the cumulative chevron.
        /// </summary>
        bool ChevronCum { get; set; }

        /// <summary>
        /// Gets or sets the maximum chevron.
        /// </summary>
        bool ChevronMax { get; set; }

        /// <summary>
        /// Gets or sets the demand chevron.
        /// </summary>
        bool ChevronDem { get; set; }

        /// <summary>
        /// Gets the index.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Gets or sets the English text.
        /// </summary>
        string EnglishText { get; set; }

        /// <summary>
        /// Gets or sets the OBIS text.
        /// </summary>
        string OBISText { get; set; }

        /// <summary>
        /// Gets the definition item.
        /// </summary>
        IEPMUItem<IEDisplayDefinitionAMI> DefinitionItem { get; }

        /// <summary>
        /// Copies from the specified item.
        /// </summary>
        void CopyFrom(IEAMIDisplaySequenceItem pSource);

        /// <summary>
        /// Updates the chevrons.
        /// </summary>
        void UpdateChevrons();

        /// <summary>
        /// Updates the units.
        /// </summary>
        void UpdateUnits();
    }

    /// <summary>
    /// AMI Sequence item set interface
    /// </summary>
    public interface IEAMIDisplaySequenceItemList : IEPersistedList<IEAMIDisplaySequenceItem>
    {
        /// <summary>
        /// Gets the items for a page.
        /// </summary>
        void GetForPage(int pPageID);
    }
}
