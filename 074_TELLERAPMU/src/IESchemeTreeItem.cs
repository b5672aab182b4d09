/*
 * Declares scheme tree items and their list: an item exposes its scheme ID, item type, scheme
 * type, family and reading date, can create new folder or scheme items, and can import named items
 * given a meter-type compatibility list.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    #region IESchemeTreeItem Interface
    public interface IESchemeTreeItem
        : IETreeItemBase<IESchemeTreeItem>
    {
        void GetForScheme( int pID);
        IESchemeTreeItem GetNewConfigScheme(IEMeterFamily pFamily);
        IESchemeTreeItem GetNewDataToRead(IEMeterFamily pFamily);
        IESchemeTreeItem GetNewFolder();
        IESchemeTreeItem GetNewWriteScheme(IEMeterFamily pFamily);
        /// <summary>
        /// The three import members share name and compatibility parameters; only the reading
        /// import adds a creation time.
        /// </summary>
        IEReadScheme ImportDataToRead(String pName, IEMeterTypeList pCompatibility);
        IEReading ImportReading(  String pName, IEMeterTypeList pCompatibility, DateTime pCreated);
        IEWriteScheme ImportScheme(String pName, IEMeterTypeList pCompatibility);
        void UpdateFromScheme(IESchemeBase pScheme);
        ENSchemeTreeItemType ItemType { get; }
        int SchemeID { get; }
        DateTime ReadingDate { get; }
        Boolean HasFailedResult { get; }
        ENSchemeType SchemeType { get; }
        ENMeterFamily MeterFamilyType  { get; }
    }  // End of IESchemeTreeItem Interface
    #endregion IESchemeTreeItem Interface

    #region IESchemeTreeItemList Interface
    /// <summary>
    /// The list exposes separate scheme and reading roots, with lookups by scheme ID or by readings
    /// folder name.
    /// </summary>
    public interface IESchemeTreeItemList
        :IETreeItemBaseList<IESchemeTreeItem>
    {
        IESchemeTreeItem GetReadingsFolder(String pName);
        IESchemeTreeItem GetTreeItemForScheme(int pSchemeID);
        IESchemeTreeItem RootReadingFolder { get; }
        IESchemeTreeItem RootSchemeFolder { get; }
    }  // End of IESchemeTreeItemList Interface
    #endregion IESchemeTreeItemList Interface
}
