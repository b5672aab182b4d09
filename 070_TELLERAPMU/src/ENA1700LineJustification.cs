/*
 * Three text alignments with implicit values 0, 1, 2; the default is Left.
 */
namespace TELLERA.PMU
{
    public enum ENA1700LineJustification
    {
        Left,
        Right,
        Centre
    }
}
