/*
 * Represents one persisted row of instantaneous readings, each held as a PMU item from the scheme
 * factory: a clock, three phase voltages, three phase currents, a total current, active and
 * reactive power with their exported parts, a power factor and a phase angle. ReadDataRecord loads
 * each item from its column, and GetIsDirty reports the row dirty when any item is.
 * WriteDataRecord copies the items back together with the owning group's page ID. The phase angle
 * that is written and the one PhaseAngle returns are both recomputed from the reactive power pair
 * and the power factor, with the sign set by which reactive value is non-zero.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECInstantaneousValuesAS300Spain : ECPersisted, IEInstantaneousValuesAS300Spain
    {
        /// <summary>
        /// The owning group. WriteDataRecord reads its page's ID into the PageID column, which is
        /// what ties the row to its page.
        /// </summary>
        private readonly IEPMUGroup FGroup;

        private readonly IEPMUItem<IEDLMSDateTime> FClockItem;

        private readonly IEPMUItem<UInt16> FVoltageL1Item;
        private readonly IEPMUItem<UInt16> FVoltageL2Item;
        private readonly IEPMUItem<UInt16> FVoltageL3Item;

        private readonly IEPMUItem<UInt16> FCurrentL1Item;
        private readonly IEPMUItem<UInt16> FCurrentL2Item;
        private readonly IEPMUItem<UInt16> FCurrentL3Item;
        private readonly IEPMUItem<UInt16> FCurrentItem;

        private readonly IEPMUItem<UInt16> FActivePowerItem;
        private readonly IEPMUItem<UInt16> FActivePowerExportedItem;
        private readonly IEPMUItem<UInt16> FReactivePowerItem;
        private readonly IEPMUItem<UInt16> FReactivePowerExportedItem;
        private readonly IEPMUItem<UInt16> FPowerFactorItem;
        private readonly IEPMUItem<double> FPhaseAngle;

        /// <summary>
        /// Default clock used both as the clock item's initial value and as the fallback DLMS data
        /// passed to Mapping.GetValue for the Clock column.
        /// </summary>
        private readonly IEDLMSDateTime FDefaultDate = EGCommsCommon.NewDLMSDateTime();

        private const UInt16 DEF_UINT16 = 0;
        /// <summary>
        /// Zero default for the double phase-angle item and its column.
        /// </summary>
        private const double DEF_INT32 = 0.0d;

        public ECInstantaneousValuesAS300Spain(IEDBConnection pDB, IEPMUGroup pGroup)
            : base(pDB, EDInstantaneousValuesAS300Spain.TABLE_NAME)
        {
            FGroup = pGroup;
            FClockItem = EGScheme.Factory.NewDataItem(ENPMUItemType.SFEI_AS300_CLOCK, 0, FDefaultDate);

            FVoltageL1Item = EGScheme.Factory.NewDataItem(ENPMUItemType.VOLTAGE_PHASE_A, 0, DEF_UINT16);
            FVoltageL2Item = EGScheme.Factory.NewDataItem(ENPMUItemType.VOLTAGE_PHASE_B, 0, DEF_UINT16);
            FVoltageL3Item = EGScheme.Factory.NewDataItem(ENPMUItemType.VOLTAGE_PHASE_C, 0, DEF_UINT16);

            FCurrentL1Item = EGScheme.Factory.NewDataItem(ENPMUItemType.CURRENT_PHASE_A, 0, DEF_UINT16);
            FCurrentL2Item = EGScheme.Factory.NewDataItem(ENPMUItemType.CURRENT_PHASE_B, 0, DEF_UINT16);
            FCurrentL3Item = EGScheme.Factory.NewDataItem(ENPMUItemType.CURRENT_PHASE_C, 0, DEF_UINT16);
            FCurrentItem = EGScheme.Factory.NewDataItem(ENPMUItemType.CURRENT_ALL_PHASES, 0, DEF_UINT16);

            FActivePowerItem = EGScheme.Factory.NewDataItem(ENPMUItemType.ACTIVE_POWER_TOTAL, 0, DEF_UINT16);
            FActivePowerExportedItem = EGScheme.Factory.NewDataItem(ENPMUItemType.ACTIVE_POWER_EXPORTED, 0, DEF_UINT16);
            FReactivePowerItem = EGScheme.Factory.NewDataItem(ENPMUItemType.REACTIVE_POWER_TOTAL, 0, DEF_UINT16);
            FReactivePowerExportedItem = EGScheme.Factory.NewDataItem(ENPMUItemType.REACTIVE_POWER_EXPORTED, 0, DEF_UINT16);
            FPowerFactorItem = EGScheme.Factory.NewDataItem(ENPMUItemType.POWER_FACTOR_TOTAL, 0, DEF_UINT16);
            // The phase-angle item is loaded from its column in ReadDataRecord. PhaseAngle and
            // WriteDataRecord, however, compute the angle afresh from the power items instead of
            // reading this item.
            FPhaseAngle = EGScheme.Factory.NewDataItem(ENPMUItemType.PHASE_ANGLE, 0, DEF_INT32);
        }

        /// <summary>
        /// The row counts as dirty when the base reports it or when any one of its fourteen items
        /// reports IsDirty.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return
                base.GetIsDirty() ||
                FClockItem.IsDirty ||
                FVoltageL1Item.IsDirty ||
                FVoltageL2Item.IsDirty ||
                FVoltageL3Item.IsDirty ||
                FCurrentL1Item.IsDirty ||
                FCurrentL2Item.IsDirty ||
                FCurrentL3Item.IsDirty ||
                FCurrentItem.IsDirty ||
                FActivePowerItem.IsDirty ||
                FActivePowerExportedItem.IsDirty ||
                FReactivePowerItem.IsDirty ||
                FReactivePowerExportedItem.IsDirty ||
                FPowerFactorItem.IsDirty ||
                FPhaseAngle.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // -1 is the default handed to Mapping.GetValue for the ID column.
            ID = Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.INSTANTANEOUS_VALUES_ID, -1);
            // The Clock column holds the date-time's DLMS data. A fresh date-time object is filled
            // from it, with the default clock's data as fallback, and is then loaded into the
            // item.
            IEDLMSDateTime clock = EGCommsCommon.NewDLMSDateTime();
            clock.DLMSData = Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.CLOCK, FDefaultDate.DLMSData);
            FClockItem.Load(clock);

            // Every reading uses DEF_UINT16 (0) as its Mapping.GetValue default.
            FVoltageL1Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.VOLTAGE_PHASE_A, DEF_UINT16));
            FCurrentL1Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_PHASE_A, DEF_UINT16));

            FVoltageL2Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.VOLTAGE_PHASE_B, DEF_UINT16));
            FCurrentL2Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_PHASE_B, DEF_UINT16));

            FVoltageL3Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.VOLTAGE_PHASE_C, DEF_UINT16));
            FCurrentL3Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_PHASE_C, DEF_UINT16));

            FCurrentItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_ALL_PHASES, DEF_UINT16));

            FActivePowerItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.ACTIVE_POWER_SYSTEM, DEF_UINT16));
            FActivePowerExportedItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.ACTIVE_POWER_EXPORTED_SYSTEM, DEF_UINT16));

            FReactivePowerItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.REACTIVE_POWER_SYSTEM, DEF_UINT16));
            FReactivePowerExportedItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.REACTIVE_POWER_EXPORTED_SYSTEM, DEF_UINT16));

            FPowerFactorItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.POWER_FACTOR_SYSTEM, DEF_UINT16));

            FPhaseAngle.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300Spain.PHASE_ANGLE, DEF_INT32));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // The row's ID and its owning page's ID are written first. PageID is the column
            // GetForPageID filters on when rows are read back.
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.INSTANTANEOUS_VALUES_ID, ID);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.PAGE_ID, FGroup.Page.ID);
            // The clock is written as its DLMS data, the same form ReadDataRecord reads back.
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.CLOCK, FClockItem.Value.DLMSData);

            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.VOLTAGE_PHASE_A, FVoltageL1Item.Value);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.VOLTAGE_PHASE_B, FVoltageL2Item.Value);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.VOLTAGE_PHASE_C, FVoltageL3Item.Value);

            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_PHASE_A, FCurrentL1Item.Value);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_PHASE_B, FCurrentL2Item.Value);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_PHASE_C, FCurrentL3Item.Value);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.CURRENT_ALL_PHASES, FCurrentItem.Value);

            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.ACTIVE_POWER_SYSTEM, FActivePowerItem.Value);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.ACTIVE_POWER_EXPORTED_SYSTEM, FActivePowerExportedItem.Value);

            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.REACTIVE_POWER_SYSTEM, FReactivePowerItem.Value);
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.REACTIVE_POWER_EXPORTED_SYSTEM, FReactivePowerExportedItem.Value);

            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.POWER_FACTOR_SYSTEM, FPowerFactorItem.Value);

            // The stored angle comes from the current items, not from the phase-angle item. With
            // power factor 980, ReactivePowerExported 0 and ReactivePower 50, acos(0.98) ≈ 11.48°,
            // which is written as -11.48. With ReactivePowerExported non-zero it is written as
            // +11.48. With both reactive values 0 the angle stays 0.
            Double lPhaseAngle = 0d;

            if (FReactivePowerExportedItem.Value == 0)
            {
                if (FReactivePowerItem.Value != 0)
                    lPhaseAngle = Math.Acos(SignedPowerFactor / 1000) * (180 / Math.PI); 

                Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.PHASE_ANGLE, -1d * lPhaseAngle);
            }
            else
            {
                // A signed power factor of -980 gives acos(-0.98) ≈ 168.52°. A signed value beyond
                // ±1000 makes the quotient leave the range -1 to 1, where Math.Acos returns NaN.
                lPhaseAngle = Math.Acos(SignedPowerFactor / 1000) * (180 / Math.PI);
                Mapping.SetValue(pRecord, EDInstantaneousValuesAS300Spain.PHASE_ANGLE, lPhaseAngle);
            }
            
        }
        
        /// <summary>
        /// The power factor in thousandths with bit 15 read as its sign: 33748 (0x8000 + 980)
        /// gives -980, so a phase angle is found for it.
        /// </summary>
        private Double SignedPowerFactor
        {
            // 0x8000 itself maps to 0, and values from 0 to 0x7FFF pass through unchanged.
            get { return FPowerFactorItem.Value >= 0x8000 ? 0x8000 - FPowerFactorItem.Value : FPowerFactorItem.Value; }
        }

        #region IEInstantaneousValuesAS300Spain Members

        /// <summary>
        /// Loads null through LoadFromObject into the clock, voltage, current, power and
        /// power-factor items. What each item holds after a null load is decided by the item class.
        /// </summary>
        public void Clear()
        {
            FClockItem.LoadFromObject(null);

            FCurrentL1Item.LoadFromObject(null);
            FCurrentL2Item.LoadFromObject(null);
            FCurrentL3Item.LoadFromObject(null);
            FCurrentItem.LoadFromObject(null);

            FVoltageL1Item.LoadFromObject(null);
            FVoltageL2Item.LoadFromObject(null);
            FVoltageL3Item.LoadFromObject(null);

            FActivePowerItem.LoadFromObject(null);
            FActivePowerExportedItem.LoadFromObject(null);
            FReactivePowerItem.LoadFromObject(null);
            FReactivePowerExportedItem.LoadFromObject(null);
            FPowerFactorItem.LoadFromObject(null);
        }

        public IEPMUItem<IEDLMSDateTime> Clock
        {
            get { return FClockItem; }
        }

        public IEPMUItem<UInt16> VoltageL1
        {
            get { return FVoltageL1Item; }
        }
        
        public IEPMUItem<UInt16> VoltageL2
        {
            get { return FVoltageL2Item; }
        }

        public IEPMUItem<UInt16> VoltageL3
        {
            get { return FVoltageL3Item; }
        }

        public IEPMUItem<UInt16> CurrentL1
        {
            get { return FCurrentL1Item; }
        }
        
        public IEPMUItem<UInt16> CurrentL2
        {
            get { return FCurrentL2Item; }
        }

        public IEPMUItem<UInt16> CurrentL3
        {
            get { return FCurrentL3Item; }
        }

        public IEPMUItem<UInt16> Current
        {
            get { return FCurrentItem; }
        }

        public IEPMUItem<UInt16> ActivePower
        {
            get { return FActivePowerItem; }
        }

        public IEPMUItem<UInt16> ActivePowerExported
        {
            get { return FActivePowerExportedItem; }
        }

        public IEPMUItem<UInt16> ReactivePower
        {
            get { return FReactivePowerItem; }
        }

        public IEPMUItem<UInt16> ReactivePowerExported
        {
            get { return FReactivePowerExportedItem; }
        }

        public IEPMUItem<UInt16> PowerFactor
        {
            get { return FPowerFactorItem; }
        }

        /// <summary>
        /// Recomputes the angle on each read with the same rule WriteDataRecord uses, so it matches
        /// what was written for unchanged items. It does not read the phase-angle item loaded from
        /// the row.
        /// </summary>
        public Double PhaseAngle
        {
            get
            {
                Double lPhaseAngle = 0d;

                if (FReactivePowerExportedItem.Value == 0) 
                {
                    if (FReactivePowerItem.Value != 0)
                        lPhaseAngle = Math.Acos(SignedPowerFactor / 1000) * (180 / Math.PI);

                    // An exported reactive power of 0 gives a negative angle, or 0 when the
                    // reactive power is also 0.
                    return -1d * lPhaseAngle;
                }
                
                lPhaseAngle = Math.Acos(SignedPowerFactor / 1000) * (180 / Math.PI);
                return lPhaseAngle;                
            }
        }
        #endregion
    }
}
