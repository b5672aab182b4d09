/*
 * Holds one entry of an AMI display sequence: a display definition (display ID, format, units,
 * chevron flags, index text and its decimal points) kept in a single PMU data item, owned by a
 * tariff-and-display group. Every public property reads and writes through that data item, and
 * every setter marks the item dirty. GetIsDirty folds that flag into the persisted object's own
 * dirty state. ReadDataRecord and WriteDataRecord move the same fields between the item and a data
 * record. UpdateUnits, UpdateChevrons and the IndexText setter derive values from DisplayID and,
 * for TOU and maximum-demand IDs, from the group's configured source for that slot, so DisplayID
 * must be set before they are used.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// Persistence runs through the ECPersisted overrides below; the display fields themselves live
	/// only in FDefinitionItem, not in fields of this class.
	/// </summary>
	internal class ECAMIDisplaySequenceItem: ECPersisted, IEAMIDisplaySequenceItem
	{
		/// <summary>
		/// Owning group; supplies TOUSources, MDSources, IndexFieldDefinition, InOBISMode and Page,
		/// all of which this item reads but never changes.
		/// </summary>
		private ECGroupAMITariffAndDisplayBase FGroup;
		/// <summary>
		/// Position of this item in the sequence; set by the constructor and overwritten by
		/// ReadDataRecord, exposed read-only through Index.
		/// </summary>
		private int FIndex;
		/// <summary>
		/// Backing store for every display field; properties write into its Value and then call
		/// SetDirty on it.
		/// </summary>
		private IEPMUItem< IEDisplayDefinitionAMI > FDefinitionItem;

		public ECAMIDisplaySequenceItem( ECGroupAMITariffAndDisplayBase pGroup, int pIndex )
		{
			FGroup = pGroup;
			FIndex = pIndex;
			// The data item is created with the SI_DISPLAYID item type, the same index and a fresh
			// definition from the scheme factory, so a new item starts with factory defaults.
			FDefinitionItem = EGScheme.Factory.NewDataItem< IEDisplayDefinitionAMI >( ENPMUItemType.SI_DISPLAYID, pIndex, EGScheme.Factory.NewDisplayDefinitionAMI() );
			// Only items with a positive index get '0' as padding character; index 0 keeps
			// whatever padding the factory item starts with. ReadDataRecord changes FIndex but
			// does not revisit this choice.
			if ( FIndex > 0 )
			{
				FDefinitionItem.PaddingChar = '0';
			}
		}

		/// <summary>
		/// Returns the one-character substitution passed to GetDisplayCharacters when IndexText is
		/// set, chosen by the measured quantity behind the current display ID; "-" for any ID that
		/// is not a TOU or maximum-demand value.
		/// </summary>
		private string GetOBISSubstitution()
		{
			string ResultValue = "-";
			ENAMITOUSources TOUSource = ENAMITOUSources.NotUsed;
			ENAMIMDSources MDSource = ENAMIMDSources.NotUsed;
			// First pick the source: each TOUn ID (cumulative, historic or daily) reads slot n-1
			// of the group's TOU sources, and the three maximum-demand value IDs read MD slot 0.
			// Only one of the two locals is ever changed, so the two switches below cannot both
			// match.
			switch ( DisplayID )
			{
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
					// Reading slot 7 for the TOU8 IDs needs TOUSources to hold at least eight
					// entries, else the indexing fails.
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[0].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[1].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[2].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[3].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[4].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[5].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[6].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[7].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
					MDSource = ( ENAMIMDSources )( FGroup.MDSources[0].Source );
					break;
			}
			// Map the TOU source to its character. Example: DisplayID DAILY_CUMULATIVE_TOU3 with
			// TOUSources[2].Source = Q1Varh gives "5"; a NotUsed source matches no case and leaves
			// "-".
			switch ( TOUSource )
			{
				case ENAMITOUSources.ImportWh:
					ResultValue = "1";
					break;
				case ENAMITOUSources.ExportWh:
					ResultValue = "2";
					break;
				case ENAMITOUSources.Q1Varh:
					ResultValue = "5";
					break;
				case ENAMITOUSources.Q2Varh:
					ResultValue = "6";
					break;
				case ENAMITOUSources.Q3Varh:
					ResultValue = "7";
					break;
				case ENAMITOUSources.Q4Varh:
					ResultValue = "8";
					break;
				case ENAMITOUSources.Vah1:
					ResultValue = "D";
					break;
				case ENAMITOUSources.ImportVarh:
					ResultValue = "-";
					break;
				case ENAMITOUSources.ExportVarh:
					ResultValue = "-";
					break;
			}
			// MDSource stays NotUsed unless a maximum-demand ID was picked, so for TOU IDs this
			// switch matches nothing and keeps the TOU result.
			switch ( MDSource )
			{
				case ENAMIMDSources.ImportW:
					ResultValue = "1";
					break;
				case ENAMIMDSources.ExportW:
					ResultValue = "2";
					break;
				case ENAMIMDSources.Q1Var:
					ResultValue = "5";
					break;
				case ENAMIMDSources.Q2Var:
					ResultValue = "6";
					break;
				case ENAMIMDSources.Q3Var:
					ResultValue = "7";
					break;
				case ENAMIMDSources.Q4Var:
					ResultValue = "8";
					break;
				case ENAMIMDSources.Va1:
					ResultValue = "D";
					break;
				case ENAMIMDSources.ImportVar:
					ResultValue = "-";
					break;
				case ENAMIMDSources.ExportVar:
					ResultValue = "-";
					break;
			}
			return ResultValue;
		}

		/// <summary>
		/// Same source selection as GetOBISSubstitution, but returns a two-character substitution
		/// for English mode; two spaces when the ID or its source is not mapped.
		/// </summary>
		private string GetEnglishSubstitution()
		{
			string ResultValue = "  ";
			ENAMITOUSources TOUSource = ENAMITOUSources.NotUsed;
			ENAMIMDSources MDSource = ENAMIMDSources.NotUsed;
			switch ( DisplayID )
			{
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[0].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[1].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[2].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[3].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[4].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[5].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[6].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
					TOUSource = ( ENAMITOUSources )( FGroup.TOUSources[7].Source );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
					MDSource = ( ENAMIMDSources )( FGroup.MDSources[0].Source );
					break;
			}
			// Example: CUMULATIVE_TOU1 with TOUSources[0].Source = Q3Varh gives "[3"; import and
			// export sources give " I" and " E" whether they are Wh or varh.
			switch ( TOUSource )
			{
				case ENAMITOUSources.ImportWh:
					ResultValue = " I";
					break;
				case ENAMITOUSources.ExportWh:
					ResultValue = " E";
					break;
				case ENAMITOUSources.Q1Varh:
					ResultValue = "(1";
					break;
				case ENAMITOUSources.Q2Varh:
					ResultValue = ")2";
					break;
				case ENAMITOUSources.Q3Varh:
					ResultValue = "[3";
					break;
				case ENAMITOUSources.Q4Varh:
					ResultValue = "]4";
					break;
				case ENAMITOUSources.Vah1:
					ResultValue = " 1";
					break;
				case ENAMITOUSources.ImportVarh:
					ResultValue = " I";
					break;
				case ENAMITOUSources.ExportVarh:
					ResultValue = " E";
					break;
			}
			// Applies only to the maximum-demand value IDs; the MD quantities map to the same
			// strings as their TOU counterparts.
			switch ( MDSource )
			{
				case ENAMIMDSources.ImportW:
					ResultValue = " I";
					break;
				case ENAMIMDSources.ExportW:
					ResultValue = " E";
					break;
				case ENAMIMDSources.Q1Var:
					ResultValue = "(1";
					break;
				case ENAMIMDSources.Q2Var:
					ResultValue = ")2";
					break;
				case ENAMIMDSources.Q3Var:
					ResultValue = "[3";
					break;
				case ENAMIMDSources.Q4Var:
					ResultValue = "]4";
					break;
				case ENAMIMDSources.Va1:
					ResultValue = " 1";
					break;
				case ENAMIMDSources.ImportVar:
					ResultValue = " I";
					break;
				case ENAMIMDSources.ExportVar:
					ResultValue = " E";
					break;
			}
			return ResultValue;
		}

		/// <summary>
		/// Sets Units from the MD source in slot pMDIndex: W sources give KW, var sources give
		/// KVAR, Va1 gives KVA. A source that matches no case, such as NotUsed, leaves Units at its
		/// previous value instead of clearing it.
		/// </summary>
		private void UpdateUnitsFromMDSource( int pMDIndex )
		{
			switch ( ( ENAMIMDSources )( FGroup.MDSources[pMDIndex].Source ) )
			{
				case ENAMIMDSources.ImportW:
				case ENAMIMDSources.ExportW:
					Units = ENAMIDisplayUnits.KW;
					break;
				case ENAMIMDSources.Q1Var:
				case ENAMIMDSources.Q2Var:
				case ENAMIMDSources.Q3Var:
				case ENAMIMDSources.Q4Var:
				case ENAMIMDSources.ImportVar:
				case ENAMIMDSources.ExportVar:
					Units = ENAMIDisplayUnits.KVAR;
					break;
				case ENAMIMDSources.Va1:
					Units = ENAMIDisplayUnits.KVA;
					break;
			}
		}

		/// <summary>
		/// TOU counterpart of UpdateUnitsFromMDSource: Wh gives KWH, varh gives KVARH, Vah1 gives
		/// KVAH, and an unmatched source leaves Units unchanged.
		/// </summary>
		private void UpdateUnitsFromTOUSource( int pTOUIndex )
		{
			switch ( ( ENAMITOUSources )( FGroup.TOUSources[pTOUIndex].Source ) )
			{
				case ENAMITOUSources.ImportWh:
				case ENAMITOUSources.ExportWh:
					Units = ENAMIDisplayUnits.KWH;
					break;
				case ENAMITOUSources.Q1Varh:
				case ENAMITOUSources.Q2Varh:
				case ENAMITOUSources.Q3Varh:
				case ENAMITOUSources.Q4Varh:
				case ENAMITOUSources.ImportVarh:
				case ENAMITOUSources.ExportVarh:
					Units = ENAMIDisplayUnits.KVARH;
					break;
				case ENAMITOUSources.Vah1:
					Units = ENAMIDisplayUnits.KVAH;
					break;
			}
		}

		protected override void DoSubGet()
		{
		}

		protected override void DoSubSave()
		{
		}

		protected override void DoSubState( IEState pState )
		{
		}

		/// <summary>
		/// DisplayID is a cast from the stored ushort, so it can hold a number that is not a named
		/// ENAMIDisplayDefaults member. The loop compares it with each defined value and stops at
		/// the first match.
		/// </summary>
		protected override void DoValidate()
		{
			bool DisplayIDIsValid = false;
			foreach ( ENAMIDisplayDefaults n in Enum.GetValues( typeof( ENAMIDisplayDefaults ) ) )
			{
				if ( n == DisplayID )
				{
					DisplayIDIsValid = true;
					break;
				}
			}
			if ( !DisplayIDIsValid )
			{
				// No match: raises a validation exception whose message is the
				// ELTariff.InvalidDisplayID format filled with the ID's text; for an undefined
				// value that text is the bare number.
				throw EGGlobal.Factory.NewValidationException( string.Format( ELTariff.InvalidDisplayID, DisplayID.ToString() ) );
			}
		}

		protected override IEDataTable GetDataTable()
		{
			return new EDAMIDisplaySequenceItem();
		}

		protected override bool GetIsDirty()
		{
			// Property setters mark only FDefinitionItem dirty, not this object, so both flags
			// must be combined here or edits to display fields would go unsaved.
			return base.GetIsDirty() || FDefinitionItem.IsDirty;
		}

		/// <summary>
		/// Builds a fresh definition and passes its own default for each field as the fallback
		/// argument of the matching read, then loads it into FDefinitionItem in one step. The ID
		/// and index reads use -1 as fallback.
		/// </summary>
		protected override void ReadDataRecord( IEDataRecord pRecord )
		{
			ID = pRecord.GetIntByName( "DisplaySequenceItemID", -1 );
			FIndex = pRecord.GetIntByName( "IndexNumber", -1 );
			IEDisplayDefinitionAMI N = EGScheme.Factory.NewDisplayDefinitionAMI();
			N.Channels = pRecord.GetByteByName( "Channels", N.Channels );
			N.DisplayID = pRecord.GetUInt16ByName( "DisplayID", N.DisplayID );
			N.Format = pRecord.GetByteByName( "Format", N.Format );
			N.IndexText = pRecord.GetStringByName( "IndexText", N.IndexText );
			N.IndexPoints = pRecord.GetByteByName( "IndexPoints", N.IndexPoints );
			N.Units = pRecord.GetByteByName( "Units", N.Units );
			N.ChevronTOU = pRecord.GetBoolByName( "ChevronTOU", N.ChevronTOU );
			N.ChevronCUM = pRecord.GetBoolByName( "ChevronCUM", N.ChevronCUM );
			N.ChevronMAX = pRecord.GetBoolByName( "ChevronMAX", N.ChevronMAX );
			N.ChevronDEM = pRecord.GetBoolByName( "ChevronDEM", N.ChevronDEM );
			N.EnglishText = pRecord.GetStringByName( "EnglishText", N.EnglishText );
			N.OBISText = pRecord.GetStringByName( "OBISText", N.OBISText );
			// Load replaces the whole definition at once, bypassing the property setters, so none
			// of the substitution, unit or chevron logic runs on load.
			FDefinitionItem.Load( N );
		}

		/// <summary>
		/// Writes the same columns ReadDataRecord reads, plus PageID taken from the group's page,
		/// which ReadDataRecord does not read back.
		/// </summary>
		protected override void WriteDataRecord( IEDataRecord pRecord )
		{
			pRecord.SetValue( "DisplaySequenceItemID", ID );
			pRecord.SetValue( "PageID", FGroup.Page.ID );
			pRecord.SetValue( "IndexNumber", FIndex );
			pRecord.SetValue( "Channels", FDefinitionItem.Value.Channels );
			pRecord.SetValue( "DisplayID", FDefinitionItem.Value.DisplayID );
			pRecord.SetValue( "Format", FDefinitionItem.Value.Format );
			pRecord.SetValue( "IndexText", FDefinitionItem.Value.IndexText );
			pRecord.SetValue( "IndexPoints", FDefinitionItem.Value.IndexPoints );
			pRecord.SetValue( "Units", FDefinitionItem.Value.Units );
			pRecord.SetValue( "ChevronTOU", FDefinitionItem.Value.ChevronTOU );
			pRecord.SetValue( "ChevronCUM", FDefinitionItem.Value.ChevronCUM );
			pRecord.SetValue( "ChevronMAX", FDefinitionItem.Value.ChevronMAX );
			pRecord.SetValue( "ChevronDEM", FDefinitionItem.Value.ChevronDEM );
			pRecord.SetValue( "EnglishText", FDefinitionItem.Value.EnglishText );
			pRecord.SetValue( "OBISText", FDefinitionItem.Value.OBISText );
		}

		/// <summary>
		/// Copies display fields through the public setters, so each one marks this item dirty.
		/// DisplayID is copied before IndexText so the substitutions chosen by the IndexText setter
		/// use the new ID.
		/// </summary>
		public void CopyFrom( IEAMIDisplaySequenceItem pSource )
		{
			Channels = pSource.Channels;
			DisplayID = pSource.DisplayID;
			Format = pSource.Format;
			Units = pSource.Units;
			ChevronTOU = pSource.ChevronTOU;
			ChevronCUM = pSource.ChevronCUM;
			ChevronMAX = pSource.ChevronMAX;
			ChevronDEM = pSource.ChevronDEM;
			// The EnglishText and OBISText setters also rewrite IndexText according to the group's
			// mode; IndexText is assigned last so the source's index text wins over those side
			// effects.
			EnglishText = pSource.EnglishText;
			OBISText = pSource.OBISText;
			// The source's IndexText getter returns text with dots reinserted, and this setter
			// rebuilds both characters and point bits from it with this group's field definition.
			// Index is not copied.
			IndexText = pSource.IndexText;
		}

		/// <summary>
		/// Asks the tariff manager for the display name of this ID and format; an unknown
		/// identifier yields that exception's message instead of propagating the exception.
		/// </summary>
		public override string ToString()
		{
			try
			{
				return EGTariff.Manager.GetAMIDisplayName( DisplayID, Format );
			}
			catch ( EXInvalidAMIDisplayIdentifier E )
			{
				return E.Message;
			}
		}

		/// <summary>
		/// Sets all four chevron flags from the display ID category, so no earlier flag survives.
		/// Example: HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1 turns on CUM, MAX and DEM and turns off
		/// TOU. Any ID not listed clears all four.
		/// </summary>
		public void UpdateChevrons()
		{
			switch ( DisplayID )
			{
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q1_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q2_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q3_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q4_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_VAH1:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q1_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q2_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q3_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q4_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_VAH1:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_VAH1:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_VARH:

				// External register IDs fall through into the energy-register group and share its
				// flags: only CUM on.
				case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_1:
				case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_2:
				case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_3:
				case ENAMIDisplayDefaults.DISPLAYID_SET_1_EXTERNAL_REGISTER_4:
				case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_1:
				case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_2:
				case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_3:
				case ENAMIDisplayDefaults.DISPLAYID_SET_2_EXTERNAL_REGISTER_4:
				case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_1:
				case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_2:
				case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_3:
				case ENAMIDisplayDefaults.DISPLAYID_SET_3_EXTERNAL_REGISTER_4:
					ChevronTOU = false;
					ChevronCUM = true;
					ChevronMAX = false;
					ChevronDEM = false;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
					ChevronTOU = true;
					ChevronCUM = false;
					ChevronMAX = false;
					ChevronDEM = false;
					break;
				// Maximum-demand value and timestamp IDs get MAX and DEM; the cumulative
				// maximum-demand IDs below also add CUM.
				case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP:
					ChevronTOU = false;
					ChevronCUM = false;
					ChevronMAX = true;
					ChevronDEM = true;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_1:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1:
					ChevronTOU = false;
					ChevronCUM = true;
					ChevronMAX = true;
					ChevronDEM = true;
					break;
				// Rising-demand IDs show only DEM.
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_W:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_W:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q1_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q2_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q3_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q4_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_VA1:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_VAR:
					ChevronTOU = false;
					ChevronCUM = false;
					ChevronMAX = false;
					ChevronDEM = true;
					break;
				default:
					ChevronTOU = false;
					ChevronCUM = false;
					ChevronMAX = false;
					ChevronDEM = false;
					break;
			}
		}

		/// <summary>
		/// Sets Units from the display ID. Fixed quantities get fixed units, while TOU and
		/// maximum-demand value IDs defer to the source configured in the group's matching slot.
		/// Example: CUMULATIVE_TOU2 with TOUSources[1].Source = Vah1 sets KVAH.
		/// </summary>
		public void UpdateUnits()
		{
			switch ( DisplayID )
			{
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH:
					Units = ENAMIDisplayUnits.KWH;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_TOTAL_IN_SERVICE_TIME:
				case ENAMIDisplayDefaults.DISPLAYID_TOTAL_POWER_DOWN_TIME:
					Units = ENAMIDisplayUnits.H;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_VAH1:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_VAH1:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_VAH1:
					Units = ENAMIDisplayUnits.KVAH;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q1_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q2_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q3_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_Q4_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q1_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q2_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q3_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_Q4_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q1_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q2_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q3_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_Q4_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_VARH:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_VARH:
					Units = ENAMIDisplayUnits.KVARH;
					break;
				// Unlike the default branch, these delegated cases can leave Units unchanged when
				// the slot's source matches no unit case.
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
					UpdateUnitsFromTOUSource( 0 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
					UpdateUnitsFromTOUSource( 1 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
					UpdateUnitsFromTOUSource( 2 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
					UpdateUnitsFromTOUSource( 3 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
					UpdateUnitsFromTOUSource( 4 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
					UpdateUnitsFromTOUSource( 5 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
					UpdateUnitsFromTOUSource( 6 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
					UpdateUnitsFromTOUSource( 7 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
				case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
					UpdateUnitsFromMDSource( 0 );
					break;
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_W:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_W:
				case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_W:
					Units = ENAMIDisplayUnits.KW;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q1_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q2_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q3_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_Q4_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_VAR:
				case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VAR:
					Units = ENAMIDisplayUnits.KVAR;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_VA1:
				case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VA:
					Units = ENAMIDisplayUnits.KVA;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_VRMS:
				case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_BATTERY_VOLTAGE:
					Units = ENAMIDisplayUnits.V;
					break;
				case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_IRMS:
					Units = ENAMIDisplayUnits.A;
					break;
				// Any ID not listed, including maximum-demand timestamps and cumulative maximum
				// demand, is given NO_UNIT.
				default:
					Units = ENAMIDisplayUnits.NO_UNIT;
					break;
			}
		}

		public byte Channels
		{
			get
			{
				return FDefinitionItem.Value.Channels;
			}
			set
			{
				FDefinitionItem.Value.Channels = value;
				FDefinitionItem.SetDirty();
			}
		}

		/// <summary>
		/// Stored as ushort and cast both ways; setting an undefined enum value is not rejected
		/// here, only by DoValidate.
		/// </summary>
		public ENAMIDisplayDefaults DisplayID
		{
			get
			{
				return ( ENAMIDisplayDefaults )( FDefinitionItem.Value.DisplayID );
			}
			set
			{
				FDefinitionItem.Value.DisplayID = ( ushort )value;
				FDefinitionItem.SetDirty();
			}
		}

		/// <summary>
		/// Stored as a byte, so the enum value is truncated to its low eight bits by the cast.
		/// </summary>
		public ENAMIDisplayFormats Format
		{
			get
			{
				return ( ENAMIDisplayFormats )( FDefinitionItem.Value.Format );
			}
			set
			{
				FDefinitionItem.Value.Format = ( byte )value;
				FDefinitionItem.SetDirty();
			}
		}

		/// <summary>
		/// The getter rebuilds display text from the stored characters and point bits. After each
		/// character it totals the group's field widths, skipping the last width, and appends "."
		/// when a running total equals the characters written so far and the point bit for that
		/// field is set.
		/// </summary>
		public string IndexText
		{
			get
			{
				string ResultValue = "";
				string Chars = FDefinitionItem.Value.IndexText;
				byte Points = FDefinitionItem.Value.IndexPoints;
				for ( int I = 0; I < Chars.Length; I++ )
				{
					ResultValue = ResultValue + Chars[I];
					int Acc = 0;
					// Example: IndexFieldDefinition {1,2,3}, stored "ABCDEF", IndexPoints 2.
					// Totals are 1 (J=0, bit clear) and 3 (J=1, bit set), so a dot follows the
					// third character and the result is "ABC.DEF". The last field never gets a
					// trailing dot.
					for ( int J = 0; J < FGroup.IndexFieldDefinition.Length - 1; J++ )
					{
						Acc += FGroup.IndexFieldDefinition[J];
						if ( ( Acc == I + 1 ) && ( ( Points & ( 1 << J ) ) > 0 ) )
						{
							ResultValue += ".";
						}
					}
				}
				return ResultValue;
			}
			set
			{
				// Characters and point bits come from the scheme manager, using this item's OBIS
				// and English substitutions for the current DisplayID and the group's field
				// widths; setting DisplayID afterwards does not refresh them.
				FDefinitionItem.Value.IndexText = EGScheme.Manager.GetDisplayCharacters( value, GetOBISSubstitution(), GetEnglishSubstitution(), FGroup.IndexFieldDefinition );
				FDefinitionItem.Value.IndexPoints = EGScheme.Manager.GetDisplayPoints( value, FGroup.IndexFieldDefinition );
				FDefinitionItem.SetDirty();
			}
		}

		public ENAMIDisplayUnits Units
		{
			get
			{
				return ( ENAMIDisplayUnits )( FDefinitionItem.Value.Units );
			}
			set
			{
				FDefinitionItem.Value.Units = ( byte )value;
				FDefinitionItem.SetDirty();
			}
		}

		public bool ChevronTOU
		{
			get
			{
				return FDefinitionItem.Value.ChevronTOU;
			}
			set
			{
				FDefinitionItem.Value.ChevronTOU = value;
				FDefinitionItem.SetDirty();
			}
		}

		public bool ChevronCUM
		{
			get
			{
				return FDefinitionItem.Value.ChevronCUM;
			}
			set
			{
				FDefinitionItem.Value.ChevronCUM = value;
				FDefinitionItem.SetDirty();
			}
		}

		public bool ChevronMAX
		{
			get
			{
				return FDefinitionItem.Value.ChevronMAX;
			}
			set
			{
				FDefinitionItem.Value.ChevronMAX = value;
				FDefinitionItem.SetDirty();
			}
		}

		public bool ChevronDEM
		{
			get
			{
				return FDefinitionItem.Value.ChevronDEM;
			}
			set
			{
				FDefinitionItem.Value.ChevronDEM = value;
				FDefinitionItem.SetDirty();
			}
		}

		/// <summary>
		/// Read-only; only the constructor and ReadDataRecord change the underlying value.
		/// </summary>
		public int Index
		{
			get
			{
				return FIndex;
			}
		}

		public string EnglishText
		{
			get
			{
				return FDefinitionItem.Value.EnglishText;
			}
			// When the group is not in OBIS mode, the English text also becomes the index text
			// shown on the display; that conversion runs before the raw text is stored.
			set
			{
				if ( !FGroup.InOBISMode )
				{
					IndexText = value;
				}
				FDefinitionItem.Value.EnglishText = value;
				FDefinitionItem.SetDirty();
			}
		}

		public string OBISText
		{
			get
			{
				return FDefinitionItem.Value.OBISText;
			}
			// Mirror of the EnglishText setter: in OBIS mode the OBIS text drives IndexText. Only
			// one of the two texts feeds IndexText at a time, but both are always stored.
			set
			{
				if ( FGroup.InOBISMode )
				{
					IndexText = value;
				}
				FDefinitionItem.Value.OBISText = value;
				FDefinitionItem.SetDirty();
			}
		}

		/// <summary>
		/// Exposes the backing item itself; writes made directly to its Value are not marked dirty
		/// by this class and skip all the setter logic above.
		/// </summary>
		public IEPMUItem< IEDisplayDefinitionAMI > DefinitionItem
		{
			get
			{
				return FDefinitionItem;
			}
		}
	}
}
