/*
 * Holds fourteen data items for one page group, twelve uint values (two for each of three
 * registers under each of two rates) and two byte source values, and moves them between a database
 * record and the item list the base group exposes. The constructor attaches one set object,
 * InitialiseDataItems creates every item with a zero default and adds it to DataItems,
 * DoReadDataRecord loads each item from a named column, and DoWriteDataRecord writes each item's
 * value back under the same name. The item fields stay null until InitialiseDataItems runs, so it
 * must precede both record methods, which dereference them without checks. The public getters hand
 * out the item objects themselves, so callers read and change values through those objects.
 */
using System.Data;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Group of fixed, non-repeating items; unlike a group that builds lists of register objects,
	/// every item here is a single named field created once.
	/// </summary>
	internal class ECGroupA10XCHistoricalData : ECPMUGroup
	{
		/// <summary>
		/// Item objects for the rate and register combinations; each register has a Value1 and a
		/// Value2 item, giving twelve uint items in all.
		/// </summary>
		private IEPMUItem<uint> FRate1Register1MDHistoricalValue1;
		private IEPMUItem<uint> FRate1Register1MDHistoricalValue2;
		private IEPMUItem<uint> FRate1Register2MDHistoricalValue1;
		private IEPMUItem<uint> FRate1Register2MDHistoricalValue2;
		private IEPMUItem<uint> FRate1Register3MDHistoricalValue1;
		private IEPMUItem<uint> FRate1Register3MDHistoricalValue2;
		private IEPMUItem<uint> FRate2Register1MDHistoricalValue1;
		private IEPMUItem<uint> FRate2Register1MDHistoricalValue2;
		private IEPMUItem<uint> FRate2Register2MDHistoricalValue1;
		private IEPMUItem<uint> FRate2Register2MDHistoricalValue2;
		private IEPMUItem<uint> FRate2Register3MDHistoricalValue1;
		private IEPMUItem<uint> FRate2Register3MDHistoricalValue2;
        /// <summary>
        /// Byte-sized items, unlike the uint register values above; both start at zero.
        /// </summary>
        private IEPMUItem<byte> FReg2Sources;
        private IEPMUItem<byte> FReg3Sources;

		/// <summary>
		/// Each default serves twice: as the initial value given to the factory and as the fallback
		/// argument when a column is read.
		/// </summary>
		private const uint DEF_RATE_1_REGISTER_1_MD_HISTORICAL_VALUE_1 = 0x0;
		private const uint DEF_RATE_1_REGISTER_1_MD_HISTORICAL_VALUE_2 = 0x0;
		private const uint DEF_RATE_1_REGISTER_2_MD_HISTORICAL_VALUE_1 = 0x0;
		private const uint DEF_RATE_1_REGISTER_2_MD_HISTORICAL_VALUE_2 = 0x0;
		private const uint DEF_RATE_1_REGISTER_3_MD_HISTORICAL_VALUE_1 = 0x0;
		private const uint DEF_RATE_1_REGISTER_3_MD_HISTORICAL_VALUE_2 = 0x0;
		private const uint DEF_RATE_2_REGISTER_1_MD_HISTORICAL_VALUE_1 = 0x0;
		private const uint DEF_RATE_2_REGISTER_1_MD_HISTORICAL_VALUE_2 = 0x0;
		private const uint DEF_RATE_2_REGISTER_2_MD_HISTORICAL_VALUE_1 = 0x0;
		private const uint DEF_RATE_2_REGISTER_2_MD_HISTORICAL_VALUE_2 = 0x0;
		private const uint DEF_RATE_2_REGISTER_3_MD_HISTORICAL_VALUE_1 = 0x0;
		private const uint DEF_RATE_2_REGISTER_3_MD_HISTORICAL_VALUE_2 = 0x0;
		private const byte DEF_REG_2_SOURCES = 0x0;
		private const byte DEF_REG_3_SOURCES = 0x0;

		/// <summary>
		/// The name string goes to the base constructor along with the connection and page; the
		/// items themselves are not built here.
		/// </summary>
		public ECGroupA10XCHistoricalData(IEDBConnection pDB, IEPage pPage)
			: base(pDB, "A10XCHistoricalData", pPage)
		{
			// The set receives this group through the this reference; it is the only set this
			// constructor adds.
			Sets.Add(new ECSetA103CHistoricalData(this));
		}

		/// <summary>
		/// Initialise all the data items in this group
		/// </summary>
		protected override void InitialiseDataItems()
		{
			// Each item is created with its item type tag and default, then added to DataItems
			// straight away, so DataItems receives the items in the order of these lines.
			FRate1Register1MDHistoricalValue1 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate1Register1MDHistoricalValue1, ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_1_MD_HISTORICAL_VALUE_1);
			DataItems.Add(FRate1Register1MDHistoricalValue1);
			FRate1Register1MDHistoricalValue2 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate1Register1MDHistoricalValue2, ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_1_MD_HISTORICAL_VALUE_2);
			DataItems.Add(FRate1Register1MDHistoricalValue2);
			FRate1Register2MDHistoricalValue1 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate1Register2MDHistoricalValue1, ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_2_MD_HISTORICAL_VALUE_1);
			DataItems.Add(FRate1Register2MDHistoricalValue1);
			FRate1Register2MDHistoricalValue2 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate1Register2MDHistoricalValue2, ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_2_MD_HISTORICAL_VALUE_2);
			DataItems.Add(FRate1Register2MDHistoricalValue2);
			FRate1Register3MDHistoricalValue1 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate1Register3MDHistoricalValue1, ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_3_MD_HISTORICAL_VALUE_1);
			DataItems.Add(FRate1Register3MDHistoricalValue1);
			FRate1Register3MDHistoricalValue2 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate1Register3MDHistoricalValue2, ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_3_MD_HISTORICAL_VALUE_2);
			DataItems.Add(FRate1Register3MDHistoricalValue2);
			FRate2Register1MDHistoricalValue1 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate2Register1MDHistoricalValue1, ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_1_MD_HISTORICAL_VALUE_1);
			DataItems.Add(FRate2Register1MDHistoricalValue1);
			FRate2Register1MDHistoricalValue2 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate2Register1MDHistoricalValue2, ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_1_MD_HISTORICAL_VALUE_2);
			DataItems.Add(FRate2Register1MDHistoricalValue2);
			FRate2Register2MDHistoricalValue1 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate2Register2MDHistoricalValue1, ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_2_MD_HISTORICAL_VALUE_1);
			DataItems.Add(FRate2Register2MDHistoricalValue1);
			FRate2Register2MDHistoricalValue2 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate2Register2MDHistoricalValue2, ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_2_MD_HISTORICAL_VALUE_2);
			DataItems.Add(FRate2Register2MDHistoricalValue2);
			FRate2Register3MDHistoricalValue1 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate2Register3MDHistoricalValue1, ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_3_MD_HISTORICAL_VALUE_1);
			DataItems.Add(FRate2Register3MDHistoricalValue1);
			FRate2Register3MDHistoricalValue2 = EGScheme.Factory.NewDataItem<uint>(ENPMUItemType.Rate2Register3MDHistoricalValue2, ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_3_MD_HISTORICAL_VALUE_2);
			DataItems.Add(FRate2Register3MDHistoricalValue2);
            // The source items use the byte overload of the factory, so their defaults are byte
            // constants rather than uint.
            FReg2Sources = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.Reg2Sources, ECGroupA10XCHistoricalData.DEF_REG_2_SOURCES);
            DataItems.Add(FReg2Sources);
            FReg3Sources = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.Reg3Sources, ECGroupA10XCHistoricalData.DEF_REG_3_SOURCES);
            DataItems.Add(FReg3Sources);
		}

		/// <summary>
		/// Loads every item from the record; each GetValue call names a column and passes the
		/// matching default as its fallback argument, and Load stores the result in the item.
		/// </summary>
		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// Column names use the form RateNRegisterNHistoricalMDn rather than the field names,
			// and each one must match the name used in DoWriteDataRecord or the value written will
			// not be the value read back.
			FRate1Register1MDHistoricalValue1.Load(Mapping.GetValue<uint>(pRecord, "Rate1Register1HistoricalMD1", ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_1_MD_HISTORICAL_VALUE_1));
			FRate1Register1MDHistoricalValue2.Load(Mapping.GetValue<uint>(pRecord, "Rate1Register1HistoricalMD2", ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_1_MD_HISTORICAL_VALUE_2));
			FRate1Register2MDHistoricalValue1.Load(Mapping.GetValue<uint>(pRecord, "Rate1Register2HistoricalMD1", ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_2_MD_HISTORICAL_VALUE_1));
			FRate1Register2MDHistoricalValue2.Load(Mapping.GetValue<uint>(pRecord, "Rate1Register2HistoricalMD2", ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_2_MD_HISTORICAL_VALUE_2));
			FRate1Register3MDHistoricalValue1.Load(Mapping.GetValue<uint>(pRecord, "Rate1Register3HistoricalMD1", ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_3_MD_HISTORICAL_VALUE_1));
			FRate1Register3MDHistoricalValue2.Load(Mapping.GetValue<uint>(pRecord, "Rate1Register3HistoricalMD2", ECGroupA10XCHistoricalData.DEF_RATE_1_REGISTER_3_MD_HISTORICAL_VALUE_2));
			FRate2Register1MDHistoricalValue1.Load(Mapping.GetValue<uint>(pRecord, "Rate2Register1HistoricalMD1", ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_1_MD_HISTORICAL_VALUE_1));
			FRate2Register1MDHistoricalValue2.Load(Mapping.GetValue<uint>(pRecord, "Rate2Register1HistoricalMD2", ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_1_MD_HISTORICAL_VALUE_2));
			FRate2Register2MDHistoricalValue1.Load(Mapping.GetValue<uint>(pRecord, "Rate2Register2HistoricalMD1", ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_2_MD_HISTORICAL_VALUE_1));
			FRate2Register2MDHistoricalValue2.Load(Mapping.GetValue<uint>(pRecord, "Rate2Register2HistoricalMD2", ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_2_MD_HISTORICAL_VALUE_2));
			FRate2Register3MDHistoricalValue1.Load(Mapping.GetValue<uint>(pRecord, "Rate2Register3HistoricalMD1", ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_3_MD_HISTORICAL_VALUE_1));
			FRate2Register3MDHistoricalValue2.Load(Mapping.GetValue<uint>(pRecord, "Rate2Register3HistoricalMD2", ECGroupA10XCHistoricalData.DEF_RATE_2_REGISTER_3_MD_HISTORICAL_VALUE_2));
            // Read as byte to match the item type; a different generic argument here would not
            // match the IEPMUItem<byte> field's Load.
            FReg2Sources.Load(Mapping.GetValue<byte>(pRecord, "Reg2Sources", ECGroupA10XCHistoricalData.DEF_REG_2_SOURCES));
            FReg3Sources.Load(Mapping.GetValue<byte>(pRecord, "Reg3Sources", ECGroupA10XCHistoricalData.DEF_REG_3_SOURCES));
		}

		/// <summary>
		/// Writes each item's current Value back under the same column names used when reading, so
		/// one read followed by one write leaves the mapped columns with the values just loaded
		/// unless an item was changed in between.
		/// </summary>
		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			// The value type passed to SetValue follows the item, uint for the register values.
			Mapping.SetValue(pRecord, "Rate1Register1HistoricalMD1", FRate1Register1MDHistoricalValue1.Value);
			Mapping.SetValue(pRecord, "Rate1Register1HistoricalMD2", FRate1Register1MDHistoricalValue2.Value);
			Mapping.SetValue(pRecord, "Rate1Register2HistoricalMD1", FRate1Register2MDHistoricalValue1.Value);
			Mapping.SetValue(pRecord, "Rate1Register2HistoricalMD2", FRate1Register2MDHistoricalValue2.Value);
			Mapping.SetValue(pRecord, "Rate1Register3HistoricalMD1", FRate1Register3MDHistoricalValue1.Value);
			Mapping.SetValue(pRecord, "Rate1Register3HistoricalMD2", FRate1Register3MDHistoricalValue2.Value);
			Mapping.SetValue(pRecord, "Rate2Register1HistoricalMD1", FRate2Register1MDHistoricalValue1.Value);
			Mapping.SetValue(pRecord, "Rate2Register1HistoricalMD2", FRate2Register1MDHistoricalValue2.Value);
			Mapping.SetValue(pRecord, "Rate2Register2HistoricalMD1", FRate2Register2MDHistoricalValue1.Value);
			Mapping.SetValue(pRecord, "Rate2Register2HistoricalMD2", FRate2Register2MDHistoricalValue2.Value);
			Mapping.SetValue(pRecord, "Rate2Register3HistoricalMD1", FRate2Register3MDHistoricalValue1.Value);
			Mapping.SetValue(pRecord, "Rate2Register3HistoricalMD2", FRate2Register3MDHistoricalValue2.Value);
            // Byte values go out as byte, matching how DoReadDataRecord reads them.
            Mapping.SetValue(pRecord, "Reg2Sources", FReg2Sources.Value);
            Mapping.SetValue(pRecord, "Reg3Sources", FReg3Sources.Value);
		}

        #region Public Item Accessors

		/// <summary>
		/// Accessors return the item object, not its value; this is null until InitialiseDataItems
		/// has run.
		/// </summary>
		public IEPMUItem<uint> Rate1Register1MDHistoricalValue1
		{
			get { return FRate1Register1MDHistoricalValue1; }
		}

		public IEPMUItem<uint> Rate1Register1MDHistoricalValue2
		{
			get { return FRate1Register1MDHistoricalValue2; }
		}

		public IEPMUItem<uint> Rate1Register2MDHistoricalValue1
		{
			get { return FRate1Register2MDHistoricalValue1; }
		}

		public IEPMUItem<uint> Rate1Register2MDHistoricalValue2
		{
			get { return FRate1Register2MDHistoricalValue2; }
		}

		public IEPMUItem<uint> Rate1Register3MDHistoricalValue1
		{
			get { return FRate1Register3MDHistoricalValue1; }
		}

		public IEPMUItem<uint> Rate1Register3MDHistoricalValue2
		{
			get { return FRate1Register3MDHistoricalValue2; }
		}

		public IEPMUItem<uint> Rate2Register1MDHistoricalValue1
		{
			get { return FRate2Register1MDHistoricalValue1; }
		}

		public IEPMUItem<uint> Rate2Register1MDHistoricalValue2
		{
			get { return FRate2Register1MDHistoricalValue2; }
		}

		public IEPMUItem<uint> Rate2Register2MDHistoricalValue1
		{
			get { return FRate2Register2MDHistoricalValue1; }
		}

		public IEPMUItem<uint> Rate2Register2MDHistoricalValue2
		{
			get { return FRate2Register2MDHistoricalValue2; }
		}

		public IEPMUItem<uint> Rate2Register3MDHistoricalValue1
		{
			get { return FRate2Register3MDHistoricalValue1; }
		}

		public IEPMUItem<uint> Rate2Register3MDHistoricalValue2
		{
			get { return FRate2Register3MDHistoricalValue2; }
		}

        /// <summary>
        /// Same pattern for the byte source items: the caller gets the item and reads or sets its
        /// Value.
        /// </summary>
        public IEPMUItem<byte> Reg2Sources
        {
            get { return FReg2Sources; }
        }

        public IEPMUItem<byte> Reg3Sources
        {
            get { return FReg3Sources; }
        }
        #endregion


    }
}
