/*
 * Models a display page entry that carries a one-byte command, stored as text in this order: a
 * two-character type code, the command as two hex digits, then the page's lines. The base class
 * keeps the command and handles parsing and address updates. The delay and instant subclasses
 * differ only in the type code they put in front when building meter data.
 */
using System.Xml;
using System.Globalization;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    //=====================================================================
    #region ECA1700DisplayCommandBase     

    abstract class ECA1700DisplayCommandBase : ECA1700DisplayPageBase
    {
        byte FCommand;

        protected ECA1700DisplayCommandBase(byte pCommand)
        {
            FCommand = pCommand;
        }

        /// <summary>
        /// Records the command under the name "Command", then lets the base page add its own debug
        /// entries.
        /// </summary>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Command", FCommand);
            base.AddDebugData(pNode);
        }

        public override ushort Parse(IEA1700DisplayItem pDisplayItem, string pData, ushort pOffset, IEA1700UserMessageTextList pMessages)
        {
            // Skips the two-character type code at pOffset without checking it. For example, data
            // "050A..." at offset 0 gives command 0x0A = 10, and line parsing then starts at
            // offset 4.
            ushort offset = (ushort)(pOffset + 2);
            // Throws if fewer than two characters remain here or if they are not hex digits.
            FCommand = byte.Parse(pData.Substring(offset, 2), NumberStyles.HexNumber);
            offset += 2;

            // The offset returned is the one that line parsing reaches after the last line.
            return ParseLines(pDisplayItem, pData, offset, pMessages);
        }

        public override ushort UpdateAddress(ushort pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            ushort offset = pOffset;
            // Reserves two positions ahead of the lines before they are addressed; the result is
            // the offset that follows the last line.
            offset += 2;
            offset = UpdateLineAddress(offset, pDisplayItem, pUserMessages);

            return offset;
        }

        protected byte Command
        {
            get { return FCommand; }
        }
    }
    #endregion

    //=====================================================================
    #region ECA1700DisplayCommandDelay  

    class ECA1700DisplayCommandDelay : ECA1700DisplayCommandBase
    {
        /// <summary>
        /// Type code written ahead of the command; Parse skips this code, so only the chosen
        /// subclass decides which code is emitted.
        /// </summary>
        const string COMMAND_DELAY = "05";

        public ECA1700DisplayCommandDelay(byte pCommand)
            : base(pCommand)
        { }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // For example, Command 10 gives "050A" followed by the lines; X2 pads to two uppercase
            // hex digits so that Parse can read the value back.
            return COMMAND_DELAY + string.Format("{0:X2}", Command) + LinesAsMeterData(pDisplayItem, pUserMessages);
        }
    }

    #endregion 
    //=====================================================================    
    #region ECA1700DisplayCommandInstant 

    class ECA1700DisplayCommandInstant : ECA1700DisplayCommandBase
    {
        const string COMMAND_INSTANT = "06";

        public ECA1700DisplayCommandInstant(byte pCommand)
            : base(pCommand)
        { }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // Same layout as the delay command, but with "06" in front.
            return COMMAND_INSTANT + string.Format("{0:X2}", Command) + LinesAsMeterData(pDisplayItem, pUserMessages);
        }
    }
    #endregion    
}
