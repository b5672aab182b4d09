/*
 * Base class for both pulse output groups, creating the divider, mode, reactive pulse and reserved
 * control items with fixed defaults and mapping the first three to their record columns.
 * Subclasses call the base InitialiseDataItems, DoReadDataRecord and DoWriteDataRecord first and
 * then handle their own pulse width column. Each subclass supplies its own millisecond conversion.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ECGroup - Base

public abstract class
	ECGroupSOOutputBase :
	ECPMUGroup
{

	/// <summary>
	/// These defaults serve both for newly created items and as fallbacks when a record is read.
	/// </summary>
	private const byte
		DEF_SO_OUTPUT_DIVIDER = 5;


	private const bool
		DEF_SO_MODE = false;


	private const bool
		DEF_SO_REACTIVE_PULSE = false;

	private const byte
		DEF_SO_CONTROL_RESERVED = 0;


	private IEPMUItem<byte>
		FSOOutputDivider;


	private IEPMUItem<bool>
		FSOMode,
		FSOReactivePulse;


	private IEPMUItem<byte>
		FSOControlReserved; // Reserved for multiple pulse outputs





//---------------------------------------------------------------------------
// CONSTRUCTION
//---------------------------------------------------------------------------
	protected
		ECGroupSOOutputBase(
			IEDBConnection pDB,
			string pTableName,
			IEPage pPage) :

		base(pDB, pTableName, pPage)
{
}



/// <summary>
/// Items are added in a fixed order, and subclasses extend it by appending theirs after calling
/// this.
/// </summary>
protected override void
	InitialiseDataItems()
{
	FSOOutputDivider = EGScheme.Factory.NewDataItem<byte>(
		ENPMUItemType.SOOutputDivider, DEF_SO_OUTPUT_DIVIDER);
	DataItems.Add(FSOOutputDivider);


	FSOMode = EGScheme.Factory.NewDataItem<bool>(
		ENPMUItemType.SOMode, DEF_SO_MODE);
	DataItems.Add(FSOMode);


	FSOReactivePulse = EGScheme.Factory.NewDataItem<bool>(
		ENPMUItemType.SOReactivePulse, DEF_SO_REACTIVE_PULSE);
	DataItems.Add(FSOReactivePulse);


	FSOControlReserved = EGScheme.Factory.NewDataItem<byte>(
		ENPMUItemType.SOControlReserved, DEF_SO_CONTROL_RESERVED);
	DataItems.Add(FSOControlReserved);
}


/// <summary>
/// Each GetValue call gets the same constant the item was created with, so a new item and a record
/// read agree on defaults.
/// </summary>
protected override void
	DoReadDataRecord(
		IEDBResult pRecord)
{
	FSOOutputDivider.Load(Mapping.GetValue(pRecord,
		EDGroupSOOutputBase.SO_OUTPUT_DIVIDER, DEF_SO_OUTPUT_DIVIDER));

	FSOMode.Load(Mapping.GetValue(pRecord,
		EDGroupSOOutputBase.SO_MODE, DEF_SO_MODE));

	FSOReactivePulse.Load(Mapping.GetValue(pRecord,
		EDGroupSOOutputBase.SO_REACTIVE_PULSE, DEF_SO_REACTIVE_PULSE));
}


protected override void
	DoWriteDataRecord(
		IEDBResult pRecord)
{
	Mapping.SetValue(pRecord, EDGroupSOOutputBase.SO_OUTPUT_DIVIDER,
		FSOOutputDivider.Value);

	Mapping.SetValue(pRecord, EDGroupSOOutputBase.SO_MODE,
		FSOMode.Value);

	Mapping.SetValue(pRecord, EDGroupSOOutputBase.SO_REACTIVE_PULSE,
		FSOReactivePulse.Value);
}



//----------------------------------------------------------------------------
// ACCESSORS
//----------------------------------------------------------------------------
	public IEPMUItem<byte> SOOutputDivider { get { return FSOOutputDivider; } }
	public IEPMUItem<bool> SOMode { get { return FSOMode; } }
	public IEPMUItem<bool> SOReactivePulse { get { return FSOReactivePulse; } }
	public IEPMUItem<byte> SOControlReserved { get { return FSOControlReserved; } }

	/// <summary>
	/// Each subclass converts between milliseconds and its stored width, which counts units of
	/// 1/800 s.
	/// </summary>
	public abstract int SOPulseWidthMilliseconds { get; set; }


} // ECGroupSOOutputBase

#endregion
}
