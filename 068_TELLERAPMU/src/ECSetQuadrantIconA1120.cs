/*
 * Extends the quadrant icon set for set type QuadrantIconA1120 by also listing the group's
 * DisplayPowerFactorSign item; the report and the QuadrantIcon property are inherited.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetQuadrantIconA1120 : ECSetQuadrantIcon
    {
        #region Constructors
        public ECSetQuadrantIconA1120(ECGroupQuadrantIcon pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region ECPMUSet implementation
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.QuadrantIconA1120;
        }

        /// <summary>
        /// Calling the base first keeps QuadrantIcon ahead of DisplayPowerFactorSign in DataItems.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            DataItems.Add(Group.DisplayPowerFactorSign);
        }
        #endregion
    }
}
