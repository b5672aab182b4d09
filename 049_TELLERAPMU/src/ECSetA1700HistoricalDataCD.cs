/*
 * Extends the A1700 historical data set with coincident demand (CD) registers and builds a
 * human-readable report of every historical set the group has read. InitialiseDataItems lets the
 * base add its items first, then appends a register item and a source item for every CD record.
 * The Get accessors all read through the shared Group, which holds the values and the count of
 * sets read. PopulateReport checks view permission, then gives each read set a section with
 * cumulative, rates, maximum demand, cumulative maximum demand, multi-utility, CD and
 * billing-event subsections in a fixed order.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECSetA1700HistoricalDataCD : ECSetA1700HistoricalData
    {
        const Byte NO_SOURCE = 255;

        /// <summary>
        /// Passes the owning group to the base, which exposes it as Group; every accessor and loop
        /// bound below reads from that group.
        /// </summary>
        public ECSetA1700HistoricalDataCD( ECGroupA1700HistoricalData pGroup )
                        : base( pGroup  )
        {
        }

        /// <summary>
        /// Tells the base which kind of set this is, so it is handled as the CD variant of the
        /// A1700 historical data.
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.HistoricalDataA1700CD;
        }

        protected override void InitialiseDataItems()
        {
            // The base items go in first, so the CD items always follow them in DataItems.
            base.InitialiseDataItems();

            // Each historical set gets its own copy of the CD registers, so the outer loop runs
            // once per historical set.
            Byte lMHS = MaximumHistoricalSets;

            // With a maximum of zero the loops below would add nothing, so at least one historical
            // set's CD items (index 0) are always registered.
            if ( lMHS == 0 )
            {
                lMHS = 1;
            }
            
            //add the items for CD
            for  ( Byte lSetIndex = 0 ; lSetIndex < lMHS ; lSetIndex++ )
            {
                // Nesting order is historical set, then CD set, then record. For example, 2
                // historical sets, 2 CD sets and 3 records per set give 2 × 2 × 3 = 12 registers,
                // or 24 items.
                for ( Byte lCDSetIndex = 0 ; lCDSetIndex < Group.MaximumCDSets ; lCDSetIndex++ )
                {
                    for ( Byte lCDRecIndex = 0 ; lCDRecIndex < Group.MaximumCDRecordsPerSet ; lCDRecIndex++ )
                    {
                        // Each CD register contributes two items, its value and then its source.
                        // Both are fetched from the same group entry, so the pairs stay adjacent
                        // in DataItems.
                        DataItems.Add( Group.GetCDRegister( lSetIndex , lCDSetIndex , lCDRecIndex ).RegisterItem ); 
                        DataItems.Add( Group.GetCDRegister( lSetIndex , lCDSetIndex , lCDRecIndex ).SourceItem ); 
                    }
                }
            }
        }

        public String GetCDReference( Byte pSetIndex , Byte pRecordIndex)
        {
            // Builds the row label from the 1-based set number plus a lower-case letter for the
            // record, since character 97 is 'a'. For example, set 0 and record 2 give "CD 1c". The
            // addition promotes Byte to int, so set 255 prints as 256 rather than wrapping.
            // Records past 25 run beyond 'z'.
            return "CD " + ( pSetIndex + 1 ) + ( (Char) ( pRecordIndex + 97 ) );
        }

        public Double GetCDRegister( Byte pHistSetIndex , Byte pSetIndex , Byte pRecordIndex )
        {
            // Returns the stored value for one CD record of one historical set; the three indices
            // are passed straight to the group.
            return Group.GetCDRegister( pHistSetIndex , pSetIndex , pRecordIndex ).Register;
        }

        public Byte GetCDSource( Byte pHistSetIndex , Byte pSetIndex , Byte pRecordIndex )
        {
            // Returns the raw source byte for the same record; PopulateReport turns it into text
            // with RegisterToString.
            return Group.GetCDRegister( pHistSetIndex , pSetIndex , pRecordIndex ).Source;
        }

        public override void PopulateReport( IEReportSection pReport )
        {
            // Without view permission nothing is read from the group and the report holds only the
            // access-denied text.
            if ( EGPMUSecurity.CanView ( ENSecurityItem.HistoricalData ) )
            {
                // The count of sets actually read bounds the report, not the maximum the device
                // can hold. A Byte loop index against a Byte count cannot wrap before the loop
                // ends.
                Byte lNumberHistSetsRead = Group.NumberHistoricalSetsRead;
                if ( lNumberHistSetsRead > 0 )
                {
                    for ( Byte lHistIndex = 0 ; lHistIndex < lNumberHistSetsRead ; lHistIndex++ )
                    {
                        // The format receives the 1-based set number and the total read. For
                        // example, index 1 of 3 read passes 2 and 3.
                        IEReportSection lHistSection = EGScheme.Factory.NewReportSection( String.Format( ELHistoricalData.HistoricalSetSection , lHistIndex + 1 , lNumberHistSetsRead ) );
                        pReport.AddSubItem( lHistSection );

                        //
                        // Cumulative Register Items
                        //
                        IEReportSection lCumulativeSection = EGScheme.Factory.NewReportSection( ELHistoricalData.CumulativeTotalsSubSection );
                        lHistSection.AddSubItem( lCumulativeSection );

                        IEReportTable lCumulativeTable = EGScheme.Factory.NewReportTable( false , false );
                        lCumulativeSection.AddSubItem( lCumulativeTable );

                        lCumulativeTable.AddColumn( ELHistoricalData.ValueColumnHeader , ENReportTextJustification.Right );						
                        lCumulativeTable.AddColumn( ELHistoricalData.SourceColumnHeader );

                        // One row per cumulative register, up to the group's maximum, whatever
                        // values they hold.
                        for ( Byte lCumIndex = 0 ; lCumIndex < Group.MaximumCumulativeRegisters ; lCumIndex++ )
                        {
                            IEReportRow lRow = lCumulativeTable.AddRow();
                            IEReportText lRegisterCell = lRow[ 0 ];

                            Double lRegisterValue = GetCumulativeRegister( lHistIndex , lCumIndex );

                            // "N3" gives three decimal places with group separators in the current
                            // culture; for example, 1234.5 shows as "1,234.500" under en-US.
                            lRegisterCell.Value = lRegisterValue.ToString( "N3" );
                            // The source here is derived from the row position, not read from the
                            // data. Cumulative index 0 passes register 1, index 4 passes 5.
                            lRow[ 1 ].Value = RegisterToString( (Byte) ( lCumIndex + 1 ) , true );
                        }

                        //
                        // Rates Items
                        //
                        IEReportSection lRatesSection = EGScheme.Factory.NewReportSection( ELHistoricalData.RatesSubSection );
                        lHistSection.AddSubItem( lRatesSection );

                        IEReportTable lRatesTable = EGScheme.Factory.NewReportTable( false , false );
                        lRatesSection.AddSubItem( lRatesTable );

                        lRatesTable.AddColumn( ELHistoricalData.IndexColumnHeader );
                        lRatesTable.AddColumn( ELHistoricalData.ValueColumnHeader , ENReportTextJustification.Right );
                        lRatesTable.AddColumn( ELHistoricalData.SourceColumnHeader );

                        // This bound comes from MaximumTOURegistersToShow on this set rather than
                        // from the group, unlike the other sections.
                        for ( Byte lTOUIndex = 0 ; lTOUIndex < MaximumTOURegistersToShow ; lTOUIndex++ )
                        {
                            IEReportRow lRow = lRatesTable.AddRow();

                            //As it turns out, the display has to be interpreted in terms of the current tariffs
                            // However, the historical readings include tariff 1 + 2, thus TOUIndex mapping will 'fail'
                            // The onus is upon the user to interpret the data...

                            lRow[ 0 ].Value = String.Format( ELHistoricalData.TOURef , lTOUIndex + 1 );

                            IEReportText lRegisterCell = lRow[ 1 ];

                            Double lRegisterValue = GetTOURegister( lHistIndex , lTOUIndex );

                            lRegisterCell.Value = lRegisterValue.ToString( "N3" );
                            // Unlike the cumulative rows, the TOU source is read from the stored
                            // data for that historical set and TOU index.
                            lRow[ 2 ].Value = RegisterToString( GetTOUSource( lHistIndex , lTOUIndex ) , true );
                        }

                        //
                        // Maximum Demand Items
                        //
                        IEReportSection lMDSection = EGScheme.Factory.NewReportSection( ELHistoricalData.MaximumDemandsSubSection );
                        lHistSection.AddSubItem( lMDSection );

                        IEReportTable lMDTable = EGScheme.Factory.NewReportTable( false , false );
                        lMDSection.AddSubItem( lMDTable );

                        lMDTable.AddColumn( ELHistoricalData.IndexColumnHeader );
                        lMDTable.AddColumn( ELHistoricalData.ValueColumnHeader , ENReportTextJustification.Right );
                        lMDTable.AddColumn( ELHistoricalData.SourceColumnHeader );
                        lMDTable.AddColumn( ELHistoricalData.TimestampColumnHeader );

                        for ( Byte lMDSetIndex = 0 ; lMDSetIndex < MaximumMDSets ; lMDSetIndex++ )
                        {
                            // A blank row separates consecutive MD sets. It is added before every
                            // set except the first, so the table neither starts nor ends with a
                            // blank row.
                            if ( lMDSetIndex > 0 )
                            {
                                lMDTable.AddRow();
                            }

                            for ( Byte lMDIndex = 0 ; lMDIndex < Group.MaximumMDRecordsPerSet ; lMDIndex++ )
                            {
                                IEReportRow lRow = lMDTable.AddRow();

                                // GetMDReference supplies the set-and-record label, in the same
                                // way GetCDReference does for CD rows.
                                lRow[ 0 ].Value = GetMDReference( lMDSetIndex , lMDIndex );

                                IEReportText lRegisterCell = lRow[ 1 ];

                                Double lRegisterValue = GetMDRegister( lHistIndex , lMDSetIndex , lMDIndex );

                                lRegisterCell.Value = lRegisterValue.ToString( "N3" );							
                                // MD, cumulative MD and CD sources pass false to RegisterToString,
                                // while the cumulative, TOU and MU rows pass true.
                                lRow[ 2 ].Value = RegisterToString( GetMDSource( lHistIndex , lMDSetIndex , lMDIndex ) , false );
                                // Each MD record also carries its own timestamp, which is why this
                                // table alone has a fourth column.
                                lRow[ 3 ].Value = GetMDTimestamp( lHistIndex , lMDSetIndex , lMDIndex );
                            }
                        }
                        
                        //
                        // Cumulative Maximum Demand Items
                        //
                        IEReportSection lCMDSection = EGScheme.Factory.NewReportSection( ELHistoricalData.CumulativeMaximumDemandsSubSection );
                        lHistSection.AddSubItem( lCMDSection );

                        IEReportTable lCMDTable = EGScheme.Factory.NewReportTable( false , false );
                        lCMDSection.AddSubItem( lCMDTable );

                        lCMDTable.AddColumn( ELHistoricalData.IndexColumnHeader );
                        lCMDTable.AddColumn( ELHistoricalData.ValueColumnHeader , ENReportTextJustification.Right );
                        lCMDTable.AddColumn( ELHistoricalData.SourceColumnHeader );

                        // There is one cumulative maximum demand per MD set, so the loop uses the
                        // MD set count and gives one row per set, labelled from 1.
                        for ( Byte lCMDSetIndex = 0 ; lCMDSetIndex < MaximumMDSets ; lCMDSetIndex++ )
                        {
                            IEReportRow lRow = lCMDTable.AddRow();
                            lRow[ 0 ].Value = String.Format( ELHistoricalData.CMDRef , lCMDSetIndex + 1 );

                            IEReportText lRegisterCell = lRow[ 1 ];

                            Double lRegisterValue = GetCMDRegister( lHistIndex , lCMDSetIndex );

                            lRegisterCell.Value = lRegisterValue.ToString( "N3" );
                            lRow[ 2 ].Value = RegisterToString( GetCMDSource( lHistIndex , lCMDSetIndex ) , false );
                        }
                        
                        //
                        // MU  Items
                        //
                        IEReportSection lMUSection = EGScheme.Factory.NewReportSection( ELHistoricalData.MUTotalsSubSection );
                        lHistSection.AddSubItem( lMUSection );

                        IEReportTable lMUTable = EGScheme.Factory.NewReportTable( false , false );
                        lMUSection.AddSubItem( lMUTable );

                        lMUTable.AddColumn( ELHistoricalData.ValueColumnHeader , ENReportTextJustification.Right );						
                        lMUTable.AddColumn( ELHistoricalData.SourceColumnHeader );

                        // As with the cumulative registers, there is one row per multi-utility
                        // register up to the group's maximum.
                        for ( Byte lMUIndex = 0 ; lMUIndex < Group.MaximumMultiUtilityRegisters ; lMUIndex++ )
                        {
                            IEReportRow lRow = lMUTable.AddRow();
                            IEReportText lRegisterCell = lRow[ 0 ];

                            Double lRegisterValue = GetMultiUtilityRegister( lHistIndex , lMUIndex );

                            lRegisterCell.Value = lRegisterValue.ToString( "N3" );
                            // The source number is computed from the position starting at 11. MU
                            // index 0 passes 11, index 2 passes 13, and the Byte cast keeps it in
                            // a single byte.
                            lRow[ 1 ].Value = RegisterToString( (Byte)( 11 + lMUIndex ) , true );
                        }
                        
                        //
                        // CD Items
                        //
                        IEReportSection lCDSection = EGScheme.Factory.NewReportSection( ELHistoricalData.CoincidentDemandsSubSection );
                        lHistSection.AddSubItem( lCDSection );

                        IEReportTable lCDTable = EGScheme.Factory.NewReportTable( false , false );
                        lCDSection.AddSubItem( lCDTable );

                        lCDTable.AddColumn( ELHistoricalData.IndexColumnHeader );
                        lCDTable.AddColumn( ELHistoricalData.ValueColumnHeader , ENReportTextJustification.Right );
                        lCDTable.AddColumn( ELHistoricalData.SourceColumnHeader );

                        // This mirrors the MD layout, with a blank row between CD sets but not
                        // before the first.
                        for ( Byte lCDSetIndex = 0 ; lCDSetIndex < Group.MaximumCDSets ; lCDSetIndex++ )
                        {
                            if ( lCDSetIndex > 0 )
                            {
                                lCDTable.AddRow();
                            }

                            for ( Byte lCDIndex = 0 ; lCDIndex < Group.MaximumCDRecordsPerSet ; lCDIndex++ )
                            {
                                IEReportRow lRow = lCDTable.AddRow();

                                // Produces labels such as "CD 1a", "CD 1b" and "CD 2a", matching
                                // the order in which InitialiseDataItems registered the items.
                                lRow[ 0 ].Value = GetCDReference( lCDSetIndex , lCDIndex );

                                IEReportText lRegisterCell = lRow[ 1 ];

                                Double lRegisterValue = GetCDRegister( lHistIndex , lCDSetIndex , lCDIndex );

                                lRegisterCell.Value = lRegisterValue.ToString( "N3" );							
                                // The source is the stored byte for this exact historical set, CD
                                // set and record, not a value derived from position.
                                lRow[ 2 ].Value = RegisterToString( GetCDSource( lHistIndex , lCDSetIndex , lCDIndex ) , false );
                            }
                        }

                        //
                        // Billing Event Items
                        //
                        IEReportSection lBDTSection = EGScheme.Factory.NewReportSection( ELHistoricalData.BillingEventDetailsSection );
                        lHistSection.AddSubItem( lBDTSection );

                        // A settings table is a label/value list, which suits the single-valued
                        // billing details; both of its header texts are empty.
                        IEReportSettingsTable lBDTTable = EGScheme.Factory.NewReportSettingsTable( "" , "" );
                        lBDTSection.AddSubItem( lBDTTable );

                        ////Billing Date
                        DateTime lBillingDate = GetBillingDate( lHistIndex );
                        // The date and time are shown in the current culture's long date and short
                        // time formats, joined by a space.
                        lBDTTable.AddRow( ELHistoricalData.BillingDateLabel , lBillingDate.ToLongDateString() + " " + lBillingDate.ToShortTimeString() );
                        
                        ////Billing Count
                        lBDTTable.AddRow( ELHistoricalData.BillingCountLabel , GetBillingCount( lHistIndex ).ToString( "N3" ) );

                        ////Billing Start
                        DateTime lBillingStart = GetBillingPeriodStart( lHistIndex );
                        lBDTTable.AddRow( ELHistoricalData.BillingPeriodStartLabel , lBillingStart.ToLongDateString() + " " + lBillingStart.ToShortTimeString() );
                        
                        ////Billing End
                        DateTime lBillingEnd = GetBillingPeriodEnd( lHistIndex );
                        lBDTTable.AddRow( ELHistoricalData.BillingPeriodEndLabel , lBillingEnd.ToLongDateString() + " " + lBillingEnd.ToShortTimeString() );

                        ////Billing Flags
                        IEReportSection lBillingFlagsSection = EGScheme.Factory.NewReportSection( ELHistoricalData.BillingReasonsLabel );
                        lBDTSection.AddSubItem( lBillingFlagsSection );

                        IEReportTable lBillingFlagsTable = EGScheme.Factory.NewReportTable( false , false );
                        lBillingFlagsSection.AddSubItem( lBillingFlagsTable );

                        // One unnamed column holds one row per reason flag that is set. If no flag
                        // is set, the table has no rows.
                        lBillingFlagsTable.AddColumn( "" );

                        // The flags are tested in a fixed order, and each test fetches the billing
                        // data again from the group for the same historical index. Several flags
                        // can be set at once, each adding its own row.
                        if ( Group.GetBillingData( lHistIndex ).IsBillingDate )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonBillingDate;
                        }
                        if ( Group.GetBillingData( lHistIndex ).IsSeasonChange )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonSeasonChange;
                        }
                        if ( Group.GetBillingData( lHistIndex ).IsTariffChangeover )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonTariffChangeover;
                        }
                        if ( Group.GetBillingData( lHistIndex ).IsViaSerialPort )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonViaSerialPort;
                        }
                        if ( Group.GetBillingData( lHistIndex ).IsViaOpticalPort )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonViaOpticalPort;
                        }
                        if ( Group.GetBillingData( lHistIndex ).IsBillingButton )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonBillingButton;
                        }
                        if ( Group.GetBillingData( lHistIndex ).IsExternalInput )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonExternalInput;
                        }
                        if ( Group.GetBillingData( lHistIndex ).IsPowerUp )
                        {
                            lBillingFlagsTable.AddRow()[ 0 ].Value = ELHistoricalData.BillingReasonPowerUp;
                        }
                    }
                }
                else
                {
                    // When no historical set has been read, one row with the explanatory message
                    // replaces all the per-set sections and goes straight into the caller's
                    // section.
                    IEReportTable lRegisterTable = EGScheme.Factory.NewReportTable( false , false );
                    pReport.AddSubItem( lRegisterTable );

                    lRegisterTable.AddColumn( "" );
                    lRegisterTable.AddRow()[ 0 ].Value = ELHistoricalData.NoSetsReadDescription;
                }
            }
            else
            {
                // This is the only item added when access is denied, so the section still shows
                // something.
                pReport.AddSubItem( EGScheme.Factory.NewReportText( ELHistoricalData.AccessDenied ) );
            }
        }
    }
}
