/*
 * Represents one user message as a page element that stores only its message type and reads or
 * writes that message's text in the list passed to each call. AsMeterData emits the text as hex
 * digits. Parse reads the text back from display data into the list. UpdateAddress moves an offset
 * past the text.
 */
#region Using Directives


#endregion

namespace TELLERA.PMU
{
    internal class ECA1700PageMessage : ECA1700PageElementBase
    {
        #region Private Attributes

        private ENA1700UserMessage FType;

        #endregion
        #region Public Properties

        public ENA1700UserMessage MessageType
        {
            get
            {
                return FType;
            }
        }					//	Property	MessageType

        #endregion
        #region Public Constructors

        public ECA1700PageMessage(ENA1700UserMessage pMessageType)
        {
            FType = pMessageType;
        }					//	Constructor

        #endregion
        #region Public Methods

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            string vReturnValue = "";
            string vText = pUserMessages.GetItem(FType).Text;
            char vCh;
            for (int vCounter = 0; vCounter < vText.Length; vCounter++)
            {
                vCh = vText[vCounter];
                // X2 gives at least two uppercase hex digits per char, so the text "AB" becomes
                // "4142".
                vReturnValue += string.Format("{0:X2}", (int)vCh);
            }           //	for
            return vReturnValue;
        }					//	Function	AsMeterData

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
        {
            ushort vReturnValue = pOffset;
            // The offset is passed by ref so the decoder can move it past the text it consumed,
            // and Parse returns that moved offset.
            pMessages.GetItem(FType).Text = EGTariff.Manager.GetA1700TextFromDisplayData(pData, ref vReturnValue);
            return vReturnValue;
        }					//	Function	Parse

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Advances by one per character, so text of length 5 at offset 10 gives 15.
            return (ushort)(pOffset + pUserMessages.GetItem(FType).Text.Length);
        }					//	Function	UpdateAddress

        #endregion
    }					//	Class		ECA1700PageMessage
}
