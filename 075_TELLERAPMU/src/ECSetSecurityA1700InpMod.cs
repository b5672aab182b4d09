/*
 * A PPP security set reported as SecurityA1700InpMod, inheriting all data and the SecurityA1700
 * parent.
 */
namespace TELLERA.PMU
{
  internal class ECSetSecurityA1700InpMod : ECSetSecurityA1700PPP
  {
    public ECSetSecurityA1700InpMod(ECGroupSecurityA1700 pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.SecurityA1700InpMod;
    }
  }
}
