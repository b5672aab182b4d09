/*
 * Defines the IrDA variant of the A10XC rate change lockout set. It reports its own set type and
 * lists the base items followed by the group's Checksum708 item, where the flag variant appends
 * reserved bits instead.
 */
namespace TELLERA
{
    namespace PMU
    {
        internal class ECSetA10XCIrDARateChangeLockout : ECSetA10XCRateChangeLockoutBase
        {
            #region Constructors

            public ECSetA10XCIrDARateChangeLockout(ECGroupA10XCRateChangeLockout pGroup) : base(pGroup)
            {
            }

            #endregion

            #region EPMUSet implementation

            protected override ENPMUSetType GetSetType()
            {
                return ENPMUSetType.A10XCIrDARateChangeLockout;
            }

            protected override void InitialiseDataItems()
            {
                base.InitialiseDataItems();

                DataItems.Add(Group.Checksum708);
            }

            #endregion
        }
    }
}
