/*
 * Holds the quadrant icon settings for a page: one on/off flag, five byte values for the reactive
 * power quadrant and non-registration symbols, and two further boolean options. The constructor
 * registers three sets over this shared group. InitialiseDataItems creates all eight items with
 * their defaults and adds them to DataItems. DoReadDataRecord and DoWriteDataRecord move the flag
 * and the five byte values between the items and the columns defined in EDGroupQuadrantIcon. The
 * symbol mode and power factor sign items have no column mapping in these two methods.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupQuadrantIcon : ECPMUGroup
    {
        #region Private fields
        /// <summary>
        /// The byte-typed items carry raw values and the bool items are on/off options. All of them
        /// are null until InitialiseDataItems runs.
        /// </summary>
        private IEPMUItem<bool> FQuadrantIcon;
        private IEPMUItem<byte> FReactivePowerQuadrant1;
        private IEPMUItem<byte> FReactivePowerQuadrant2;
        private IEPMUItem<byte> FReactivePowerQuadrant3;
        private IEPMUItem<byte> FReactivePowerQuadrant4;
        private IEPMUItem<byte> FReactivePowerNonRegistration;
        private IEPMUItem<bool> FCommunicationsStatusSymbolMode;
        private IEPMUItem<bool> FDisplayPowerFactorSign;
        #endregion

        #region Private constant data
        private const bool DEF_QUADRANT_ICON = false;
        /// <summary>
        /// Default byte values for the four quadrant items and the non-registration item. They
        /// serve both as the initial item values and as the default arguments when reading the
        /// record, so changing one here changes both.
        /// </summary>
        private const byte DEF_QUADRANT1_ICON = 0xE8;
        private const byte DEF_QUADRANT2_ICON = 0xEB;
        private const byte DEF_QUADRANT3_ICON = 0xEA;
        private const byte DEF_QUADRANT4_ICON = 0xE9;
        private const byte DEF_NONREG_ICON = 0xFC;
        /// <summary>
        /// Both extra boolean options default to true.
        /// </summary>
        private const bool DEF_SYMBOL_MODE = true;
        private const bool DEF_DISPLAY_POWER_FACTOR_SIGN = true;
        #endregion

        #region Constructors
        public ECGroupQuadrantIcon(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "QuadrantIcon", pPage)
        {
            // Each set is built around this same instance, so all three read and write the same
            // item objects. ECSetQuadrantIconA1120 extends ECSetQuadrantIcon with the power factor
            // sign item.
            Sets.Add(new ECSetQuadrantIconA1120(this));
            Sets.Add(new ECSetQuadrantIcon(this));
            Sets.Add(new ECSetQuadrantIconA1700(this));
        }
        #endregion

        #region ECPMUGroup implementation
        /// <summary>
        /// Each of the six Load calls pairs a column constant with the default used for that item
        /// in InitialiseDataItems. The quadrant values are read as bytes, matching the Byte columns
        /// declared in EDGroupQuadrantIcon.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FQuadrantIcon.Load(Mapping.GetValue<bool>(pRecord, EDGroupQuadrantIcon.QUADRANT_ICON, DEF_QUADRANT_ICON));
            FReactivePowerQuadrant1.Load(Mapping.GetValue<byte>(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT1, DEF_QUADRANT1_ICON));
            FReactivePowerQuadrant2.Load(Mapping.GetValue<byte>(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT2, DEF_QUADRANT2_ICON));
            FReactivePowerQuadrant3.Load(Mapping.GetValue<byte>(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT3, DEF_QUADRANT3_ICON));
            FReactivePowerQuadrant4.Load(Mapping.GetValue<byte>(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT4, DEF_QUADRANT4_ICON));
            FReactivePowerNonRegistration.Load(Mapping.GetValue<byte>(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_NON_REGISTRATION, DEF_NONREG_ICON));
        }

        /// <summary>
        /// Writes the same six columns that DoReadDataRecord reads, in the same order. The value
        /// types must match the declared column types: bool for the flag and byte for the five
        /// symbol values.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupQuadrantIcon.QUADRANT_ICON, FQuadrantIcon.Value);
            Mapping.SetValue(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT1, FReactivePowerQuadrant1.Value);
            Mapping.SetValue(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT2, FReactivePowerQuadrant2.Value);
            Mapping.SetValue(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT3, FReactivePowerQuadrant3.Value);
            Mapping.SetValue(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_QUADRANT4, FReactivePowerQuadrant4.Value);
            Mapping.SetValue(pRecord, EDGroupQuadrantIcon.REACTIVE_POWER_NON_REGISTRATION, FReactivePowerNonRegistration.Value);
        }

        /// <summary>
        /// Every item must be assigned here before the record methods or any set's property getters
        /// dereference it.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FQuadrantIcon = EGScheme.Factory.NewDataItem(ENPMUItemType.QuadrantIcon, DEF_QUADRANT_ICON);
            DataItems.Add(FQuadrantIcon);
            FReactivePowerQuadrant1 = EGScheme.Factory.NewDataItem(ENPMUItemType.ReactivePowerQuadrant1, DEF_QUADRANT1_ICON);
            DataItems.Add(FReactivePowerQuadrant1);
            FReactivePowerQuadrant2 = EGScheme.Factory.NewDataItem(ENPMUItemType.ReactivePowerQuadrant2, DEF_QUADRANT2_ICON);
            DataItems.Add(FReactivePowerQuadrant2);
            FReactivePowerQuadrant3 = EGScheme.Factory.NewDataItem(ENPMUItemType.ReactivePowerQuadrant3, DEF_QUADRANT3_ICON);
            DataItems.Add(FReactivePowerQuadrant3);
            FReactivePowerQuadrant4 = EGScheme.Factory.NewDataItem(ENPMUItemType.ReactivePowerQuadrant4, DEF_QUADRANT4_ICON);
            DataItems.Add(FReactivePowerQuadrant4);
            FReactivePowerNonRegistration = EGScheme.Factory.NewDataItem(ENPMUItemType.ReactivePowerNonRegistration, DEF_NONREG_ICON);
            DataItems.Add(FReactivePowerNonRegistration);
            FCommunicationsStatusSymbolMode = EGScheme.Factory.NewDataItem(ENPMUItemType.CommunicationsStatusSymbolMode, DEF_SYMBOL_MODE);
            DataItems.Add(FCommunicationsStatusSymbolMode);
            FDisplayPowerFactorSign = EGScheme.Factory.NewDataItem(ENPMUItemType.DisplayPowerFactorSign, DEF_DISPLAY_POWER_FACTOR_SIGN);
            DataItems.Add(FDisplayPowerFactorSign);
        }
        #endregion

        #region Public functions
        public IEPMUItem<bool> QuadrantIcon
        {
            get { return FQuadrantIcon; }
        }

        /// <summary>
        /// Unlike QuadrantIcon and the five byte properties, this property and
        /// DisplayPowerFactorSign expose items that this class does not map to a database column.
        /// </summary>
        public IEPMUItem<bool> CommunicationsStatusSymbolMode
        {
            get { return FCommunicationsStatusSymbolMode; }
        }

        public IEPMUItem<byte> ReactivePowerQuadrant1
        {
            get { return FReactivePowerQuadrant1; }
        }

        public IEPMUItem<byte> ReactivePowerQuadrant2
        {
            get { return FReactivePowerQuadrant2; }
        }

        public IEPMUItem<byte> ReactivePowerQuadrant3
        {
            get { return FReactivePowerQuadrant3; }
        }

        public IEPMUItem<byte> ReactivePowerQuadrant4
        {
            get { return FReactivePowerQuadrant4; }
        }

        public IEPMUItem<byte> ReactivePowerNonRegistration
        {
            get { return FReactivePowerNonRegistration; }
        }

        public IEPMUItem<bool> DisplayPowerFactorSign
        {
            get { return FDisplayPowerFactorSign; }
        }

        #endregion
    }
}
