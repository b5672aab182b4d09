/*
 * Exposes one stored row of instantaneous meter readings as a PMU group bound to a page.
 * InitFields creates the row list and registers it as sub-data. InitialiseDataItems clears the
 * list, adds a single fresh row and puts that row's thirteen items into DataItems. DoSubGet
 * refills the list from the rows stored under the page's ID. Every reading property reads from the
 * first row in the list, so each one assumes at least one row is there.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupInstantaneousValuesAS300Spain : ECPMUGroup
    {
        /// <summary>
        /// Created in InitFields, so DoSubGet and InitialiseDataItems would hit a null reference if
        /// they ran before it.
        /// </summary>
        private IEInstantaneousValuesAS300SpainList FValuesList;

        public ECGroupInstantaneousValuesAS300Spain(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupInstantaneousValuesAS300Spain.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetInstantaneousValuesAS300Spain(this));
        }

        protected override void DoSubGet()
        {
            // Loads only the rows whose PageID column equals this page's ID, through the list's
            // filter on that column.
            FValuesList.GetForPageID(Page.ID);
        }

        protected override void InitFields()
        {
            base.InitFields();
            FValuesList = new ECInstantaneousValuesAS300SpainList(DB, this);
            RegisterSubData(FValuesList);
        }

        protected override void InitialiseDataItems()
        {
            // Clearing before the single Add keeps the list at one row each time this runs, which
            // the [0] lookups in the properties below rely on.
            FValuesList.Clear();
            IEInstantaneousValuesAS300Spain reg = new ECInstantaneousValuesAS300Spain(DB, this);
            FValuesList.Add(reg);
            // Only the row's PMU items go into DataItems. The phase angle is a computed double,
            // not an item, so it is not listed.
            DataItems.Add(reg.Clock);
            DataItems.Add(reg.VoltageL1);
            DataItems.Add(reg.CurrentL1);
            DataItems.Add(reg.VoltageL2);
            DataItems.Add(reg.CurrentL2);
            DataItems.Add(reg.VoltageL3);
            DataItems.Add(reg.CurrentL3);
            DataItems.Add(reg.Current);
            DataItems.Add(reg.ActivePower);
            DataItems.Add(reg.ActivePowerExported);
            DataItems.Add(reg.ReactivePower);
            DataItems.Add(reg.ReactivePowerExported);
            DataItems.Add(reg.PowerFactor);
        }

        public IEInstantaneousValuesAS300SpainList InstantaneousValuesList
        {
            get { return FValuesList; }
        }

        public IEPMUItem<IEDLMSDateTime> Clock
        {
            get { return FValuesList[0].Clock; }
        }

        public IEPMUItem<UInt16> VoltagePhaseA
        {
            get { return FValuesList[0].VoltageL1; }
        }

        public IEPMUItem<UInt16> VoltagePhaseB
        {
            get { return FValuesList[0].VoltageL2; }
        }

        public IEPMUItem<UInt16> VoltagePhaseC
        {
            get { return FValuesList[0].VoltageL3; }
        }

        public IEPMUItem<UInt16> CurrentPhaseA
        {
            get { return FValuesList[0].CurrentL1; }
        }

        public IEPMUItem<UInt16> CurrentPhaseB
        {
            get { return FValuesList[0].CurrentL2; }
        }

        public IEPMUItem<UInt16> CurrentPhaseC
        {
            get { return FValuesList[0].CurrentL3; }
        }

        public IEPMUItem<UInt16> CurrentAllPhases
        {
            get { return FValuesList[0].Current; }
        }

        public IEPMUItem<UInt16> ActivePowerSystem
        {
            get { return FValuesList[0].ActivePower; }
        }

        public IEPMUItem<UInt16> ActivePowerExportedSystem
        {
            get { return FValuesList[0].ActivePowerExported; }
        }

        public IEPMUItem<UInt16> ReactivePowerSystem
        {
            get { return FValuesList[0].ReactivePower; }
        }

        public IEPMUItem<UInt16> ReactivePowerExportedSystem
        {
            get { return FValuesList[0].ReactivePowerExported; }
        }

        public IEPMUItem<UInt16> PowerFactorSystem
        {
            get { return FValuesList[0].PowerFactor; }
        }

        /// <summary>
        /// Computed on each read from the first row's reactive power pair and power factor, not
        /// read from a stored item. When both reactive values are 0 the angle is 0.
        /// </summary>
        public Double PhaseAnglePhaseA
        {
            get { return FValuesList[0].PhaseAngle; }
        }
    }

    /// <summary>
    /// Table description for the group itself. Its name differs from InstantaneousValuesItems, the
    /// row table where the readings are stored.
    /// </summary>
    class EDGroupInstantaneousValuesAS300Spain : EDGroupBase
    {
        internal const string TABLE_NAME = "InstantaneousValues";

        public EDGroupInstantaneousValuesAS300Spain()
            : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }
    }
}
