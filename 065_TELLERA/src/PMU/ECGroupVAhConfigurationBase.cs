/*
 * Keeps a VAh configuration group's mode and a byte configuration item, moving both to and from a
 * record's "Mode" and "VAhConfiguration" columns. Each subclass names the item type through
 * VAConfigurationType, which InitialiseDataItems uses to create the item with a default of 255.
 * Changing Mode to AllPulses resets the item to that default before marking the group dirty.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupVAhConfigurationBase : ECPMUGroup
    {
        #region Private Variables
        ENVAhConfigurationMode FMode;
        IEPMUItem<byte> FConfiguration;
        /// <summary>
        /// Used both as the item's initial value and as the fallback passed to Mapping.GetValue
        /// when reading VAhConfiguration.
        /// </summary>
        const byte DEF_CONFIG = 255;
        #endregion

        #region Properties
        protected abstract ENPMUItemType VAConfigurationType { get; }
        #endregion

        #region Construction
        protected ECGroupVAhConfigurationBase(IEDBConnection pDB, string pTableName, IEPage pPage)
            : base(pDB, pTableName, pPage) { }
        #endregion

        #region Database Methods
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FMode = (ENVAhConfigurationMode)Mapping.GetValue<byte>(pRecord, "Mode", 0);
            // FConfiguration is assigned only in InitialiseDataItems, so that must have run before
            // a record is read or written.
            FConfiguration.Load(Mapping.GetValue<byte>(pRecord, "VAhConfiguration", DEF_CONFIG));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "Mode", (byte)FMode);
            Mapping.SetValue(pRecord, "VAhConfiguration", FConfiguration.Value);
        }
        #endregion

        #region Data Item Methods
        protected override void InitialiseDataItems()
        {
            FConfiguration = EGScheme.Factory.NewDataItem(VAConfigurationType, DEF_CONFIG);
            DataItems.Add(FConfiguration);
        }
        #endregion

        #region Public Properties
        public ENVAhConfigurationMode Mode
        {
            get { return FMode; }
            set 
            {
                // Setting the mode it already has does nothing, so the configuration is not reset
                // and SetDirty is not called.
                if (FMode != value)
                {
                    FMode = value;
                    if (value == ENVAhConfigurationMode.AllPulses)
                        Configuration.Value = DEF_CONFIG;
                    SetDirty();
                } 
            }
        }

        public IEPMUItem<byte> Configuration
        {
            get { return FConfiguration; }
        }
        #endregion
    }
}
