/*
 * Keeps an auto configuration flag as a byte PMU item and persists it to a boolean column of its
 * group table. The constructor registers one ECSetAutoConfiguration tied to this group, and
 * InitialiseDataItems adds the item to the group's DataItems.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    /// <summary>
    /// Defines the display for the Auto Configuration
    /// </summary>
    public class ECGroupAutoConfiguration : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<byte> FAutoConfiguration;

        #endregion

        #region Constructors

        public ECGroupAutoConfiguration(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupAutoConfiguration.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetAutoConfiguration(this));
        }

        #endregion

        #region Properties
        private const byte DEF_AUTO_CONFIG = 0;

        protected override void InitialiseDataItems()
        {
            FAutoConfiguration = EGScheme.Factory.NewDataItem<byte>((ENPMUItemType)PECItemTypeGG.AutoConfig, DEF_AUTO_CONFIG);
            DataItems.Add(FAutoConfiguration);
        }
        #endregion

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // A true column loads 1, and a false or missing one loads 0.
            FAutoConfiguration.Load((byte)(Mapping.GetValue<bool>(pRecord, EDGroupAutoConfiguration.AUTO_CONFIG, false) == true ? 1:0) );
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Any nonzero value is written as true, so a value of 2 reads back as 1.
            Mapping.SetValue(pRecord,EDGroupAutoConfiguration.AUTO_CONFIG, FAutoConfiguration.Value > 0);
        }

        public IEPMUItem<byte> AutoConfiguration
        {
            get { return FAutoConfiguration; }
        }
    }
}
