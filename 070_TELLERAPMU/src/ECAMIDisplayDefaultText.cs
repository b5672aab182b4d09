/*
 * Represents one row of the DisplayDefaultText table, which holds the English and OBIS index texts
 * for a display entry in a given format. The fields keep their defaults until ReadDataRecord fills
 * them. The two texts can be edited and mark the record dirty when changed, while the display ID
 * and format stay read-only once loaded. Callers choose between the texts with the OBIS-mode flag.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implements the DisplayItem
    /// </summary>
    internal class ECAMIDisplayDefaultText : ECPersisted, IEAMIDisplayDefaultText
    {
        #region Fields
        private ENAMIDisplayDefaults FDisplayID;
        private ENAMIDisplayFormats FFormat;
        private string FEnglishText = "";
        private string FOBISText = "";
        #endregion

        #region Construction and destruction

        public ECAMIDisplayDefaultText(IEDBConnection pDB)
            : base(pDB, EDAMIDisplayDefaultText.TABLE_NAME)
        {

        }
        #endregion

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDAMIDisplayDefaultText.DISPLAY_DEFAULT_ID, -1);
            // The display ID is stored as an unsigned 16-bit value and the format as a byte.
            // WriteDataRecord casts them back to the same widths, so the enum values must fit
            // those ranges.
            FDisplayID = (ENAMIDisplayDefaults)Mapping.GetValue<ushort>(pRecord, EDAMIDisplayDefaultText.DISPLAY_ID, (ushort)0);
            FFormat = (ENAMIDisplayFormats)Mapping.GetValue<byte>(pRecord, EDAMIDisplayDefaultText.FORMAT, (byte)0);
            FEnglishText = Mapping.GetValue<string>(pRecord, EDAMIDisplayDefaultText.ENGLISH_TEXT, "");
            FOBISText = Mapping.GetValue<string>(pRecord, EDAMIDisplayDefaultText.OBIS_TEXT, "");
        }
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDAMIDisplayDefaultText.DISPLAY_DEFAULT_ID, ID);
            Mapping.SetValue(pRecord, EDAMIDisplayDefaultText.DISPLAY_ID, (ushort)FDisplayID);
            Mapping.SetValue(pRecord, EDAMIDisplayDefaultText.FORMAT, (byte)FFormat);
            Mapping.SetValue(pRecord, EDAMIDisplayDefaultText.ENGLISH_TEXT, FEnglishText);
            Mapping.SetValue(pRecord, EDAMIDisplayDefaultText.OBIS_TEXT, FOBISText);
        }

        #region IEAMIDisplayDefaultText members

        /// <summary>
        /// Removes every dot from the chosen text, so an OBIS text of "1.8.0" becomes "180".
        /// </summary>
        public string GetIndexText(bool pInOBISMode)
        {
            if (!pInOBISMode)
                return FEnglishText.Replace(".", "");

            return FOBISText.Replace(".", "");
        }
        public byte GetIndexPoints(bool pInOBISMode)
        {
            string textToExamine = pInOBISMode ? FOBISText : FEnglishText;

            // Picks the text the same way as GetIndexText but keeps the dots. The text goes, with
            // a five-element array of ones, to the scheme manager, which works out the point
            // count.
            return EGScheme.Manager.GetDisplayPoints(textToExamine, new byte[] { 1, 1, 1, 1, 1 });
        }

        public ENAMIDisplayDefaults DisplayID
        {
            get { return FDisplayID; }
        }
        public ENAMIDisplayFormats Format
        {
            get { return FFormat; }
        }
        public string EnglishText
        {
            get { return FEnglishText; }
            set
            {
                // An unchanged value leaves the record clean.
                if (FEnglishText != value)
                {
                    FEnglishText = value;
                    SetDirty();
                }
            }
        }
        public string OBISText
        {
            get { return FOBISText; }
            set
            {
                if (FOBISText != value)
                {
                    FOBISText = value;
                    SetDirty();
                }
            }
        }
        #endregion
    }
}
