/*
 * Represents one persisted row of the InstantaneousValuesUKItems table: a clock stamp and seven
 * 16-bit readings, each wrapped in a data item built by the scheme factory. ReadDataRecord loads
 * the items from a record. WriteDataRecord writes them back together with the row ID and the page
 * ID of the owning group. GetIsDirty reports the row as changed when the base state or any item is
 * dirty. ClearAll passes null to every item, and PhaseAngle derives an angle in degrees from the
 * power factor and whether reactive power is zero.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECInstantaneousValuesAS300Spain : ECPersisted, IEInstantaneousValuesAS300Spain
	{
		#region Constants

		private const UInt16 DEF_UINT16 = 0;

		#endregion

		#region Private Fields

		/// <summary>
		/// The owning group; this class reads it only to take its page's ID when writing the PageID
		/// column.
		/// </summary>
		private readonly IEPMUGroup FGroup;

		private readonly IEPMUItem<IEDLMSDateTime> FClockItem;
		private readonly IEPMUItem<UInt16> FVoltageL1Item;
		private readonly IEPMUItem<UInt16> FCurrentL1Item;
		private readonly IEPMUItem<UInt16> FActivePowerItem;
		private readonly IEPMUItem<UInt16> FActivePowerExportedItem;
		private readonly IEPMUItem<UInt16> FReactivePowerItem;
		private readonly IEPMUItem<UInt16> FPowerFactorItem;
		private readonly IEPMUItem<UInt16> FLineFrequency;

		/// <summary>
		/// A default date kept per instance. It seeds the clock item and also supplies the DLMSData
		/// default passed to Mapping.GetValue when the clock is read.
		/// </summary>
		private readonly IEDLMSDateTime FDefaultDate = EGCommsCommon.NewDLMSDateTime();

		#endregion

		#region Construction and Destruction

		public ECInstantaneousValuesAS300Spain(IEDBConnection pDB, IEPMUGroup pGroup) : base(pDB, EDInstantaneousValuesAS300_UK.TABLE_NAME)
		{
			FGroup = pGroup;

			FClockItem = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfInstantaneousValuesTake, FDefaultDate);
			FVoltageL1Item = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfVoltage, DEF_UINT16);
			FCurrentL1Item = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfCurrent, DEF_UINT16);
			FActivePowerItem = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfInstantaneousPower, DEF_UINT16);
			// This item alone is made through the factory overload that takes an extra argument,
			// here 1, before its default.
			FActivePowerExportedItem = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfInstantaneousPowerExportedSign, 1, DEF_UINT16);
			FReactivePowerItem = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfReactivePower, DEF_UINT16);
			FPowerFactorItem = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfPowerFactor, DEF_UINT16);
			FLineFrequency = EGScheme.Factory.NewDataItem(ENPMUItemType.iePITaricfLineFrequency, DEF_UINT16);

			// Six of the eight items are marked optional; the clock and reactive power items are
			// not.
			FVoltageL1Item.IsOptional = true;
			FCurrentL1Item.IsOptional = true;
			FActivePowerItem.IsOptional = true;
			FActivePowerExportedItem.IsOptional = true;
			FPowerFactorItem.IsOptional = true;
			FLineFrequency.IsOptional = true;
		}
		#endregion //Construction and Destruction

		#region Overriden methods

		protected override bool GetIsDirty()
		{
			// Any single dirty item is enough for the whole row to report dirty, in addition to
			// the base's own state.
			return base.GetIsDirty() ||
				 FClockItem.IsDirty ||
					FVoltageL1Item.IsDirty ||
				 FCurrentL1Item.IsDirty ||
				 FActivePowerItem.IsDirty ||
				 FActivePowerExportedItem.IsDirty ||
				 FReactivePowerItem.IsDirty ||
				 FPowerFactorItem.IsDirty ||
				 FLineFrequency.IsDirty;
		}

		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			// The ID is read with -1 passed as the default for Mapping.GetValue.
			ID = Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.INSTANTANEOUS_VALUES_ID, -1);

			// The clock is stored as its DLMSData text in a Varchar(24) column. A fresh date/time
			// object is therefore built and its DLMSData set before it is loaded into the item.
			IEDLMSDateTime lClock = EGCommsCommon.NewDLMSDateTime();
			lClock.DLMSData = Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.CLOCK, FDefaultDate.DLMSData);
			FClockItem.Load(lClock);
			FVoltageL1Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.VOLTAGE_PHASE_A, DEF_UINT16));
			FCurrentL1Item.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.CURRENT_PHASE_A, DEF_UINT16));
			FActivePowerItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.ACTIVE_POWER_SYSTEM, DEF_UINT16));
			FActivePowerExportedItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.ACTIVE_POWER_EXPORTED_SYSTEM, DEF_UINT16));
			FReactivePowerItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.REACTIVE_POWER_SYSTEM, DEF_UINT16));
			FPowerFactorItem.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.POWER_FACTOR_SYSTEM, DEF_UINT16));
			FLineFrequency.Load(Mapping.GetValue(pRecord, EDInstantaneousValuesAS300_UK.LINE_FREQUENCY_SYSTEM, DEF_UINT16));
		}

		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.INSTANTANEOUS_VALUES_ID, ID);
			// This object holds no PageID of its own; the value is taken from the group's page at
			// write time, so the row links to whatever page the group has then.
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.PAGE_ID, FGroup.Page.ID);
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.CLOCK, FClockItem.Value.DLMSData);
			
            Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.VOLTAGE_PHASE_A, FVoltageL1Item.Value);
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.CURRENT_PHASE_A, FCurrentL1Item.Value);
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.ACTIVE_POWER_SYSTEM, FActivePowerItem.Value);
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.ACTIVE_POWER_EXPORTED_SYSTEM, FActivePowerExportedItem.Value);
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.REACTIVE_POWER_SYSTEM, FReactivePowerItem.Value);
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.POWER_FACTOR_SYSTEM, FPowerFactorItem.Value);
			Mapping.SetValue(pRecord, EDInstantaneousValuesAS300_UK.LINE_FREQUENCY_SYSTEM, FLineFrequency.Value);
		}

		#endregion //Overriden methods

		#region Public Methods

		/// <summary>
		/// Passes null to LoadFromObject on all eight items; the row ID and the group are left
		/// unchanged.
		/// </summary>
		public void ClearAll()
		{
			FClockItem.LoadFromObject(null);
			FCurrentL1Item.LoadFromObject(null);
			FVoltageL1Item.LoadFromObject(null);
			FActivePowerItem.LoadFromObject(null);
			FActivePowerExportedItem.LoadFromObject(null);
			FReactivePowerItem.LoadFromObject(null);
			FPowerFactorItem.LoadFromObject(null);
			FLineFrequency.LoadFromObject(null);
		}

		#endregion

		#region Public Properties
		public IEPMUItem<IEDLMSDateTime> Clock
		{
			get { return FClockItem; }
		}
		public IEPMUItem<UInt16> VoltageL1
		{
			get { return FVoltageL1Item; }
		}
		public IEPMUItem<UInt16> CurrentL1
		{
			get { return FCurrentL1Item; }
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
		public IEPMUItem<UInt16> PowerFactor
		{
			get { return FPowerFactorItem; }
		}
		public IEPMUItem<UInt16> LineFrequency
		{
			get { return FLineFrequency; }
		}
        /// <summary>
        /// Divides the power factor by 1000 to get a cosine, takes Math.Acos and converts radians
        /// to degrees by 180/π. For example, a power factor of 500 gives acos(0.5), which is 60
        /// degrees. The result is positive when reactive power is 0 and negated for any other
        /// reactive power, so the same 500 gives -60 in that case. A power factor of 1000 gives 0
        /// and a power factor of 0 gives 90. Values above 1000 give NaN, because Math.Acos returns
        /// NaN outside -1 to 1.
        /// </summary>
        public double PhaseAngle
        {
            get
            {
                if (FReactivePowerItem.Value == 0)
                {
                    return Math.Acos(((double)FPowerFactorItem.Value) / 1000) * (180 / Math.PI);
                }
                else
                {
                    return (-1) * Math.Acos(((double)FPowerFactorItem.Value) / 1000) * (180 / Math.PI);
                }
            }
        }
		#endregion //Public Properties
	}
}
