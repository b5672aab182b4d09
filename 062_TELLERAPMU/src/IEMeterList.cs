using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the behaviour required by an electrical MeterList
    /// </summary>
    public interface IEMeterList : AppFwk.IEPersisted
    {
        #region Methods

        /// <summary>
        /// Cleans the DB by removing the attached MeterList so that
        /// it(and all attached types) are no longer found in the DB
        /// </summary>
        void Delete();

        /// <summary>
        /// Deletes the specified Sequence from the MeterList
        /// </summary>
        /// <param name="pSequence">The Sequence to be removed</param>
        void RemoveSequence(IESchemeSequence pSequence);

        /// <summary>
        /// Returns the root node for this IEMeterList
        /// </summary>
        /// <returns>The root node</returns>
        TreeNode GetRootNode();

        /// <summary>
        /// Saves a copy of this MeterList with a new name
        /// </summary>
        bool SaveAs();

        /// <summary>
        /// Indicates that this MeterList should be output to the specified type
        /// </summary>
        /// <param name="pFormat">The required output type</param>
        void SendTo(ENOutputFormat pFormat);

        /// <summary>
        /// Returns the list of incompatibilities in this MeterList
        /// </summary>
        /// <returns>A list of incompatibilities</returns>
        List<string> GetConflicts();

        /// <summary>
        /// Returns a list of permitted output formats for the MeterList
        /// </summary>
        /// <returns>A list of output formats</returns>
        List<ENOutputFormat> GetOutputFormats();

        #endregion

        #region Properties

        /// <summary>
        /// Returns the list of schemes inside this SequenceList
        /// </summary>
        List<IESchemeSequence> SchemeSequences { get; }

        /// <summary>
        /// The name attribute for this MeterList
        /// </summary>
        string Name { get; set; }

        #endregion

        /// <summary>
        /// Adds the meter named by the dropped tree item to this MeterList and returns the
        /// SchemeSequence that now represents it, so the caller can place that sequence's node in
        /// the tree.
        /// </summary>
        IESchemeSequence DropMeter(IEMeterTreeItem pDroppedItem);

        /// <summary>
        /// Changes Name, using the given connection, so that it no longer clashes with another
        /// MeterList name stored in that database.
        /// </summary>
        void MakeNameUnique(AppFwk.IEDBConnection pDB);
    }

    /// <summary>
    /// "Factory" pattern to support the object domain
    /// </summary>
    public interface IEMeterListFactory
    {
        #region Methods

        /// <summary>
        /// Returns a new DB-enabled IEMeterList to the caller
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <returns>The requested new IEMeterList</returns>
        IEMeterList NewMeterList(
            AppFwk.IEDBConnection pDB
            );

        /// <summary>
        /// Returns a new DB-enabled IEMeterList to the caller
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pID">The ID of the MeterList to retrieve</param>
        /// <returns>The requested new IEMeterList</returns>
        IEMeterList NewMeterList(
            AppFwk.IEDBConnection pDB,
            int pID
            );

        /// <summary>
        /// Returns a new IEMeterListSelection to the caller
        /// </summary>
        /// <param name="pID">The ID Attribute of the new object</param>
        /// <param name="pName">The NAME attribute of the new object</param>
        /// <returns>The requested new IEMeterListSelection</returns>
        IEMeterListSelection NewMeterListSelection(
            int pID,
            string pName
            );

        /// <summary>
        /// Returns a new DB-enabled IESchemeSequence to the caller
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pMeterList">The MeterList associated with the request</param>
        /// <returns>The requested new IESchemeSequence</returns>
        IESchemeSequence NewSchemeSequence(
            AppFwk.IEDBConnection pDB,
            IEMeterList pMeterList
            );

        /// <summary>
        /// Returns a new DB-enabled IESchemeSequenceItem to the caller
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pMeterList">The MeterList associated with the request</param>
        /// <param name="pSequence">The scheme Sequence associated with the request</param>
        /// <param name="pSequenceNumber">The position in the scheme sequence</param>
        /// <returns>The requested new IESchemeSequenceItem</returns>
        IESchemeSequenceItem NewSchemeSequenceItem(
            AppFwk.IEDBConnection pDB,
            IEMeterList pMeterList,
            IESchemeSequence pSequence,
            int pSequenceNumber
            );

        /// <summary>
        /// Returns a new DB-enabled IESchemeSequenceItemList to the caller
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pMeterList">The MeterList associated with the request</param>
        /// <param name="pSequence">The scheme sequence associated with the request</param>
        /// <returns>The requested new IESchemeSequenceItemList</returns>
        IESchemeSequenceItemList NewSchemeSequenceItemList(
            AppFwk.IEDBConnection pDB,
            IEMeterList pMeterList,
            IESchemeSequence pSequence
            );

        /// <summary>
        /// Returns a new DB-enabled IESchemeSequenceList to the caller
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pMeterList">The MeterList associated with the request</param>
        /// <returns>The requested new IESchemeSequenceList</returns>
        IESchemeSequenceList NewSchemeSequenceList(
            AppFwk.IEDBConnection pDB,
            IEMeterList pMeterList
            );

        /// <summary>
        /// Returns a new IUMeterListManager to the caller
        /// </summary>
        /// <returns>The requested new IUMeterListManager</returns>
        IUMeterListManager NewUIMeterListManager();

        /// <summary>
        /// Returns a new IUSelectMeterList to the caller
        /// </summary>
        /// <returns>The requested new IUSelectMeterList</returns>
        IUSelectMeterList NewUISelectMeterList();

        #endregion
    }

    /// <summary>
    /// Defines the behaviour for a manager/controller for the object domain
    /// </summary>
    public interface IEMeterListManager
    {
        /// <summary>
        /// Returns a new MeterList
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <returns>The requested MeterList</returns>
        IEMeterList GetNewMeterList(AppFwk.IEDBConnection pDB);

        /// <summary>
        /// Modifies the specified meter entry to the user's requirement
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pSchemeSequence">The scheme sequence of the meter to modify</param>
        void EditMeter(AppFwk.IEDBConnection pDB, IESchemeSequence pSchemeSequence);

        /// <summary>
        /// Imports a V2-format DOM into the DB
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pDocument">The V2-formatted schemes DOM</param>
        /// <param name="pCallback">The Method to call to provide user feedback</param>
        void ImportFromV2(AppFwk.IEDBConnection pDB, XmlDocument pDocument, AppFwk.EPReportProgress pCallback);

        /// <summary>
        /// Returns a summary list of available MeterLists
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <returns>MeterList summaries</returns>
        List<IEMeterListSelection> GetMeterListSelections(AppFwk.IEDBConnection pDB);

        /// <summary>
        /// Determines if a MeterList name already exists(true) or not(false)
        /// </summary>
        /// <param name="pDB">The Database connection to use</param>
        /// <param name="pName">The candidate name to check for</param>
        /// <returns>true == the candidate name already exists/false == the candidate name is unique</returns>
        bool MeterListNameExists(AppFwk.IEDBConnection pDB, string pName);

        /// <summary>
        /// Modifies the given scheme entry to the user's requirement, counterpart to EditMeter for
        /// a single item inside a scheme sequence.
        /// </summary>
        void EditScheme(AppFwk.IEDBConnection pDB, IESchemeSequenceItem pSchemeSequenceItem);
    }
}
