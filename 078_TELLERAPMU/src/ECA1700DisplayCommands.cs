/*
 * Reads and writes one display command entry in the meter's hex data. The entry is a two-character
 * marker, then a command byte as two hex digits, then the lines handled by the page base class.
 * The instant variant always writes the marker "06".
 */
using System;

namespace TELLERA.PMU
{
    internal abstract class ECA1700DisplayCommandBase : ECA1700DisplayPageBase
    {
        /// <summary>
        /// Set by the constructor, then overwritten by Parse with the byte read from the meter
        /// data.
        /// </summary>
        private Byte FCommand;

        public ECA1700DisplayCommandBase(Byte pCommand)
        {
            FCommand = pCommand;
        }

        public override UInt16 Parse(IEA1700DisplayItem pDisplayItem, String pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            // pOffset is a character index into the hex string. The two marker characters are
            // skipped and the next two are read as a hex byte. For example, with "061F..." at
            // offset 0, FCommand becomes 0x1F and the lines are parsed from character 4.
            UInt16 SubOffset = (UInt16)(pOffset + 2);

            FCommand = Byte.Parse(pData.Substring(SubOffset, 2), System.Globalization.NumberStyles.HexNumber);
            SubOffset += 2;

            return ParseLines(pDisplayItem, pData, SubOffset, pMessages);
        }

        /// <summary>
        /// This method updates the start line addresses, and the start address of each item
        /// </summary>
        /// <param name="pOffset"></param>
        /// <param name="pUserMessages"></param>
        /// <returns>the next offset</returns>
        public override UInt16 UpdateAddress(UInt16 pOffset, IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            UInt16 SubOffset = pOffset;

            // Addresses count bytes, each written as two hex characters. Adding 2 covers the
            // marker byte and the command byte, which matches the four characters that AsMeterData
            // writes.
            SubOffset += 2;
            SubOffset = UpdateLineAddress(SubOffset, pDisplayItem, pUserMessages);

            return SubOffset;
        }

        protected Byte Command
        {
            get { return FCommand; }
        }
    }

    internal class ECA1700DisplayCommandInstant : ECA1700DisplayCommandBase
    {
        private const String COMMAND_INSTANT = "06";

        public ECA1700DisplayCommandInstant(Byte pCommand) : base(pCommand) { }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // X2 always gives two uppercase hex digits, so command 10 is written as "060A"
            // followed by the line data.
            return COMMAND_INSTANT + String.Format("{0:X2}", Command) + LinesAsMeterData(pDisplayItem, pUserMessages);
        }
    }
}
