/*
 * Holds the five source bytes of customer register 2. It creates them as data items, loads and
 * saves them against the five CD2_SOURCE columns of a database record, and shares them with the
 * two sets the constructor attaches. InitialiseDataItems must run before DoReadDataRecord or
 * DoWriteDataRecord, because both dereference the fields it assigns. Source 1 starts at 1 and
 * sources 2 to 5 start at 0.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Database-backed group holding the five source bytes of customer register 2; both the
    /// two-source and five-source sets edit these same items.
    /// </summary>
    internal class ECGroupCustomerRegister2 : ECPMUGroup
    {
        #region --- Member Variables-----------------------------------------------------------------

        /// <summary>
        /// Each field is assigned only in InitialiseDataItems and stays null until then. The
        /// properties hand out these same instances, so changes made through the sets are what
        /// DoWriteDataRecord saves.
        /// </summary>
        private IEPMUItem<byte>  FCD2Source1;
        private IEPMUItem<byte>  FCD2Source2;
        private IEPMUItem<byte>  FCD2Source3;
        private IEPMUItem<byte>  FCD2Source4;
        private IEPMUItem<byte>  FCD2Source5;

        /// <summary>
        /// Source 1 defaults to 1 and the other four sources share DEF_SOURCE. Both constants are
        /// used at creation and again as the GetValue argument on read, so changing one place
        /// without the other makes new and loaded items disagree.
        /// </summary>
        private const byte DEF_SOURCE1 = 1;
        private const byte DEF_SOURCE  = 0;

        #endregion

        #region --- Constructors---------------------------------------------------------------------

        /// <summary>
        /// The group is stored under the name CustomerRegister2. The five-source set is added
        /// before the two-source set, so it comes first in Sets.
        /// </summary>
        internal ECGroupCustomerRegister2( TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage): base(pDB, "CustomerRegister2", pPage)
        {
            Sets.Add(new ECSetCustomerRegister2Sources5( this));
            Sets.Add(new ECSetCustomerRegister2Sources2( this));
        }

        #endregion

        #region --- Protected Methods ----------------------------------------------------------------

        /// <summary>
        /// Each item is added to DataItems right after it is made, in source order 1 to 5.
        /// </summary>
        protected override void InitialiseDataItems()
        {

            FCD2Source1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister2Source1, DEF_SOURCE1); 
            DataItems.Add(FCD2Source1);

            FCD2Source2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister2Source2, DEF_SOURCE); 
            DataItems.Add(FCD2Source2);

            FCD2Source3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister2Source3, DEF_SOURCE); 
            DataItems.Add(FCD2Source3);

            FCD2Source4 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister2Source4, DEF_SOURCE); 
            DataItems.Add(FCD2Source4);

            FCD2Source5 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.TcdRegister2Source5, DEF_SOURCE); 
            DataItems.Add(FCD2Source5);
        }

		/// <summary>
		/// Read customer register1 details from the database
		/// </summary>
		/// <param name="pRecord">The prepopulated db reader</param>
        protected override void DoReadDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // Each item is loaded from its matching column, passing the same default it was
            // created with.
            FCD2Source1.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister2.CD2_SOURCE1, DEF_SOURCE1));
            FCD2Source2.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister2.CD2_SOURCE2, DEF_SOURCE));
            FCD2Source3.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister2.CD2_SOURCE3, DEF_SOURCE));
            FCD2Source4.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister2.CD2_SOURCE4, DEF_SOURCE));
            FCD2Source5.Load(Mapping.GetValue<byte>(pRecord, EDGroupCustomerRegister2.CD2_SOURCE5, DEF_SOURCE));
        }

		/// <summary>
		/// Write customer register1 details to the database
		/// </summary>
		/// <param name="pRecord">The prepopulated db reader</param>
        protected override void DoWriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
        {
            // Writes the current Value of every item back to its own column, one to one with the
            // read order.
            Mapping.SetValue(pRecord, EDGroupCustomerRegister2.CD2_SOURCE1, FCD2Source1.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister2.CD2_SOURCE2, FCD2Source2.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister2.CD2_SOURCE3, FCD2Source3.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister2.CD2_SOURCE4, FCD2Source4.Value);
            Mapping.SetValue(pRecord, EDGroupCustomerRegister2.CD2_SOURCE5, FCD2Source5.Value);
        }

        #endregion
        
        #region --- Public Properties -------------------------------------------------------------
        
        
        /// <summary>
        /// Returns the live item itself rather than its byte value, so callers can change it.
        /// </summary>
        public IEPMUItem<byte> CD2Source1
        {
            get
            {
                return FCD2Source1;
            }
        }

        public IEPMUItem<byte> CD2Source2
        {
            get
            {
                return FCD2Source2;
            }
        }

        public IEPMUItem<byte> CD2Source3
        {
            get
            {
                return FCD2Source3;
            }
        }

        public IEPMUItem<byte> CD2Source4
        {
            get
            {
                return FCD2Source4;
            }
        }

        public IEPMUItem<byte> CD2Source5
        {
            get
            {
                return FCD2Source5;
            }
        }



        #endregion
    }
}
