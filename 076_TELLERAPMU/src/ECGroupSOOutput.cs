/*
 * Represents the SOOutput table's pulse settings as a 50 Hz and a 60 Hz pulse width, each
 * conditional on its own reference-frequency item, alongside the base group's divider, mode and
 * reactive pulse items. The record has one width column. Reading loads that column into the 50 Hz
 * item and derives the 60 Hz item from it, and writing stores only the 50 Hz item.
 * SOPulseWidthMilliseconds converts milliseconds to and from both widths.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ECGroup - SO Output

public class
	ECGroupSOOutput :
	ECGroupSOOutputBase
{
//---------------------------------------------------------------------------
// CONSTANTS
//---------------------------------------------------------------------------
	private const byte
		DEF_SO_PULSE_WIDTH_50 = 80,
		DEF_SO_PULSE_WIDTH_60 = 96;


	/// <summary>
	/// The 50 Hz reference item defaults to false and the 60 Hz one to true, and
	/// InitialiseDataItems pairs each width with one of them.
	/// </summary>
	private const bool
		DEF_REFERENCE_FREQUENCY_50 = false,
		DEF_REFERENCE_FREQUENCY_60 = true;



	private IEPMUConditionalItem<byte>
		FSOPulseWidth50,
		FSOPulseWidth60;


	private IEPMUItem<bool>
		FReferenceFrequency50,
		FReferenceFrequency60;


//---------------------------------------------------------------------------
// CONSTRUCTION
//---------------------------------------------------------------------------
public ECGroupSOOutput(IEDBConnection pDB, IEPage pPage) :
	base(pDB, "SOOutput", pPage)
{
	Sets.Add(new ECSetA102CSOOutput(this));
	Sets.Add(new ECSetA10XCSOOutput(this));
}


protected override void
	InitialiseDataItems()
{
	base.InitialiseDataItems();


	FSOPulseWidth50 = EGScheme.Factory.NewConditionalDataItem<byte>(
		ENPMUItemType.SOPulseWidth, DEF_SO_PULSE_WIDTH_50);
	DataItems.Add(FSOPulseWidth50);


	FSOPulseWidth60 = EGScheme.Factory.NewConditionalDataItem<byte>(
		ENPMUItemType.SOPulseWidth, DEF_SO_PULSE_WIDTH_60);
	DataItems.Add(FSOPulseWidth60);


	FReferenceFrequency50 = EGScheme.Factory.NewDataItemConditionItem<bool>(
		ENPMUItemType.ReferenceFrequency, DEF_REFERENCE_FREQUENCY_50);
	DataItems.Add(FReferenceFrequency50);


	FReferenceFrequency60 = EGScheme.Factory.NewDataItemConditionItem<bool>(
		ENPMUItemType.ReferenceFrequency, DEF_REFERENCE_FREQUENCY_60);
	DataItems.Add(FReferenceFrequency60);


	// These conditions can only be built once both reference items exist, and each width is
	// compared with Equal against its own reference item.
	FSOPulseWidth50.Conditions.Add(EGScheme.Factory.NewDataItemCondition(
		FReferenceFrequency50, ENConditionOperator.Equal));

	FSOPulseWidth60.Conditions.Add(EGScheme.Factory.NewDataItemCondition(
		FReferenceFrequency60, ENConditionOperator.Equal));
}


protected override void
	DoReadDataRecord(
		IEDBResult pRecord)
{
	base.DoReadDataRecord(pRecord);

	byte
		FSOPulseWidth = Mapping.GetValue(pRecord,
			EDGroupSOOutputBase.SO_PULSE_WIDTH, DEF_SO_PULSE_WIDTH_50);

	FSOPulseWidth50.Load(FSOPulseWidth);

	// Only the 50 Hz width is stored, and the 60 Hz width is rebuilt from it, for example 80
	// becomes 96. Results above the byte range are held at byte.MaxValue.
	byte
		FSOPulseWidth60 = Convert.ToByte(Math.Min(FSOPulseWidth * 60.0 / 50.0, byte.MaxValue));

	this.FSOPulseWidth60.Load(FSOPulseWidth60);
}


protected override void
	DoWriteDataRecord(
		IEDBResult pRecord)
{
	base.DoWriteDataRecord(pRecord);

	// Only the 50 Hz value reaches the record, so a change made to SOPulseWidth60 alone is
	// replaced by the derived value on the next read.
	Mapping.SetValue(pRecord, EDGroupSOOutputBase.SO_PULSE_WIDTH,
		FSOPulseWidth50.Value);
}


public IEPMUItem<byte> SOPulseWidth50 { get { return FSOPulseWidth50; } }
public IEPMUItem<byte> SOPulseWidth60 { get { return FSOPulseWidth60; } }

public override int SOPulseWidthMilliseconds
{
	// Only the 50 Hz width is used here, so 80 gives 100 ms, and 81 gives 101.25, which
	// Convert.ToInt32 rounds to 101.
	get
	{
		// Unit is 1/800 of a second
		return Convert.ToInt32(
			Convert.ToDouble(SOPulseWidth50.Value) * 1000.0 / 800.0);
	}

	set
	{
		SOPulseWidth50.Value =
			Convert.ToByte(value * 50.0 * 16.0 / 1000.0);

		// Both widths are set directly from the milliseconds, for example 100 ms gives 80 and 96.
		// Results above the 60 Hz byte range are held at byte.MaxValue.
		SOPulseWidth60.Value =
			Convert.ToByte(Math.Min(value * 60.0 * 16.0 / 1000.0, byte.MaxValue));
	}
}
} // ECGroupSOOutput
#endregion
}
