/*
 * Defines the flag variant of the A10XC rate change lockout set. It reports its own set type and
 * lists the base items, with the group's RateChangeReservedBits appended after
 * base.InitialiseDataItems runs.
 */
namespace TELLERA
{
    namespace PMU
    {
        internal class ECSetA10XCFlagRateChangeLockout : ECSetA10XCRateChangeLockoutBase
        {
            #region Constructors

            public ECSetA10XCFlagRateChangeLockout(ECGroupA10XCRateChangeLockout pGroup) : base(pGroup)
            {
            }

            #endregion

            #region EPMUSet implementation

            protected override ENPMUSetType GetSetType()
            {
                return ENPMUSetType.A10XCFlagRateChangeLockout;
            }

            protected override void InitialiseDataItems()
            {
                base.InitialiseDataItems();

                DataItems.Add(Group.RateChangeReservedBits);
            }

            #endregion
        }
    }
}
