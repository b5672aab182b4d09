/*
 * Wraps one item of a meter display sequence: the stored display definition, plus how its
 * on-screen text, units and indicator flags are derived from the owning group's settings. Every
 * public setter writes into the one display-definition data item and marks it dirty, and the
 * persistence overrides move that same item to and from a database record. The owning group
 * supplies the energy and demand source lists, the index field widths, the OBIS/English mode and
 * the page ID. Those group settings are read whenever text, units or substitutions are worked out,
 * so DisplayID must be set before the text, units or chevrons that depend on it.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Persisted display sequence item whose state lives almost entirely in FDefinitionItem. Only
    /// the ID and index are kept outside it, and the group reference is used for lookups and for
    /// the page ID on write.
    /// </summary>
    internal class ECAMIDisplaySequenceItem : ECPersisted, IEAMIDisplaySequenceItem
    {
        /// <summary>
        /// Owning group, never replaced after construction. It provides TOUSources, MDSources,
        /// IndexFieldDefinition, InOBISMode and Page, so every derived value depends on its current
        /// state at call time.
        /// </summary>
        private readonly ECGroupAMITariffAndDisplayBase FGroup;
        /// <summary>
        /// Position of the item in its sequence. It is not readonly because ReadDataRecord
        /// overwrites it with the stored IndexNumber, or -1 when the column yields nothing.
        /// </summary>
        private int FIndex;

        /// <summary>
        /// Single holder for every display field, which the property getters and setters all read
        /// and write. Its IsDirty flag feeds GetIsDirty, so a change here counts as a change to the
        /// persisted item.
        /// </summary>
        private readonly IEPMUItem<IEDisplayDefinitionAMI> FDefinitionItem;

        /// <summary>
        /// The database connection and the "DisplaySequenceItem" name go to the ECPersisted base.
        /// The group and index are kept for later lookups and for writing the record.
        /// </summary>
        public ECAMIDisplaySequenceItem( IEDBConnection pDB, ECGroupAMITariffAndDisplayBase pGroup, int pIndex )
            : base( pDB, "DisplaySequenceItem" )
        {
            FGroup = pGroup;
            FIndex = pIndex;

            // The data item is created around a fresh definition from the meter type factory, so
            // the item starts with that factory's default field values until a record is loaded or
            // properties are set.
            FDefinitionItem = EGScheme.Factory.NewDataItem<IEDisplayDefinitionAMI>(
                ENPMUItemType.TimeZone, pIndex, EGMeterType.Factory.NewDisplayDefinitionAMI() );

            // Only items after the first get '0' as their padding character. Item 0 keeps whatever
            // padding the factory item starts with.
            if ( FIndex > 0 )
            {
                FDefinitionItem.PaddingChar = '0';
            }
        }


        /// <summary>
        /// Works out the single-character code that stands in for the measured quantity when the
        /// index text is built for OBIS display. The first switch picks which group source applies
        /// to the current DisplayID, and the next two switches turn that source into a code.
        /// Example: DISPLAYID_HISTORIC_CUMULATIVE_TOU2 reads TOUSources[1]; if that source is
        /// ExportWh the result is "2".
        /// </summary>
        private string GetOBISSubstitution()
        {
            // "-" is returned for any DisplayID that is not a TOU or maximum-demand value display.
            // It is also returned when the chosen source is not one of the listed cases, NotUsed
            // included.
            string lOBISSubstitution = "-";

            ENTOUSourcesAMI lTOUSource = ENTOUSourcesAMI.NotUsed;
            ENMDSourcesAMI lMDSource = ENMDSourcesAMI.NotUsed;

            // For the TOU1 to TOU8 IDs this reads TOUSources[0] to [7], and for the demand 1 and 2
            // value IDs it reads MDSources[0] and [1]. The group therefore needs at least eight
            // TOU entries and two MD entries whenever those IDs are used. Each ID sets at most one
            // of the two locals, so the other stays NotUsed.
            switch ( DisplayID )
            {
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 0 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 1 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 2 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 3 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 4 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 5 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 6 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 7 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
                    lMDSource = ( ENMDSourcesAMI )FGroup.MDSources[ 0 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_VALUE:
                    lMDSource = ( ENMDSourcesAMI )FGroup.MDSources[ 1 ].Source;
                    break;
            }

            // Only one of lTOUSource and lMDSource is ever set, so at most one of this switch and
            // the next overwrites the default. Neither switch lists NotUsed, so an unused local
            // leaves the current value alone.
            switch ( lTOUSource )
            {
                case ENTOUSourcesAMI.ImportWh:
                    lOBISSubstitution = "1";
                    break;
                case ENTOUSourcesAMI.ExportWh:
                    lOBISSubstitution = "2";
                    break;
                case ENTOUSourcesAMI.Q1Varh:
                    lOBISSubstitution = "5";
                    break;
                case ENTOUSourcesAMI.Q2Varh:
                    lOBISSubstitution = "6";
                    break;
                case ENTOUSourcesAMI.Q3Varh:
                    lOBISSubstitution = "7";
                    break;
                case ENTOUSourcesAMI.Q4Varh:
                    lOBISSubstitution = "8";
                    break;
                case ENTOUSourcesAMI.Vah1:
                    lOBISSubstitution = "D";
                    break;
                case ENTOUSourcesAMI.ImportVarh:
                    lOBISSubstitution = "-"; // No OBIS code is specified for VARh import
                    break;
                case ENTOUSourcesAMI.ExportVarh:
                    lOBISSubstitution = "-"; // No OBIS code is specified for VARh export
                    break;
            }

            // The demand codes mirror the TOU ones case for case. For example, Q1Var gives "5"
            // just as Q1Varh does, so a TOU item and a demand item on the same quadrant share a
            // code.
            switch ( lMDSource )
            {
                case ENMDSourcesAMI.ImportW:
                    lOBISSubstitution = "1";
                    break;
                case ENMDSourcesAMI.ExportW:
                    lOBISSubstitution = "2";
                    break;
                case ENMDSourcesAMI.Q1Var:
                    lOBISSubstitution = "5";
                    break;
                case ENMDSourcesAMI.Q2Var:
                    lOBISSubstitution = "6";
                    break;
                case ENMDSourcesAMI.Q3Var:
                    lOBISSubstitution = "7";
                    break;
                case ENMDSourcesAMI.Q4Var:
                    lOBISSubstitution = "8";
                    break;
                case ENMDSourcesAMI.Va1:
                    lOBISSubstitution = "D";
                    break;
                case ENMDSourcesAMI.ImportVar:
                    lOBISSubstitution = "-"; // No OBIS code is specified for VARh import
                    break;
                case ENMDSourcesAMI.ExportVar:
                    lOBISSubstitution = "-"; // No OBIS code is specified for VARh export
                    break;
            }

            return lOBISSubstitution;
        }

        /// <summary>
        /// This is the English-mode counterpart of GetOBISSubstitution and uses the same
        /// DisplayID-to-source selection, but yields a two-character code. Example:
        /// DISPLAYID_DAILY_CUMULATIVE_TOU3 reads TOUSources[2]; if that source is Q3Varh the result
        /// is "[3", and if it is ImportWh the result is " I".
        /// </summary>
        private string GetEnglishSubstitution()
        {
            // Two spaces are kept as the fallback, so the result stays two characters wide even
            // when no source applies.
            string lEnglishSubstitution = "  ";


            ENTOUSourcesAMI lTOUSource = ENTOUSourcesAMI.NotUsed;
            ENMDSourcesAMI lMDSource = ENMDSourcesAMI.NotUsed;

            switch ( DisplayID )
            {
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU1:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU1:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU1:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 0 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU2:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU2:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU2:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 1 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU3:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU3:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU3:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 2 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU4:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU4:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU4:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 3 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU5:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU5:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU5:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 4 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU6:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU6:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU6:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 5 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU7:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU7:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU7:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 6 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_TOU8:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_TOU8:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_TOU8:
                    lTOUSource = ( ENTOUSourcesAMI )FGroup.TOUSources[ 7 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
                    lMDSource = ( ENMDSourcesAMI )FGroup.MDSources[ 0 ].Source;
                    break;
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_VALUE:
                    lMDSource = ( ENMDSourcesAMI )FGroup.MDSources[ 1 ].Source;
                    break;
            }

            // Unlike the OBIS mapping, ImportVarh and ExportVarh get real codes here (" I" and "
            // E"), the same codes as ImportWh and ExportWh. Units are what tell them apart on the
            // display.
            switch (lTOUSource)
            {
                case ENTOUSourcesAMI.ImportWh:
                    lEnglishSubstitution = " I";
                    break;
                case ENTOUSourcesAMI.ExportWh:
                    lEnglishSubstitution = " E";
                    break;
                case ENTOUSourcesAMI.Q1Varh:
                    lEnglishSubstitution = "(1";
                    break;
                case ENTOUSourcesAMI.Q2Varh:
                    lEnglishSubstitution = ")2";
                    break;
                case ENTOUSourcesAMI.Q3Varh:
                    lEnglishSubstitution = "[3";
                    break;
                case ENTOUSourcesAMI.Q4Varh:
                    lEnglishSubstitution = "]4";
                    break;
                case ENTOUSourcesAMI.Vah1:
                    lEnglishSubstitution = " 1";
                    break;
                case ENTOUSourcesAMI.ImportVarh:
                    lEnglishSubstitution = " I";
                    break;
                case ENTOUSourcesAMI.ExportVarh:
                    lEnglishSubstitution = " E";
                    break;
            }

            // As with the TOU switch, the demand codes match their TOU counterparts. Va1 gives "
            // 1" like Vah1, and sources outside the list leave the two-space default in place.
            switch ( lMDSource )
            {
                case ENMDSourcesAMI.ImportW:
                    lEnglishSubstitution = " I";
                    break;
                case ENMDSourcesAMI.ExportW:
                    lEnglishSubstitution = " E";
                    break;
                case ENMDSourcesAMI.Q1Var:
                    lEnglishSubstitution = "(1";
                    break;
                case ENMDSourcesAMI.Q2Var:
                    lEnglishSubstitution = ")2";
                    break;
                case ENMDSourcesAMI.Q3Var:
                    lEnglishSubstitution = "[3";
                    break;
                case ENMDSourcesAMI.Q4Var:
                    lEnglishSubstitution = "]4";
                    break;
                case ENMDSourcesAMI.Va1:
                    lEnglishSubstitution = " 1";
                    break;
                case ENMDSourcesAMI.ImportVar:
                    lEnglishSubstitution = " I";
                    break;
                case ENMDSourcesAMI.ExportVar:
                    lEnglishSubstitution = " E";
                    break;
            }

            return lEnglishSubstitution;
        }

        
        // These should really belong to the ECScheme.Manager.
        // However, since the sources change depending on the DisplayID and some of the graphical aspects are contained here
        //  they are entirely owned by the ECAMIDisplaySequenceItem.
        private void UpdateUnitsFromMDSource(int pMDIndex)
        {
            // Demand sources map to power units: kW for the import and export watts, kVAR for
            // every var source, and kVA for Va1. A source outside these cases, such as NotUsed,
            // sets nothing, so Units keeps whatever value it had before the call.
            switch ((ENMDSourcesAMI)this.FGroup.MDSources[pMDIndex].Source)
            {
                case ENMDSourcesAMI.ImportW:
                case ENMDSourcesAMI.ExportW:
                    this.Units = ENAMIDisplayUnits.KW;
                    break;
                case ENMDSourcesAMI.Q1Var:
                case ENMDSourcesAMI.Q2Var:
                case ENMDSourcesAMI.Q3Var:
                case ENMDSourcesAMI.Q4Var:
                case ENMDSourcesAMI.ImportVar:
                case ENMDSourcesAMI.ExportVar:
                    this.Units = ENAMIDisplayUnits.KVAR;
                    break;
                case ENMDSourcesAMI.Va1:
                    this.Units = ENAMIDisplayUnits.KVA;
                    break;
            }
        }

        /// <summary>
        /// This is the energy counterpart of the demand mapping: kWh, kVARh or kVAh depending on
        /// the source at TOUSources[pTOUIndex]. As with demand, an unlisted source such as NotUsed
        /// leaves Units unchanged, and assigning Units marks the definition dirty.
        /// </summary>
        private void UpdateUnitsFromTOUSource(int pTOUIndex)
        {
            switch ((ENTOUSourcesAMI)this.FGroup.TOUSources[pTOUIndex].Source )
            {
                case ENTOUSourcesAMI.ImportWh:
                case ENTOUSourcesAMI.ExportWh:
                    this.Units = ENAMIDisplayUnits.KWH;
                    break;
                case ENTOUSourcesAMI.Q1Varh:
                case ENTOUSourcesAMI.Q2Varh:
                case ENTOUSourcesAMI.Q3Varh:
                case ENTOUSourcesAMI.Q4Varh:
                case ENTOUSourcesAMI.ImportVarh:
                case ENTOUSourcesAMI.ExportVarh:
                    this.Units = ENAMIDisplayUnits.KVARH;
                    break;
                case ENTOUSourcesAMI.Vah1:
                    this.Units = ENAMIDisplayUnits.KVAH;
                    break;
            }
        }

        #region Overrides of ECPersisted

        /// <summary>
        /// DisplayID is stored as a raw UInt16 and cast back to the enum, so it can hold a number
        /// with no matching enum member. Validation rejects such a number by throwing the
        /// framework's validation exception, with the value formatted into the message.
        /// </summary>
        protected override void DoValidate()
        {
            // All over the defined enum values is true only when none of them equals DisplayID. An
            // empty match means the ID is invalid, so no separate lookup is needed.
            var lIsInvalidDisplayID = Enum.GetValues( typeof( ENAMIDisplayDefaults ) )
                                           .Cast<ENAMIDisplayDefaults>()
                                           .All( pDisplayID => pDisplayID != DisplayID );
            if ( lIsInvalidDisplayID )
            {
                throw EGFwk.Factory.NewValidationException(
                    String.Format( ELTariff.InvalidDisplayID, DisplayID.ToString() ) );
            }
        }

        /// <summary>
        /// Edits made through the properties only mark FDefinitionItem dirty. Without the OR, an
        /// item whose only change was a display field would report clean to the base class.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FDefinitionItem.IsDirty;
        }

        /// <summary>
        /// Loading rebuilds a whole definition from the record and then hands it to the data item
        /// in one Load call, rather than going through the property setters. That keeps the
        /// setters' side effects, such as IndexText conversion and SetDirty, out of the load path.
        /// </summary>
        protected override void ReadDataRecord( IEDBResult pRecord )
        {
            // ID and IndexNumber fall back to -1 when the mapping yields nothing for those
            // columns.
            base.ID = Mapping.GetValue( pRecord, "DisplaySequenceItemID", -1 );
            FIndex = Mapping.GetValue( pRecord, "IndexNumber", -1 );
            // Each display column passes the fresh definition's own value as the fallback. A
            // column that yields nothing therefore keeps the factory default for that field
            // instead of a zero or null.
            var lDisplayDefinition = EGMeterType.Factory.NewDisplayDefinitionAMI();
            lDisplayDefinition.Channels = Mapping.GetValue( pRecord, "Channels", lDisplayDefinition.Channels );
            lDisplayDefinition.DisplayID = Mapping.GetValue( pRecord, "DisplayID", lDisplayDefinition.DisplayID );
            lDisplayDefinition.Format = Mapping.GetValue( pRecord, "Format", lDisplayDefinition.Format );
            lDisplayDefinition.IndexText = Mapping.GetValue( pRecord, "IndexText", lDisplayDefinition.IndexText );
            lDisplayDefinition.IndexPoints = Mapping.GetValue( pRecord, "IndexPoints", lDisplayDefinition.IndexPoints );  
            lDisplayDefinition.Units = Mapping.GetValue( pRecord, "Units", lDisplayDefinition.Units );
            lDisplayDefinition.ChevronTOU = Mapping.GetValue( pRecord, "ChevronTOU", lDisplayDefinition.ChevronTOU );
            lDisplayDefinition.ChevronCum = Mapping.GetValue( pRecord, "ChevronCUM", lDisplayDefinition.ChevronCum );
            lDisplayDefinition.ChevronMax = Mapping.GetValue( pRecord, "ChevronMAX", lDisplayDefinition.ChevronMax );
            lDisplayDefinition.ChevronDem = Mapping.GetValue( pRecord, "ChevronDEM", lDisplayDefinition.ChevronDem );
            lDisplayDefinition.EnglishText = Mapping.GetValue( pRecord, "EnglishText", lDisplayDefinition.EnglishText );
            lDisplayDefinition.OBISText = Mapping.GetValue( pRecord, "OBISText", lDisplayDefinition.OBISText );

            // Loading goes through FDefinitionItem rather than replacing the field, which is
            // readonly, so the same item instance keeps serving every property after the load.
            FDefinitionItem.Load( lDisplayDefinition );
        }

        /// <summary>
        /// Writing mirrors ReadDataRecord column for column, and the column names, including
        /// ChevronCUM, ChevronMAX and ChevronDEM, must stay identical in both methods. IndexText
        /// and IndexPoints are written in their stored form, not the dotted text that the IndexText
        /// getter returns.
        /// </summary>
        protected override void WriteDataRecord( IEDBResult pRecord )
        {
            Mapping.SetValue( pRecord, "DisplaySequenceItemID", ID );
            // PageID is written but never read back. It comes from the owning group's page, so the
            // group's page must already have its ID when this item is written.
            Mapping.SetValue( pRecord, "PageID", FGroup.Page.ID );
            Mapping.SetValue( pRecord, "IndexNumber", FIndex );
            Mapping.SetValue( pRecord, "Channels", FDefinitionItem.Value.Channels );
            Mapping.SetValue( pRecord, "DisplayID", FDefinitionItem.Value.DisplayID );
            Mapping.SetValue( pRecord, "Format", FDefinitionItem.Value.Format );
            Mapping.SetValue( pRecord, "IndexText", FDefinitionItem.Value.IndexText );
            Mapping.SetValue( pRecord, "IndexPoints", FDefinitionItem.Value.IndexPoints );
            Mapping.SetValue( pRecord, "Units", FDefinitionItem.Value.Units );
            Mapping.SetValue( pRecord, "ChevronTOU", FDefinitionItem.Value.ChevronTOU );
            Mapping.SetValue( pRecord, "ChevronCUM", FDefinitionItem.Value.ChevronCum );
            Mapping.SetValue( pRecord, "ChevronMAX", FDefinitionItem.Value.ChevronMax );
            Mapping.SetValue( pRecord, "ChevronDEM", FDefinitionItem.Value.ChevronDem );
            Mapping.SetValue( pRecord, "EnglishText", FDefinitionItem.Value.EnglishText );
            Mapping.SetValue( pRecord, "OBISText", FDefinitionItem.Value.OBISText );
        }

        #endregion

        #region IEAMIDisplaySequenceItem Interface

        /// <summary>
        /// Copies every display field through the public setters, so each assignment marks the
        /// definition dirty. Index and ID are not copied. Units and chevrons are taken verbatim
        /// from the source, not recomputed with UpdateUnits or UpdateChevrons.
        /// </summary>
        public void CopyFrom( IEAMIDisplaySequenceItem pSource )
        {
            Channels = pSource.Channels;
            // DisplayID has to be copied before the text fields, because the EnglishText, OBISText
            // and IndexText setters build substitutions from the current DisplayID and this
            // group's sources.
            DisplayID = pSource.DisplayID;
            Format = pSource.Format;
            Units = pSource.Units;
            ChevronTOU = pSource.ChevronTOU;
            ChevronCum = pSource.ChevronCum;
            ChevronMax = pSource.ChevronMax;
            ChevronDem = pSource.ChevronDem;
            // Depending on this group's InOBISMode, one of these two setters also rewrites
            // IndexText from its own value. The explicit IndexText copy that follows then
            // overwrites that result with the source's displayed index text.
            EnglishText = pSource.EnglishText;
            OBISText = pSource.OBISText;
            // pSource.IndexText returns the getter's form, with dots already inserted, and that
            // dotted string is what this setter converts back into characters and points.
            IndexText = pSource.IndexText;
        }

        /// <summary>
        /// Like every other definition property here, the setter writes straight into the shared
        /// definition value and then calls SetDirty, so a plain assignment is enough to get the
        /// change persisted.
        /// </summary>
        public byte Channels
        {
            get { return FDefinitionItem.Value.Channels; }
            set
            {
                FDefinitionItem.Value.Channels = value;
                FDefinitionItem.SetDirty();
            }
        }

        /// <summary>
        /// The definition keeps the ID as UInt16. The getter casts it back without any check, so
        /// unknown numbers only surface in DoValidate or ToString.
        /// </summary>
        public ENAMIDisplayDefaults DisplayID
        {
            get { return ( ENAMIDisplayDefaults )FDefinitionItem.Value.DisplayID; }
            set
            {
                FDefinitionItem.Value.DisplayID = ( UInt16 )value;
                FDefinitionItem.SetDirty();
            }
        }

        public ENAMIDisplayFormats Format
        {
            get { return ( ENAMIDisplayFormats )FDefinitionItem.Value.Format; }
            set
            {
                FDefinitionItem.Value.Format = ( byte )value;
                FDefinitionItem.SetDirty();
            }
        }

        /// <summary>
        /// The getter rebuilds the displayed text from the stored characters plus the IndexPoints
        /// bitmask. The setter goes the other way and splits a typed string into stored characters
        /// and points using the group's field widths.
        /// </summary>
        public string IndexText
        {
            get
            {
                string lDisplayedIndexText = "";

                string lBinaryIndexText = FDefinitionItem.Value.IndexText;
                byte lBinaryIndexPoints = FDefinitionItem.Value.IndexPoints;

                // For each stored character, the cumulative field widths are checked to see
                // whether a field boundary falls right after it. A dot is appended only when the
                // bit for that boundary is set in IndexPoints.
                for ( int j = 0 ; j < lBinaryIndexText.Length ; j++ )
                {
                    lDisplayedIndexText += lBinaryIndexText[ j ].ToString();

                    int lFieldOffset = 0;
                    // The loop stops at Length - 1, so only the boundaries between fields are
                    // checked and the end of the last field never gets a dot. Example: widths
                    // {1,2,3} give boundaries after character 1 (bit 0) and character 3 (bit 1);
                    // text "ABCDEF" with points 3 reads "A.BC.DEF", and with points 1 it reads
                    // "A.BCDEF".
                    for ( int i = 0 ; i < FGroup.IndexFieldDefinition.Length - 1 ; i++ )
                    {
                        lFieldOffset += FGroup.IndexFieldDefinition[ i ];

                        // Bit i stands for the boundary after field i, and j + 1 converts the
                        // zero-based character position into the count of characters emitted so
                        // far.
                        if ( ( lFieldOffset == ( j + 1 ) ) && ( ( lBinaryIndexPoints & ( 1 << i ) ) > 0 ) )
                        {
                            lDisplayedIndexText += ".";
                        }
                    }
                }

                return lDisplayedIndexText;
            }
            // Both substitution codes come from the DisplayID and group sources as they are when
            // this runs. If DisplayID or the group's sources change afterwards, the stored
            // characters are not rebuilt until IndexText is set again.
            set
            {
                string lEnglishSubstitution = GetEnglishSubstitution();
                string lOBISSubstitution = GetOBISSubstitution();

                // Characters and points are derived separately from the same input string and the
                // same field widths. Both must be written together so that the getter's dot
                // placement stays consistent with the stored characters.
                FDefinitionItem.Value.IndexText =
                    EGScheme.Manager.GetDisplayCharacters( value, lOBISSubstitution, lEnglishSubstitution, FGroup.IndexFieldDefinition );
                FDefinitionItem.Value.IndexPoints =
                    EGScheme.Manager.GetDisplayPoints( value, FGroup.IndexFieldDefinition );

                FDefinitionItem.SetDirty();
            }
        }

        /// <summary>
        /// Units is normally set by UpdateUnits or the source helpers, but any enum value can be
        /// assigned directly. It is stored as a byte in the definition.
        /// </summary>
        public ENAMIDisplayUnits Units
        {
            get { return ( ENAMIDisplayUnits )FDefinitionItem.Value.Units; }
            set
            {
                FDefinitionItem.Value.Units = ( byte )value;
                FDefinitionItem.SetDirty();
            }
        }

        /// <summary>
        /// The four chevron flags are independent booleans that UpdateChevrons sets together. Each
        /// assignment marks the definition dirty even when the value does not change.
        /// </summary>
        public bool ChevronTOU
        {
            get { return FDefinitionItem.Value.ChevronTOU; }
            set
            {
                FDefinitionItem.Value.ChevronTOU = value;
                FDefinitionItem.SetDirty();
            }
        }

        public bool ChevronCum
        {
            get { return FDefinitionItem.Value.ChevronCum; }
            set
            {
                FDefinitionItem.Value.ChevronCum = value;
                FDefinitionItem.SetDirty();
            }
        }

        public bool ChevronMax
        {
            get { return FDefinitionItem.Value.ChevronMax; }
            set
            {
                FDefinitionItem.Value.ChevronMax = value;
                FDefinitionItem.SetDirty();
            }
        }

        public bool ChevronDem
        {
            get { return FDefinitionItem.Value.ChevronDem; }
            set
            {
                FDefinitionItem.Value.ChevronDem = value;
                FDefinitionItem.SetDirty();
            }
        }

        /// <summary>
        /// Sets all four chevrons from DisplayID in one pass, so no flag from an earlier ID
        /// survives. The groups are: cumulative and external registers get Cum only, TOU registers
        /// get TOU only, demand values and timestamps get Max and Dem, cumulative demand gets Cum,
        /// Max and Dem, and rising demand gets Dem only.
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
                    // Plain cumulative energy registers, their historic and daily forms, and the
                    // external register sets all share this single pattern.
                    ChevronTOU = false;
                    ChevronCum = true;
                    ChevronMax = false;
                    ChevronDem = false;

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
                    ChevronCum = false;
                    ChevronMax = false;
                    ChevronDem = false;

                    break;

                // Timestamps share the value displays' chevrons here, although UpdateUnits gives
                // timestamps no unit.
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_1_TIMESTAMP:
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_TIMESTAMP:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_1_TIMESTAMP:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_TIMESTAMP:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_1_TIMESTAMP:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_TIMESTAMP:
                    ChevronTOU = false;
                    ChevronCum = false;
                    ChevronMax = true;
                    ChevronDem = true;

                    break;

                // Cumulative maximum demand adds the Cum chevron to the Max and Dem pair used by
                // plain demand values.
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_1:
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_MAXIMUM_DEMAND_2:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_1:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_MAXIMUM_DEMAND_2:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_1:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_MAXIMUM_DEMAND_2:
                    ChevronTOU = false;
                    ChevronCum = true;
                    ChevronMax = true;
                    ChevronDem = true;

                    break;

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
                    ChevronCum = false;
                    ChevronMax = false;
                    ChevronDem = true;

                    break;

                // Any ID not listed, including instrumentation and time counters, clears all four
                // flags.
                default:
                    ChevronTOU = false;
                    ChevronCum = false;
                    ChevronMax = false;
                    ChevronDem = false;
                    break;
            }
        }

        /// <summary>
        /// Chooses Units from DisplayID. Fixed registers get a set unit, while TOU and
        /// maximum-demand value IDs take their unit from the group source currently configured at
        /// the matching index. Example: DISPLAYID_DAILY_CUMULATIVE_TOU5 calls
        /// UpdateUnitsFromTOUSource(4); if TOUSources[4] is Vah1, Units becomes KVAH.
        /// </summary>
        public void UpdateUnits()
        {
            switch ( DisplayID )
            {
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_IMPORT_W:
                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_EXPORT_W:
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_W:
                    Units = ENAMIDisplayUnits.KW;
                    break;

                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_IMPORT_WH:
                case ENAMIDisplayDefaults.DISPLAYID_CUMULATIVE_EXPORT_WH:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_IMPORT_WH:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_CUMULATIVE_EXPORT_WH:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_IMPORT_WH:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_CUMULATIVE_EXPORT_WH:
                    Units = ENAMIDisplayUnits.KWH;
                    break;

                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_VRMS:
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_BATTERY_VOLTAGE:
                    Units = ENAMIDisplayUnits.V;
                    break;

                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_IRMS:
                    Units = ENAMIDisplayUnits.A;
                    break;

                case ENAMIDisplayDefaults.DISPLAYID_TOTAL_IN_SERVICE_TIME:
                case ENAMIDisplayDefaults.DISPLAYID_TOTAL_POWER_DOWN_TIME:
                    Units = ENAMIDisplayUnits.H;
                    break;

                case ENAMIDisplayDefaults.DISPLAYID_RISING_DEMAND_VA1:
                case ENAMIDisplayDefaults.DISPLAYID_INSTRUMENTATION_SYSTEM_VA:
                    Units = ENAMIDisplayUnits.KVA;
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

                // If the Source changes, then the Units will change, because it depends on the source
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

                case ENAMIDisplayDefaults.DISPLAYID_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_HISTORIC_MAXIMUM_DEMAND_2_VALUE:
                case ENAMIDisplayDefaults.DISPLAYID_DAILY_MAXIMUM_DEMAND_2_VALUE:
                    UpdateUnitsFromMDSource( 1 );
                    break;

                // Unlisted IDs, including the maximum-demand timestamps, are given NO_UNIT, so a
                // stale unit from an earlier ID does not remain. Source-driven IDs are the
                // exception: when their source is unlisted, the unit is left unchanged.
                default:
                    Units = ENAMIDisplayUnits.NO_UNIT;
                    break;
            }
        }

        /// <summary>
        /// Read-only to callers. The value comes from the constructor argument or from the stored
        /// IndexNumber after a load.
        /// </summary>
        public int Index
        {
            get { return FIndex; }
        }

        /// <summary>
        /// The English text is always stored, but it only drives IndexText when the group is not in
        /// OBIS mode.
        /// </summary>
        public string EnglishText 
        {
            get { return FDefinitionItem.Value.EnglishText; }
            set
            {
                // IndexText is updated before the text is stored, and its conversion uses the
                // current DisplayID's substitutions.
                if (!this.FGroup.InOBISMode)
                {
                    IndexText = value;
                }

                FDefinitionItem.Value.EnglishText = value;
                FDefinitionItem.SetDirty();
            }
        }

        /// <summary>
        /// OBISText is the mirror of EnglishText: it is always stored, and in OBIS mode it also
        /// becomes the source for the displayed index characters and points.
        /// </summary>
        public string OBISText 
        {
            get { return FDefinitionItem.Value.OBISText; }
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

        #endregion

        /// <summary>
        /// Builds a name from DisplayID and Format through EGTariff. An invalid display identifier
        /// yields its exception message instead of throwing, so printing an item with an unknown ID
        /// does not fail. Exceptions of other types still propagate.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return EGTariff.Name( DisplayID, Format );
            }
            catch ( EXInvalidAMIDisplayIdentifier pE )
            {
                return pE.Message;
            }
        }


        #region IEOBISDisplaySequenceItem Interface

        /// <summary>
        /// Gives direct access to the shared data item. Changes made on its Value bypass the
        /// property setters, so they skip SetDirty and the IndexText conversion.
        /// </summary>
        public IEPMUItem<IEDisplayDefinitionAMI> DefinitionItem
        {
            get { return FDefinitionItem; }
        }

        #endregion
    }
}
