namespace TELLERA.PMU
{
    /// <summary>
    /// The A1700 display set, compatible with the A1700 meter types that take the A1700 Display set.
    /// </summary>
    public class ECSetA1700Display : ECSetA1700DisplayBase
    {
        public ECSetA1700Display(ECGroupA1700DisplayBase pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A1700Display;
        }
    }
}
