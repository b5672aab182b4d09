using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// A Display Item for AMI Meters
    /// </summary>
    public interface IEAMIDisplayDefaultText : IEPersisted
    {
        /// <summary>
        /// The ID of the display item this text refers to
        /// </summary>
        ENAMIDisplayDefaults DisplayID { get; }

        /// <summary>
        /// The format variant of the display item this text refers to
        /// </summary>
        ENAMIDisplayFormats Format { get; }

        /// <summary>
        /// The English Text
        /// </summary>
        string EnglishText { get; set; }

        /// <summary>
        /// The OBIS Text
        /// </summary>
        string OBISText { get; set; }

        /// <summary>
        /// Returns the Item's Index Text - English or OBIS
        /// </summary>
        /// <param name="pInOBISMode">True to return OBIS Text, false to return English Text</param>
        string GetIndexText(bool pInOBISMode);

        /// <summary>
        /// Returns the number of Index Points for the items Index Text - English or OBIS
        /// </summary>
        /// <param name="pInOBISMode">True to use OBIS Text, false to use English Text</param>
        byte GetIndexPoints(bool pInOBISMode);
    }

    /// <summary>
    /// List of subset of display items that are given text values and understand how to find them
    /// </summary>
    public interface IEAMIDisplayDefaultTextList : IEPersistedList<IEAMIDisplayDefaultText>
    {
        /// <summary>
        /// Return the item of the correct display ID and format
        /// </summary>
        /// <param name="pDisplayID">The ID of the display item to seek</param>
        /// <param name="pFormat">The format of the display item to seek</param>
        IEAMIDisplayDefaultText GetItem(ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat);
    }

}
