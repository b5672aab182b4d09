/*
 * Builds the instantaneous-values page group. The group's own table row holds only the phase
 * angle. The clock, voltage, current, power, power factor and frequency readings live in a list of
 * item rows filtered by page ID. InitFields creates that list and registers it as sub-data.
 * InitialiseDataItems then fills the list with one fresh entry, and that entry's items plus the
 * group's phase angle item become the group's data items. DoSubGet reloads the list for the
 * current page, and the public reading properties all go through the list's first entry.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupInstantaneousValuesUK : ECPMUGroup
    {
        #region Private Fields

        private IEInstantaneousValuesAS300SpainList FValuesList;
        private IEPMUItem<Int16> FInstantaneousPhaseAngle;

        //Default values
        private const Int16 DEF_INSTANTANEOUS_PHASE_ANGLE = 0;

        #endregion //Private Fields

        #region Construction and Destruction

        public ECGroupInstantaneousValuesUK(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupInstantaneousValuesUK.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetInstantaneousValuesUK(this));
        }

        #endregion //Construction and Destruction

        #region Overriden methods
        protected override void DoSubGet()
        {
            // Loads the item rows whose PageID column equals this group's page ID, using the
            // list's PAGE_ID filter.
            FValuesList.GetForPageID(Page.ID);
        }

        protected override void InitFields()
        {
            base.InitFields();
            // InitialiseDataItems reads FValuesList, so it relies on this method having run first.
            FValuesList = new ECInstantaneousValuesAS300SpainList(DB, this);
            RegisterSubData(FValuesList);
        }

        protected override void InitialiseDataItems()
        {
            // Clearing first leaves exactly one entry after the Add below, so index 0 in the
            // properties refers to this new object.
            FValuesList.Clear();
            IEInstantaneousValuesAS300Spain lInstantaneousValues = new ECInstantaneousValuesAS300Spain(DB, this);
            FValuesList.Add(lInstantaneousValues);

            // The group's data items are the same item objects the list entry owns, so a value
            // loaded into either one shows through both.
            DataItems.Add(lInstantaneousValues.Clock);
            DataItems.Add(lInstantaneousValues.VoltageL1);
            DataItems.Add(lInstantaneousValues.CurrentL1);
            DataItems.Add(lInstantaneousValues.ActivePower);
            DataItems.Add(lInstantaneousValues.ActivePowerExported);
            DataItems.Add(lInstantaneousValues.ReactivePower);
            DataItems.Add(lInstantaneousValues.PowerFactor);
            DataItems.Add(lInstantaneousValues.LineFrequency);

            // The phase angle belongs to the group rather than to the list entry, and it holds 0
            // until a record is read.
            FInstantaneousPhaseAngle = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfInstantaneousPhaseAngle, DEF_INSTANTANEOUS_PHASE_ANGLE);
            DataItems.Add(FInstantaneousPhaseAngle);            
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Reads the column declared in EDGroupInstantaneousValuesUK, passing
            // DEF_INSTANTANEOUS_PHASE_ANGLE as the default for Mapping.GetValue.
            FInstantaneousPhaseAngle.Load(Mapping.GetValue(pRecord, EDGroupInstantaneousValuesUK.INSTANTANEOUS_PHASE_ANGLE, DEF_INSTANTANEOUS_PHASE_ANGLE));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
          Mapping.SetValue(pRecord, EDGroupInstantaneousValuesUK.INSTANTANEOUS_PHASE_ANGLE, FInstantaneousPhaseAngle.Value);
        }

        #endregion //Overriden methods

        #region Public Properties

        public IEInstantaneousValuesAS300SpainList InstantaneousValuesList
        {
            get { return FValuesList; }
        }
        public IEPMUItem<IEDLMSDateTime> Clock
        {
            // Every reading property from here on indexes entry 0, so the list must hold at least
            // one entry when any of them is read.
            get { return FValuesList[0].Clock; }
        }
        public IEPMUItem<UInt16> VoltagePhaseA
        {
            get { return FValuesList[0].VoltageL1; }
        }
        public IEPMUItem<UInt16> CurrentPhaseA
        {
            get { return FValuesList[0].CurrentL1; }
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
        public IEPMUItem<UInt16> PowerFactorSystem
        {
            get { return FValuesList[0].PowerFactor; }
        }
        public IEPMUItem<UInt16> LineFrequency
        {
            get { return FValuesList[0].LineFrequency; }
        }
        public IEPMUItem<short> InstantaneousPhaseAngle
        {
            get { return FInstantaneousPhaseAngle; }
        }
                
        #endregion //Public Properties
    }
}
