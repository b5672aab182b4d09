/*
 * A PPP security set reported as SecurityA1700VietnamPP, inheriting all data and the SecurityA1700
 * parent.
 */
namespace TELLERA.PMU
{
  internal class ECSetSecurityA1700VietnamPP : ECSetSecurityA1700PPP
  {
    public ECSetSecurityA1700VietnamPP(ECGroupSecurityA1700 pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.SecurityA1700VietnamPP;
    }
  }
}
