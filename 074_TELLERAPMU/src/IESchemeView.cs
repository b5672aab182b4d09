using System;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    #region IESchemeView Interface
    // base class / interface for a Scheme View
    public interface IESchemeView
    {
        /// <summary>
        /// HasFailedResult, ReadingDate, SchemeID and SchemeType are also declared on
        /// IESchemeTreeItem.
        /// </summary>
        Boolean HasFailedResult { get; }
        // properties
        String Name { get; } 
        DateTime ReadingDate { get; }
        int SchemeID { get; }
        ENSchemeType SchemeType { get; }
        String ToString();
    }  // End of IESchemeView Interface
    #endregion IESchemeView Interface

    #region IESchemeSelection Interface

    // base class / interface for a SchemeSelection (Returned from Scheme Picker)
    public interface IESchemeSelection
    {
        /// <summary>
        /// ID is the pID passed to NewSchemeSelection, and FamilyType is its pFamilyType.
        /// </summary>
        int ID { get; }
        String Name { get; }
        ENSchemeType SchemeType { get; }
        String SchemeTypeName { get; }
        ENMeterFamily FamilyType { get; }
    }  // End of IESchemeSelection Interface
    #endregion IESchemeSelection Interface


}
