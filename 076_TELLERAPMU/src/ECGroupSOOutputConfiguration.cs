/*
 * Pulse output configuration group for the SOOutputConfiguration table, adding an auxiliary output
 * type and a pulse width to the base items. The record stores a 50 Hz width in an unmapped item,
 * and the mapped SOPulseWidth is derived from it whenever the width, the record or the global
 * reference frequency changes. The group publishes aux type, divider, 50 Hz width and reactive
 * pulse as global items and links to the global reference frequency and number of rates. It
 * rewrites one model code character when the aux type, number of rates or best set changes.
 * Validation requires both linked globals to exist and be programmed.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
#region ECGroup - SO Output Configuration

public class
	ECGroupSOOutputConfiguration :
	ECGroupSOOutputBase
{

//---------------------------------------------------------------------------
// ENUMERATIONS
//---------------------------------------------------------------------------
	internal const byte
		AUX_TYPE_NONE = 0,
		AUX_TYPE_PULSING = 1,
		AUX_TYPE_SERIAL = 2;


//---------------------------------------------------------------------------
// CONSTANTS
//---------------------------------------------------------------------------
	private const byte
		DEF_SO_PULSE_WIDTH = 80,
		DEF_AUX_TYPE = AUX_TYPE_PULSING;



// Location of the character in the model code where the
// auxiliary output is encoded.  Index from LHS starting with 0.
	private const int
		MODEL_CODE_AUX_OUTPUT_CHAR_POS = 10;



	/// <summary>
	/// FSOPulseWidth50 holds the stored 50 Hz width but is unmapped, while FSOPulseWidth is the
	/// mapped item that UpdatePulseWidth rebuilds from it.
	/// </summary>
	private IEPMUItem<byte>
		FAuxType,
		FSOPulseWidth50,
		FSOPulseWidth;


	/// <summary>
	/// These are set in LinkToGlobalDataItems and left null when the scheme has no such global, so
	/// every use checks for null.
	/// </summary>
	private IEGlobalDataItem<bool>
		FGlobalReferenceFrequency,
		FGlobalA10XCNumberOfRates;


	private const byte
		DEF_CHECKSUM_708 = 0;

	private IEPMUItem<byte>
		FChecksum708;



//---------------------------------------------------------------------------
// CONSTRUCTION
//---------------------------------------------------------------------------
public ECGroupSOOutputConfiguration(IEDBConnection pDB, IEPage pPage) :
	base(pDB, "SOOutputConfiguration", pPage)
{
	Sets.Add(new ECSetA103CSOOutputConfiguration(this));
	Sets.Add(new ECSetA102CFlagSOOutputConfiguration(this));
	Sets.Add(new ECSetA102CIrDASOOutputConfiguration(this));
	Sets.Add(new ECSetA10XCFlagSOOutputConfiguration(this));
	Sets.Add(new ECSetA10XCIrDASOOutputConfiguration(this));
}

//---------------------------------------------------------------------------
// METHODS
//---------------------------------------------------------------------------
private void
	UpdatePulseWidth(bool pIs60Hz)
{
	// A 60 Hz width is the 50 Hz width scaled by 6/5, for example 80 becomes 96. Convert.ToByte
	// rounds to even, and results above the byte range are held at byte.MaxValue.
	FSOPulseWidth.Value = pIs60Hz
		? Convert.ToByte(Math.Min(FSOPulseWidth50.Value * 60.0 / 50.0, byte.MaxValue))
		: FSOPulseWidth50.Value;
}


/// <summary>
/// This acts only in a config scheme, and an aux type outside 0 to 2 leaves the character
/// unchanged. Pulsing picks X or W for the A103C set and Q or P otherwise, with single rate taking
/// the first letter of each pair.
/// </summary>
private void
	SetAuxiliaryOutputModelCodeChar()
{
	if (Page.Scheme is IEConfigScheme)
		switch (AuxType.Value)
		{
		case AUX_TYPE_NONE:
			(Page.Scheme as IEConfigScheme).SetModelCodeCharacter(
				MODEL_CODE_AUX_OUTPUT_CHAR_POS, 'N');
			break;

		case AUX_TYPE_PULSING:
			if (BestSet is ECSetA103CSOOutputConfiguration)
				(Page.Scheme as IEConfigScheme).SetModelCodeCharacter(
					MODEL_CODE_AUX_OUTPUT_CHAR_POS,
					IsSingleRate ? 'X' : 'W');
			else
				(Page.Scheme as IEConfigScheme).SetModelCodeCharacter(
					MODEL_CODE_AUX_OUTPUT_CHAR_POS,
					IsSingleRate ? 'Q' : 'P');
			break;

		case AUX_TYPE_SERIAL:
			(Page.Scheme as IEConfigScheme).SetModelCodeCharacter(
				MODEL_CODE_AUX_OUTPUT_CHAR_POS,
				IsSingleRate ? 'T' : 'S');
			break;
		}
}


/// <summary>
/// This runs after the base has chosen BestSet, so the model code character can use it. In a config
/// scheme, a group with no matching set is dropped from the page.
/// </summary>
protected override void
	DoBestSetDetermined(IEMeterTypeList pMeterTypes)
{
	base.DoBestSetDetermined(pMeterTypes);

	SetAuxiliaryOutputModelCodeChar();

	if (IsInConfigScheme)
	{
		// Exclude the group from the page if there is no valid set
		IsIncluded = (BestSet != null);
	}
}


protected override void
	DoValidate()
{
	base.DoValidate();

	// Only an included group needs the globals. A global that is not found gives an undefined
	// error, and one whose group is not included gives a not-programmed error. Reference frequency
	// is checked before number of rates.
	if (IsIncluded)
	{
		// Check undefined globals
		if (FGlobalReferenceFrequency == null)
			throw EGFwk.Factory.NewValidationException(
				ELSOOutputConfiguration.UndefinedGlobalReferenceFrequency);

		// Check globals are programmed
		if (!FGlobalReferenceFrequency.IsGroupIncluded)
			throw EGFwk.Factory.NewValidationException(
				ELSOOutputConfiguration.GlobalReferenceFrequencyNotProgrammed);


		// Check undefined globals
		if (FGlobalA10XCNumberOfRates == null)
			throw EGFwk.Factory.NewValidationException(
				ELSOOutputConfiguration.UndefinedGlobalNumberOfRates);

		// Check globals are programmed
		if (!FGlobalA10XCNumberOfRates.IsGroupIncluded)
			throw EGFwk.Factory.NewValidationException(
				ELSOOutputConfiguration.GlobalNumberOfRatesNotProgrammed);
	}
}


protected override void
	InitialiseDataItems()
{
	base.InitialiseDataItems();


	FSOPulseWidth = EGScheme.Factory.NewDataItem<byte>(
		ENPMUItemType.SOPulseWidth, DEF_SO_PULSE_WIDTH);
	DataItems.Add(FSOPulseWidth);


	FChecksum708 = EGScheme.Factory.NewDataItem<byte>(
		ENPMUItemType.Checksum708, DEF_CHECKSUM_708);
	DataItems.Add(FChecksum708);
}


public override void
	InitialiseGlobalDataItems()
{
	base.InitialiseGlobalDataItems();

	// FAuxType and FSOPulseWidth50 come from InitialiseUnmappedItems, so these registrations need
	// that method to have run first. The width published globally is the 50 Hz one, not the
	// derived one.
	Page.Scheme.AddGlobalDataItem(this, FAuxType);
	Page.Scheme.AddGlobalDataItem(this, SOOutputDivider);
	Page.Scheme.AddGlobalDataItem(this, FSOPulseWidth50);
	Page.Scheme.AddGlobalDataItem(this, SOReactivePulse);
}


protected override void
	InitialiseUnmappedItems()
{
	base.InitialiseUnmappedItems();

	FAuxType = EGScheme.Factory.NewDataItem<byte>(
		ENPMUItemType.AuxiliaryType, DEF_AUX_TYPE);
	FAuxType.OnValueChanged += AuxType_OnValueChanged;
	UnmappedItems.Add(FAuxType);


	FSOPulseWidth50 = EGScheme.Factory.NewDataItem<byte>(
		ENPMUItemType.SOPulseWidth, DEF_SO_PULSE_WIDTH);
	UnmappedItems.Add(FSOPulseWidth50);
}


public override void
	LinkToGlobalDataItems()
{
	base.LinkToGlobalDataItems();
		
	FGlobalReferenceFrequency = Page.Scheme.GetGlobalDataItem<bool>(
		ENPMUItemType.ReferenceFrequency);
	if (FGlobalReferenceFrequency != null)
	{
		FGlobalReferenceFrequency.DataItem.OnValueChanged +=
			ReferenceFrequency_OnValueChanged;

		// The width is derived at once so that it matches the current frequency before any change
		// event fires.
		UpdatePulseWidth(FGlobalReferenceFrequency.DataItem.Value);
	}


	FGlobalA10XCNumberOfRates = Page.Scheme.GetGlobalDataItem<bool>(
		ENPMUItemType.NumberOfRates);
	if (FGlobalA10XCNumberOfRates != null)
	{
		FGlobalA10XCNumberOfRates.DataItem.OnValueChanged +=
			NumberOfRates_OnValueChanged;
		// The model code character is recomputed as soon as the rate global is found, because
		// single or multi rate decides its letter.
		SetAuxiliaryOutputModelCodeChar();
	}
}


protected override void
	DoReadDataRecord(IEDBResult pRecord)
{
	base.DoReadDataRecord(pRecord);

	FAuxType.Load(Mapping.GetValue(pRecord,
		EDGroupSOOutputConfiguration.AUXILIARY_TYPE, DEF_AUX_TYPE));

	FSOPulseWidth50.Load(Mapping.GetValue(pRecord,
		EDGroupSOOutputConfiguration.SO_PULSE_WIDTH, DEF_SO_PULSE_WIDTH));

	// With no reference frequency global, the 50 Hz width is used unchanged.
	UpdatePulseWidth(FGlobalReferenceFrequency != null &&
		FGlobalReferenceFrequency.DataItem.Value);
}


protected override void
	DoWriteDataRecord(IEDBResult pRecord)
{
	base.DoWriteDataRecord(pRecord);

	Mapping.SetValue(pRecord, EDGroupSOOutputConfiguration.AUXILIARY_TYPE,
		FAuxType.Value);

	// Only the 50 Hz width is written, and the derived width is rebuilt on each read.
	Mapping.SetValue(pRecord, EDGroupSOOutputConfiguration.SO_PULSE_WIDTH,
		FSOPulseWidth50.Value);
}


//---------------------------------------------------------------------------
// ACCESSORS
//---------------------------------------------------------------------------
protected bool IsSingleRate
{
	get
	{
		// A missing number-of-rates global counts as multi rate, so W, P or S is chosen.
		return
			FGlobalA10XCNumberOfRates != null &&
			!FGlobalA10XCNumberOfRates.DataItem.Value;
	}
}


public IEPMUItem<byte> AuxType { get { return FAuxType; } }
public IEPMUItem<byte> SOPulseWidth50 { get { return FSOPulseWidth50; } }
public IEPMUItem<byte> SOPulseWidth { get { return FSOPulseWidth; } }
public override int SOPulseWidthMilliseconds
{
	get
	{
		// Unit is 1/800 of a second
		return Convert.ToInt32(
			Convert.ToDouble(SOPulseWidth50.Value) * 1000.0 / 800.0);
	}

	set
	{
		// 100 ms gives 80, and the derived width then follows, becoming 96 at 60 Hz and staying 80
		// at 50 Hz.
		SOPulseWidth50.Value =
			Convert.ToByte(value * 50.0 * 16.0 / 1000.0);

		UpdatePulseWidth((FGlobalReferenceFrequency != null &&
			FGlobalReferenceFrequency.DataItem.Value));
	}
}

public IEPMUItem<byte> Checksum708 { get { return FChecksum708; } }

//---------------------------------------------------------------------------
// PMUITEM EVENT HANDLERS
//---------------------------------------------------------------------------
private void
	ReferenceFrequency_OnValueChanged(
		IEPMUItem<bool> pSender,
		bool pNewValue)
{
	UpdatePulseWidth(pNewValue);
}


private void
	NumberOfRates_OnValueChanged(
		IEPMUItem<bool> pSender,
		bool pNewValue)
{
	SetAuxiliaryOutputModelCodeChar();
}


private void
	AuxType_OnValueChanged(
		IEPMUItem<byte> pSender,
		byte pNewValue)
{
	SetAuxiliaryOutputModelCodeChar();
}


} // ECGroupSOOutputConfiguration

#endregion
}
