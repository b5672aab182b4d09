/*
 * Holds one AMI display entry: an identifier, a format and three texts. The index text follows
 * either the English or the OBIS text, depending on whether the owning group is in OBIS mode when
 * each text is set. ToString names the entry through EGTariff, and AddDebugData writes out every
 * field.
 */
using System;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECAMIDisplayHelperItem : ECBase, IEAMIDisplayHelperItem
    {
        private readonly ECGroupAMITariffAndDisplayBase FGroup;
        private ENAMIDisplayDefaults FDisplayID;
        private ENAMIDisplayFormats FFormat;
        private string FIndexText = "";
        private string FEnglishText = "";
        private string FOBISText = "";

        public ECAMIDisplayHelperItem(ECGroupAMITariffAndDisplayBase pGroup,
                                      ENAMIDisplayDefaults pDisplayID, ENAMIDisplayFormats pFormat,
                                      string pEnglishText, string pOBISText)
        {
            // Assigned first because the EnglishText and OBISText setters below read the group's
            // mode.
            FGroup = pGroup;
            FDisplayID = pDisplayID;
            FFormat = pFormat;
            // Going through the setters rather than the fields seeds FIndexText: in OBIS mode it
            // ends as pOBISText, otherwise as pEnglishText.
            EnglishText = pEnglishText;
            OBISText = pOBISText;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            if (FGroup != null)
                AddDebugData(pNode, "Group ID", FGroup.ID);
            AddDebugData(pNode, "Display ID", FDisplayID);
            AddDebugData(pNode, "Format", FFormat);
            AddDebugData(pNode, "Index Text", FIndexText);
            AddDebugData(pNode, "English Text", FEnglishText);
            AddDebugData(pNode, "OBIS Text", FOBISText);
        }

        #region Overridden base hooks.

        public override string ToString()
        {
            try
            {
                // If EGTariff rejects the identifier and format pair, the exception's message
                // becomes the display text instead of the call throwing.
                return EGTariff.Name(DisplayID, Format);
            }
            catch (EXInvalidAMIDisplayIdentifier e)
            {
                return e.Message;
            }
        }

        #endregion

        #region Implementation of IEAMIDisplayHelperItem.

        public ENAMIDisplayDefaults DisplayID
        {
            get { return FDisplayID; }
            set { FDisplayID = value; }
        }

        public ENAMIDisplayFormats Format
        {
            get { return FFormat; }
            set { FFormat = value; }
        }

        public string IndexText
        {
            get { return FIndexText; }
            set { FIndexText = value; }
        }

        public string EnglishText
        {
            get { return FEnglishText; }
            set
            {
                // The mode is checked only at assignment, so switching the group's mode later
                // leaves IndexText holding the previously mirrored text until a text is set again.
                if (!FGroup.InOBISMode)
                    FIndexText = value;
                FEnglishText = value;
            }
        }

        public string OBISText
        {
            get { return FOBISText; }
            set
            {
                if (FGroup.InOBISMode)
                    FIndexText = value;
                FOBISText = value;
            }
        }

        #endregion
    }
}
