/*
 * Builds the meter-data string for a delay display command.
 */
namespace TELLERA.PMU
{
    internal class ECA1700DisplayCommandDelay : ECA1700DisplayCommandBase
    {
        const string COMMAND_DELAY = "05";
        public ECA1700DisplayCommandDelay(byte pCommand)
            : base(pCommand) { }

        public override string AsMeterData(IEA1700DisplayItem pDisplayItem, IEA1700UserMessageTextList pUserMessages)
        {
            // The result is the fixed prefix, then the command as two uppercase hex digits, then
            // the line data; command 10 gives "050A" followed by the lines.
            return COMMAND_DELAY + string.Format("{0:X2}", this.Command) + this.LinesAsMeterData(pDisplayItem, pUserMessages);
        }
    }
}
