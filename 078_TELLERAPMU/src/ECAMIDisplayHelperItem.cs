/*
 * Carries a display entry in memory with its English and OBIS texts, plus an IndexText copied from
 * whichever of the two fits the owning group's InOBISMode at the moment a text is set. It is not
 * persisted, and ToString turns the identifier and format into a display name through the tariff
 * manager.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECAMIDisplayHelperItem : ECBase, IEAMIDisplayHelperItem
    {
        ECGroupAMITariffAndDisplayBase FGroup;

        ENAMIDisplayDefaults FDisplayID;
        ENAMIDisplayFormats FFormat;
        string FIndexText = "";
        string FEnglishText = "";
        string FOBISText = "";

        public ECAMIDisplayHelperItem(ECGroupAMITariffAndDisplayBase pGroup, ENAMIDisplayDefaults pDisplayID,
            ENAMIDisplayFormats pFormat, string pEnglishText, string pOBISText)
        {
            // The group must be stored before the text setters below run, because they read
            // FGroup.InOBISMode.
            FGroup = pGroup;
            FDisplayID = pDisplayID;
            FFormat = pFormat;
            EnglishText = pEnglishText;
            OBISText = pOBISText;            
        }

        public override string ToString()
        {
            try
            {
                return EGTariff.Manager.GetAMIDisplayName(DisplayID, Format);
            }
            catch (EXInvalidAMIDisplayIdentifier ex)
            {
                // An unknown identifier yields the exception's message instead of letting ToString
                // throw.
                return ex.Message;
            }
        }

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
                // IndexText follows only the text of the current mode, and a later change of mode
                // does not refresh it.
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
    }
}
