/*
 * Marks a hardware set as type A102C under parent A10XC, inheriting its data items; the base
 * report adds register-source rows for this class and its subclasses.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetA102CHardware : ECSetA10XCHardware
    {
        public ECSetA102CHardware( ECGroupA10XCHardware pGroup )
            : base( pGroup )
        {

        }

        protected override ENPMUSetType GetParentType()
        {
            return ( ENPMUSetType.A10XCHardware ) ;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ( ENPMUSetType.A102CHardware ) ;
        }
    } ;
}
