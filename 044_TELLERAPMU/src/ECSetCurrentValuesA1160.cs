/*
 * Extends the A1140 current-values set with one more data item, the active load limit register. It
 * is added after the base items, marked optional and defaults to zero.
 */
using System.Xml.Serialization;

namespace TELLERA.PMU
{
  /// <seealso cref="TELLERA.PMU.ECSetCurrentValuesA1140" />
  internal class ECSetCurrentValuesA1160 : ECSetCurrentValuesA1140
  {
    /// <remarks/>
    public ECSetCurrentValuesA1160([XmlElement("Group")] ECGroupCurrentValuesA1140 pGroup) : base(pGroup)
    {
    }

    /// <remarks/>
    protected override ENPMUSetType GetParentType()
    {
      return ENPMUSetType.CurrentValuesA1140;
    }

    /// <remarks/>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.CurrentValuesA1160;
    }

    private const ulong DEF_REGISTER = 0;

    /// <remarks/>
    protected override void InitialiseDataItems()
    {
      base.InitialiseDataItems();

      // when set, active load limit value
      IEPMUItem<ulong> Register = EGScheme.Factory.NewDataItem<ulong>(ENPMUItemType.ACTIVE_LOAD_LIMIT_REGISTER, DEF_REGISTER);
      // This item, unlike the indexed register items, is made without set or record indices, and
      // it is flagged optional before it joins DataItems.
      Register.IsOptional = true;
      DataItems.Add(Register);
    }
  }
}
