/*
 * Holds the five source bytes of customer register 3. It creates them as data items, loads and
 * saves them against the five CD3_SOURCE columns of a database record, and shares them with the
 * two sets the constructor attaches. InitialiseDataItems must run before DoReadDataRecord or
 * DoWriteDataRecord, because both dereference the fields it assigns. Source 1 starts at 1 and
 * sources 2 to 5 start at 0.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Database-backed group holding the five source bytes of customer register 3; both the
    /// two-source and five-source sets edit these same items.
    /// </summary>
    internal class ECGroupCustomerRegister3 : ECPMUGroup
    {
        #region --- Member Variables-----------------------------------------------------------------

        /// <summary>
        /// These fields are null until InitialiseDataItems assigns them. The properties return
        /// these same instances, so a value changed through either set is the one DoWriteDataRecord
        /// writes.
        /// </summary>
        private IEPMUItem<byte>  FCD3Source1;
        private IEPMUItem<byte>  FCD3Source2;
        private IEPMUItem<byte>  FCD3Source3;
        private IEPMUItem<byte>  FCD3Source4;
        private IEPMUItem<byte>  FCD3Source5;

        /// <summary>
        /// Source 1 defaults to 1 and sources 2 to 5 default to DEF_SOURCE. Each constant appears
        /// both in InitialiseDataItems and in DoReadDataRecord, so the two uses must be kept in
        /// step.
        /// </summary>
        private const byte DEF_SOURCE1 = 1;
        private const byte DEF_SOURCE  = 0;

        #endregion

        #region --- Constructors---------------------------------------------------------------------

        /// <summary>
        /// The group is stored under the name CustomerRegister3. The five-source set is added ahead
        /// of the two-source set, which fixes their order in Sets.
        /// </summary>
        internal ECGroupCustomerRegister3( TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage): base(pDB, "CustomerRegister3", pPage)
        {
            Sets.Add(new ECSetCustomerRegister3Sources5( this));
            Sets.Add(new ECSetCustomerRegister3Sources2( this));
        }

        #endregion

        #region --- Protected Methods ----------------------------------------------------------------

        /// <summary>
        /// Creates the five items in source order and adds each to DataItems as soon as it exists.
        /// </summary>
        protected override void InitialiseDataItems()
        {

            FCD3Source1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister3Source1, DEF_SOURCE1); 
            DataItems.Add(FCD3Source1);

            FCD3Source2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister3Source2, DEF_SOURCE); 
            DataItems.Add(FCD3Source2);

            FCD3Source3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister3Source3, DEF_SOURCE); 
            DataItems.Add(FCD3Source3);

            FCD3Source4 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister3Source4, DEF_SOURCE); 
            DataItems.Add(FCD3Source4);

            FCD3Source5 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister3Source5, DEF_SOURCE); 
            DataItems.Add(FCD3Source5);
        }

		/// <summary>
		/// Read customer register1 details from the database
		/// </summary>
		/// <param name="pRecord">The prepopulated db reader</param>
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // Loads every item from its own column, with the same default used when it was
            // created.
            FCD3Source1.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister3.CD3_SOURCE1, DEF_SOURCE1));
            FCD3Source2.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister3.CD3_SOURCE2, DEF_SOURCE));
            FCD3Source3.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister3.CD3_SOURCE3, DEF_SOURCE));
            FCD3Source4.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister3.CD3_SOURCE4, DEF_SOURCE));
            FCD3Source5.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister3.CD3_SOURCE5, DEF_SOURCE));
        }

		/// <summary>
		/// Write customer register1 details to the database
		/// </summary>
		/// <param name="pRecord">The prepopulated db reader</param>
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // Saves each item's current Value into the column it was read from, in the same order
            // as the read.
            Mapping.SetValue(pRecord, EDGroupCustomerRegister3.CD3_SOURCE1, FCD3Source1.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister3.CD3_SOURCE2, FCD3Source2.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister3.CD3_SOURCE3, FCD3Source3.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister3.CD3_SOURCE4, FCD3Source4.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister3.CD3_SOURCE5, FCD3Source5.Value);
        }

        #endregion
        
        #region --- Public Properties -------------------------------------------------------------
        
        
        /// <summary>
        /// Returns the item object itself, so edits made through it reach the saved record.
        /// </summary>
        public IEPMUItem<byte> CD3Source1
        {
            get
            {
                return FCD3Source1;
            }
        }

        public IEPMUItem<byte> CD3Source2
        {
            get
            {
                return FCD3Source2;
            }
        }

        public IEPMUItem<byte> CD3Source3
        {
            get
            {
                return FCD3Source3;
            }
        }

        public IEPMUItem<byte> CD3Source4
        {
            get
            {
                return FCD3Source4;
            }
        }

        public IEPMUItem<byte> CD3Source5
        {
            get
            {
                return FCD3Source5;
            }
        }



        #endregion
    }
}
