using System;
using System.Linq;
using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// ECGroupDialTestMode represents dial test configuration item objects for all meter types.
    /// <para>
    /// The Group objects inherit from ECPMUGroup. It contains the configuration items for dial test.
    /// </para>
    /// </summary>
    /// <remarks>Defaults</remarks>
    /// <term>DialTestDisable</term>
    /// <description>true</description>
    /// <term>DisplayDialTest</term>
    /// <description>0</description>
    /// <term>PowerCyles</term>
    /// <description>0</description>
    /// <term>DecimalPlaces</term>
    /// <description>0</description>
    public class ECGroupDialTestMode : ECPMUGroup
    {
        /// <summary>
        /// eDialTestDisable is a standard PMU structure item.
        ///  <para>
        /// eDialTestDisable is the Dial Test disable setting. The default is true.
        /// </para>
        /// </summary>
        private IEPMUItem<Boolean> FDialTestDisable;
        /// <summary>
        /// eDisplayDialTest is a standard PMU structure item.
        /// <para>
        /// eDisplayDialTest is the DialTest setting. A value of 0 means dial test is disabled.
        /// </para>
        /// </summary> 
        private IEPMUItem<byte> FDisplayDialTest;
        /// <summary>
        /// ePowerCycles is a standard PMU structure item.
        /// <para>
        /// ePowerCycles is created for comaptibility though never implemented.
        /// </para>
        /// </summary>
        private IEPMUItem<byte> FPowerCycles;
        /// <summary>
        /// eDecimalPlaces is a standard PMU structure item.
        /// <para>
        /// eDecimalPlaces is created for comaptibility though never implemented.
        /// </para>
        /// </summary>
        private IEPMUItem<byte> FDecimalPlaces;

        /// <summary>
        /// def_dial_test_disable is the default vaule of FDialTestDisable
        /// </summary>
        private const Boolean DEF_DIAL_TEST_DISABLE = true;
        /// <summary>
        /// def_display_dial_test is the default vaule of FDisplayDialTest
        /// </summary>

        private const byte DEF_DISPLAY_DIAL_TEST = 0;
        /// <summary>
        /// def_power_cyles is the default vaule of FPowerCyles
        /// </summary>

        private const byte DEF_POWER_CYCLES = 0;
        /// <summary>
        /// def_decimal_places is the default vaule of FDecimalPlaces
        /// </summary>

        private const byte DEF_DECIMAL_PLACES = 0;

        /// <summary>
        /// The group owns one set per meter type, each bound to this same group, so all of them
        /// read and write the same dial test items.
        /// </summary>
        public ECGroupDialTestMode(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupDialTestMode.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetDialTestModeA10XC(this));
            Sets.Add(new ECSetDialTestModeA1120(this));
            Sets.Add(new ECSetDialTestModeA1700(this));
            Sets.Add(new ECSetDialTestModeAMI(this));
        }

        protected override void InitialiseDataItems()
        {
            // Defaults give disabled with a display byte of 0, so a new group starts with dial
            // test off in both items.
            FDialTestDisable = EGScheme.Factory.NewDataItem(ENPMUItemType.peDialTestDisable, DEF_DIAL_TEST_DISABLE);
            DataItems.Add(FDialTestDisable);
            FDisplayDialTest = EGScheme.Factory.NewDataItem(ENPMUItemType.peDisplayDialTest, DEF_DISPLAY_DIAL_TEST);
            DataItems.Add(FDisplayDialTest);            
            // Create these item as they may be required for future use.
            FPowerCycles = EGScheme.Factory.NewDataItem(ENPMUItemType.peDialTestPowerCycles, DEF_POWER_CYCLES);
            DataItems.Add(FPowerCycles);
            FDecimalPlaces = EGScheme.Factory.NewDataItem(ENPMUItemType.peDialTestDecimalPlaces, DEF_DECIMAL_PLACES);
            DataItems.Add(FDecimalPlaces);

        }
        /// <summary>
        /// Read the group data record from the table.
        /// </summary>
        /// <param name="pRecord"></param>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FDialTestDisable.Load(Mapping.GetValue(pRecord, EDGroupDialTestMode.DIAL_TEST_DISABLE, DEF_DIAL_TEST_DISABLE));
            // The display byte has no column of its own; it is rebuilt from the disable flag, 0
            // when disabled and 1 when enabled, so the two items agree after a load.
            FDisplayDialTest.Load(FDialTestDisable.Value ? (byte)0: (byte)1);
            // Power cycles and decimal places are loaded and saved although nothing on this page
            // sets them, so the stored values are kept through a save.
            FPowerCycles.Load(Mapping.GetValue(pRecord, EDGroupDialTestMode.POWER_CYCLES, DEF_POWER_CYCLES));
            FDecimalPlaces.Load(Mapping.GetValue(pRecord, EDGroupDialTestMode.DECIMAL_PLACES, DEF_DECIMAL_PLACES));
        }
        /// <summary>
        /// Write the dial test configuration into the data record.
        /// </summary>
        /// <param name="pRecord"></param>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Only one flag is stored, so it is worked out from both items: a display byte of 0
            // saves as disabled even if the flag is false.
            Mapping.SetValue(pRecord, EDGroupDialTestMode.DIAL_TEST_DISABLE, FDialTestDisable.Value || FDisplayDialTest.Value == 0);
            Mapping.SetValue(pRecord, EDGroupDialTestMode.POWER_CYCLES, FPowerCycles.Value);
            Mapping.SetValue(pRecord, EDGroupDialTestMode.DECIMAL_PLACES, FDecimalPlaces.Value);
        }

        public IEPMUItem<Boolean> DialTestDisable
        {
            get { return FDialTestDisable; }
        }
        public IEPMUItem<byte> DisplayDialTest
        {
            get { return FDisplayDialTest; }
        }
        public IEPMUItem<byte> PowerCycles
        {
            get { return FPowerCycles; }
        }
        public IEPMUItem<byte> DecimalPlaces
        {
            get { return FDecimalPlaces; }
        }
    }
}
