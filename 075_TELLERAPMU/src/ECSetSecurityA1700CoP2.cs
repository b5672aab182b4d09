/*
 * A PPP security set reported as SecurityA1700CoP2, inheriting all data and the SecurityA1700
 * parent.
 */
namespace TELLERA.PMU
{
  internal class ECSetSecurityA1700CoP2 : ECSetSecurityA1700PPP
  {
    public ECSetSecurityA1700CoP2(ECGroupSecurityA1700 pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.SecurityA1700CoP2;
    }
  }
}
