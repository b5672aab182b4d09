/*
 * Holds one persisted row of default display text, keyed by a display identifier and a format, in
 * an English form and an OBIS form. ReadDataRecord and WriteDataRecord move the fields to and from
 * the columns that EDAMIDisplayDefaultText defines. The two text setters mark the object dirty so
 * that a later save writes them. GetIndexText and GetIndexPoints both pick the text by the
 * caller's mode flag.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECAMIDisplayDefaultText : ECPersisted, IEAMIDisplayDefaultText
    {
        ENAMIDisplayDefaults FDisplayID;
        ENAMIDisplayFormats FFormat;

        string FEnglishText = "";
        string FOBISText = "";

        #region ECAMIDisplayDefaultText Constructors

        public ECAMIDisplayDefaultText()
            : base()
        {

        }

        #endregion

        protected override void DoSubGet()
        {

        }

        protected override void DoSubSave()
        {

        }

        protected override void DoSubState(IEState pState)
        {

        }

        protected override void DoValidate()
        {

        }

        protected override IEDataTable GetDataTable()
        {
            return new EDAMIDisplayDefaultText();
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("DisplayDefaultTextID", -1);
            // DisplayID is stored as a 16-bit value and Format as a byte, so the enum casts here
            // and in WriteDataRecord must keep the same widths.
            FDisplayID = (ENAMIDisplayDefaults)pRecord.GetUInt16ByName("DisplayID", 0);
            FFormat = (ENAMIDisplayFormats)pRecord.GetByteByName("Format", 0);
            FEnglishText = pRecord.GetStringByName("EnglishText", "");
            FOBISText = pRecord.GetStringByName("OBISText", "");
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("DisplayDefaultTextID", ID);
            pRecord.SetValue("DisplayID", (UInt16)FDisplayID);
            pRecord.SetValue("Format", (byte)FFormat);
            pRecord.SetValue("EnglishText", FEnglishText);
            pRecord.SetValue("OBISText", FOBISText);
        }

        public string GetIndexText(bool pInOBISMode)
        {
            // Every dot is removed, so a text such as "1.8.0" comes back as "180".
            if (pInOBISMode)
                return FOBISText.Replace(".", "");
            else
                return FEnglishText.Replace(".", "");
        }

        public byte GetIndexPoints(bool pInOBISMode)
        {
            string lDispText = "";
            if (pInOBISMode)
                lDispText = FOBISText;
            else
                lDispText = FEnglishText;

            // Unlike GetIndexText, this passes the text to GetDisplayPoints with its dots kept,
            // together with a fixed five-element array.
            return EGScheme.Manager.GetDisplayPoints(lDispText, new byte[] {1,1,1,1,1});
        }

        #region IEAMIDisplayDefaultText Members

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
                // Only a real change calls SetDirty, so assigning the same text leaves the object
                // clean.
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
