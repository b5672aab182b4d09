/*
 * Parser for AMI load profiles that reuses the A1140 parser unchanged.
 */
namespace TELLERA.PMU
{
    internal class ECLoadProfileParserAMI : ECLoadProfileParserA1140
    {
        public ECLoadProfileParserAMI() : base() {}
    }
}
