/*
 * A plain A1700 security set reported as SecurityA1700Vietnam with SecurityA1700 as parent; it
 * carries none of the PPP items.
 */
namespace TELLERA.PMU
{
  internal class ECSetSecurityA1700Vietnam : ECSetSecurityA1700
  {
    public ECSetSecurityA1700Vietnam(ECGroupSecurityA1700 pGroup)
      : base(pGroup)
    {
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.SecurityA1700Vietnam;
    }

    protected override ENPMUSetType GetParentType()
    {
      return ENPMUSetType.SecurityA1700;
    }
  }
}
