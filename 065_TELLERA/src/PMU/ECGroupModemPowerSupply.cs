/*
 * Stores the modem power supply settings: a control byte, a reset period and a power-off time. The
 * single ECSetModemPowerSupply set turns the first two into an Off, Always On or Interrupted
 * choice. Reads and writes use string literals that match the column constants in
 * EDGroupModemPowerSupply.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupModemPowerSupply : ECPMUGroup
    {
        public ECGroupModemPowerSupply(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupModemPowerSupply.TABLE_NAME, pPage)
        {
			this.Sets.Add(new ECSetModemPowerSupply(this));
        }


        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
           // "ModemPowerSupplyControl", "ResetPeriod" and "PowerOffTime" have the same values as
           // the EDGroupModemPowerSupply constants, so a rename there has to be repeated here and
           // in DoWriteDataRecord.
           this.FModemPowerSupplyControl.Load(this.Mapping.GetValue<byte>(pRecord, "ModemPowerSupplyControl", DEF_CONTROL));
           this.FResetPeriod.Load(this.Mapping.GetValue<uint>(pRecord, "ResetPeriod", DEF_RESET_PERIOD));
           this.FPowerOffTime.Load(this.Mapping.GetValue<byte>(pRecord, "PowerOffTime", DEF_POWER_OFF_TIME));
        }

        protected override void DoValidate()
        {
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            this.Mapping.SetValue(pRecord, "ModemPowerSupplyControl", this.FModemPowerSupplyControl.Value);
            this.Mapping.SetValue(pRecord, "ResetPeriod", this.FResetPeriod.Value);
            this.Mapping.SetValue(pRecord, "PowerOffTime", this.FPowerOffTime.Value);
        }

        protected override void InitialiseDataItems()
        {
            FModemPowerSupplyControl = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ModemPowerSupplyControl, DEF_CONTROL);
            this.DataItems.Add(FModemPowerSupplyControl);

            // ResetPeriod is held in seconds; ECSetModemPowerSupply divides it by 3600 to show
            // hours.
            FResetPeriod = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.ModemPowerSupplyResetPeriod, DEF_RESET_PERIOD);
            this.DataItems.Add(FResetPeriod);

            FPowerOffTime = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ModemPowerSupplyOffTime, DEF_POWER_OFF_TIME);
            this.DataItems.Add(FPowerOffTime);
        }

        #region Data Items

        public IEPMUItem<byte> ModemPowerSupplyControl
        {
            get { return FModemPowerSupplyControl; }
        }
        private IEPMUItem<byte> FModemPowerSupplyControl;


        public IEPMUItem<uint> ResetPeriod
        {
            get { return FResetPeriod; }
        }
        private IEPMUItem<uint> FResetPeriod;


        public IEPMUItem<byte> PowerOffTime
        {
            get { return FPowerOffTime; }
        }
        private IEPMUItem<byte> FPowerOffTime;

        /// <summary>
        /// With control 1 and a reset period of 0, ECSetModemPowerSupply.Control reports AlwaysOn
        /// for a new group.
        /// </summary>
        private const byte DEF_CONTROL = 1;
        private const uint DEF_RESET_PERIOD = 0;
        private const byte DEF_POWER_OFF_TIME = 20;
        #endregion
    }
}
