/*
 * Holds an outstation number string for a group stored in the OutstationNumber table, with one set
 * that edits it. The default "001" is both the value loaded when the record gives none and,
 * through DefaultOutstationNumber, the value ECSetOutstationNumber substitutes for empty input.
 * This group does not override DoBestSetDetermined.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	public class ECGroupOutstationNumber : ECPMUGroup
	{
		private IEPMUItem<string> FOutstationNumber;
		private const string DEF_OUTSTATION_NUMBER = "001";

		public ECGroupOutstationNumber(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupOutstationNumber.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetOutstationNumber(this));
		}

		protected override void InitialiseDataItems()
		{
			FOutstationNumber = EGScheme.Factory.NewDataItem(ENPMUItemType.OutstationNumber, DEF_OUTSTATION_NUMBER);
			DataItems.Add(FOutstationNumber);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			FOutstationNumber.Load(Mapping.GetValue(pRecord, EDGroupOutstationNumber.OUTSTATION_NUMBER, DEF_OUTSTATION_NUMBER));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupOutstationNumber.OUTSTATION_NUMBER, FOutstationNumber.Value);
		}

		/// <summary>
		/// ECSetOutstationNumber reads this to replace an empty entry with "001".
		/// </summary>
		public string DefaultOutstationNumber
		{
			get { return DEF_OUTSTATION_NUMBER; }
		}

		public IEPMUItem<string> OutstationNumber
		{
			get { return FOutstationNumber; }
		}
	}
}
