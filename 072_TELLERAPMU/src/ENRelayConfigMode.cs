namespace TELLERA.PMU
{
    /// <summary>
    /// Function of an A1120/AMI relay, as stored in the relay's mode byte. Leave is never stored:
    /// it is how a relay that is not included reads.
    /// </summary>
    public enum ENRelayConfigMode : byte
    {
        None = 0,
        Retransmit = 1,
        Rate = 2,
        On = 3,
        Leave = 255
    }
}
