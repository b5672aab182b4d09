using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A standard User Message Text belonging to a page
    /// </summary>
    public interface IEA1700UserMessageText : IEPersisted
    {
        /// <summary>
        /// The type of the message
        /// </summary>
        ENA1700UserMessage MessageType { get; }

        /// <summary>
        /// Display Text for the message.
        /// </summary>
        string Text { get; set; }
    }

    /// <summary>
    /// List of user messaged belongig to a page
    /// </summary>
    public interface IEA1700UserMessageTextList : IEPersistedList<IEA1700UserMessageText>
    {
        /// <summary>
        /// Reset and repopulate the collection to only include items belonging to the given page ID
        /// </summary>
        /// <param name="pPageID">The ID of the page to load messages for</param>
        void GetForPage(int pPageID);

        /// <summary>
        /// Return the User message of a given ENA1700UserMessage type.
        /// </summary>
        /// <param name="pType">The ENA1700UserMessage type to return</param>
        IEA1700UserMessageText GetItem(ENA1700UserMessage pType);
    }
}
