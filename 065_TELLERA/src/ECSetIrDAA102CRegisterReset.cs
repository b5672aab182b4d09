/*
 * Defines the A102C IrDA register reset set. It adds no behaviour of its own beyond naming its set
 * type and naming the A10XC register reset type as its parent.
 */
namespace TELLERA
{
    namespace PMU
    {
        internal class ECSetIrDAA102CRegisterReset : ECSetIrDAA10XCRegisterReset
        {
            public ECSetIrDAA102CRegisterReset(ECGroupIrDARegisterReset pGroup) : base(pGroup)
            {
            }

            #region ECPMUSet implementation

            protected override ENPMUSetType GetParentType()
            {
                return ENPMUSetType.IrDAA10XCRegisterReset;
            }

            protected override ENPMUSetType GetSetType()
            {
                return ENPMUSetType.IrDAA102CRegisterReset;
            }

            #endregion
        }
    }
}
