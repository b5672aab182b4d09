namespace TELLERA.PMU
{
    /// <summary>
    /// The A1700 display set of the meter types that take the display with its CRC (the A1700 Display
    /// CRC set) instead of the plain A1700 Display set.
    /// </summary>
    public class ECSetA1700DisplayCRC : ECSetA1700DisplayCRCBase
    {
        public ECSetA1700DisplayCRC(ECGroupA1700DisplayBase pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A1700DisplayCRC;
        }
    }
}
