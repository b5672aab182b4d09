/*
 * Describes the common hardware configuration set of the A10XC meter family. InitialiseDataItems
 * lists the group items the set covers, and PopulateReport turns them into a settings table of
 * localized descriptions when the user may view hardware, or an access-denied note otherwise.
 * Boolean items become one of two labels, the FLAG port rate index becomes baud text, and two
 * register-source properties compose text from add and subtract flags. Subclasses extend the list
 * by overriding InitialiseDataItems and calling base first, vary the rows through type checks
 * inside PopulateReport, and append rows through DoHardwareReport, which runs last.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetA10XCHardware : ECPMUSet<ECGroupA10XCHardware>
    {
        public ECSetA10XCHardware( ECGroupA10XCHardware pGroup )
            : base( pGroup )
        {

        }

        /// <summary>
        /// Empty hook; subclasses append their own rows here, and it is called after all common
        /// rows.
        /// </summary>
        protected virtual void DoHardwareReport( IEReportSettingsTable pTable )
        {

        }

        protected override ENPMUSetType GetSetType()
        {
            return ( ENPMUSetType.A10XCHardware ) ;
        }

        /// <summary>
        /// Left empty, so this set declares no assert items.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
        }

        /// <summary>
        /// Subclasses call this first and then adjust the list, so A103C's removal of ReactiveMeter
        /// depends on it being added here.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add( Group.A10XCNumberOfRates ) ;
            DataItems.Add( Group.ExportMeter ) ;
            DataItems.Add( Group.Hardware115V ) ;
            DataItems.Add( Group.ReactiveMeter ) ;
            DataItems.Add( Group.ReferenceFrequency ) ;
            DataItems.Add( Group.FLAGPortBaudRate ) ;
            DataItems.Add( Group.FastTurnRoundEnable ) ;
            DataItems.Add( Group.Register2AddActiveQ1Q4 ) ;
            DataItems.Add( Group.Register2AddActiveQ2Q3 ) ;
            DataItems.Add( Group.Register2AddReactiveQ1 ) ;
            DataItems.Add( Group.Register2AddReactiveQ3 ) ;
            DataItems.Add( Group.Register2AddReactiveQ4 ) ;
            DataItems.Add( Group.Register2AddReactiveQ2 ) ;
            DataItems.Add( Group.Register2SubtractReactiveQ4 ) ;
            DataItems.Add( Group.Register2SubtractReactiveQ2 ) ;
            DataItems.Add( Group.Register3AddActiveQ1Q4 ) ;
            DataItems.Add( Group.Register3AddActiveQ2Q3 ) ;
            DataItems.Add( Group.Register3AddReactiveQ1 ) ;
            DataItems.Add( Group.Register3AddReactiveQ3 ) ;
            DataItems.Add( Group.Register3AddReactiveQ4 ) ;
            DataItems.Add( Group.Register3AddReactiveQ2 ) ;
            DataItems.Add( Group.Register3SubtractReactiveQ4 ) ;
            DataItems.Add( Group.Register3SubtractReactiveQ2 ) ;
            DataItems.Add( Group.Packet709001 ) ;
            DataItems.Add( Group.ModelCode ) ;
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (EGPMUSecurity.CanView( ENSecurityItem.Hardware))
            {
	            // Empty strings are passed for both table arguments; the table is attached to the
	            // section before any rows are added.
	            IEReportSettingsTable pTable = EGScheme.Factory.NewReportSettingsTable( "", "" ) ;

	            pReport.AddSubItem( pTable ) ;

	            pTable.AddRow( ELHardware.NumberOfRatesLabel, A10XCNumberOfRatesDesc);
	            pTable.AddRow( ELHardware.ImportOrExportMeterLabel, ExportMeterDesc );
	            pTable.AddRow( ELHardware.MeterVoltageLabel, Hardware115VDesc );
                // The active/reactive row is left out for A103C and its subclasses, since that set
                // removes the ReactiveMeter item.
                if (!(this is ECSetA103CHardware))
                {
	                pTable.AddRow( ELHardware.ActiveOrReactiveMeterLabel, ReactiveMeterDesc );
                }
                pTable.AddRow( ELHardware.ReferenceFrequencyLabel, ReferenceFrequencyDesc);
	            pTable.AddRow( ELHardware.FlagPortBaudRateLabel, FLAGPortBaudRate);
	            pTable.AddRow( ELHardware.TurnRoundTimeLabel, FastTurnRoundEnableDesc);

                // An is-check, so A102C and every subclass of it, including A103C, get the
                // register-source rows; plain A10XC sets do not.
                if (this is ECSetA102CHardware)
                {
	                pTable.AddRow( ELHardware.Register2SourceLabel, Register2SourceDesc);
	                pTable.AddRow( ELHardware.Register3SourceLabel, Register3SourceDesc );
                }

	            pTable.AddRow( ELHardware.ModelCodeLabel, ModelCode);

                // Runs after the model code row, so subclass rows always come at the end of the
                // table.
                DoHardwareReport( pTable ) ;
            }
            else
            {
                // Without hardware view permission no values are shown, only the access-denied
                // text.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHardware.AccessDenied));
            }
        }
        /// <summary>
        /// A false value means single rate and true means two rates; the item is a flag, not a
        /// count.
        /// </summary>
        public string A10XCNumberOfRatesDesc
        {
            get
            {
                if (!Group.A10XCNumberOfRates.Value)
                {
                    return (ELHardware.SingleRateDescription);
                }
                else
                {
                    return (ELHardware.TwoRateDescription);
                }
            }
        }
        public string ExportMeterDesc
        {
            get
            {
                if (!Group.ExportMeter.Value)
                {
                    return (ELHardware.ImportOnlyDescription);
                }
                else
                {
                    return (ELHardware.ImportExportDescription);
                }
            }
        }
        public string Hardware115VDesc
        {
            get
            {
                if (!Group.Hardware115V.Value)
                {
                    return (ELHardware.Voltage230Description);
                }
                else
                {
                    return (ELHardware.Voltage115Description);
                }
            }
        }
        public string ReactiveMeterDesc
        {
            get
            {
                if (!Group.ReactiveMeter.Value)
                {
                    return (ELHardware.ActiveDescription);
                }
                else
                {
                    return (ELHardware.ReactiveDescription);
                }
            }
        }
        public string ReferenceFrequencyDesc
        {
            get
            {
                if (!Group.ReferenceFrequency.Value)
                {
                    return (ELHardware.Hertz50Description);
                }
                else
                {
                    return (ELHardware.Hertz60Description);
                }
            }
        }
        public string FLAGPortBaudRate
        {
            get
            {
                // The stored value is an index 0–7 into the rates 300 to 19200 baud, and the
                // number is placed into the BaudRateDescription template; e.g. 5 formats with
                // "9600". Any other value gives UnknownDescription.
                switch (Group.FLAGPortBaudRate.Value)
                {
                    case 0:
                        return (string.Format(ELHardware.BaudRateDescription, "300"));

                    case 1:
                        return (string.Format(ELHardware.BaudRateDescription, "600"));

                    case 2:
                        return (string.Format(ELHardware.BaudRateDescription, "1200"));

                    case 3:
                        return (string.Format(ELHardware.BaudRateDescription, "2400"));

                    case 4:
                        return (string.Format(ELHardware.BaudRateDescription, "4800"));

                    case 5:
                        return (string.Format(ELHardware.BaudRateDescription, "9600"));

                    case 6:
                        return (string.Format(ELHardware.BaudRateDescription, "14400"));

                    case 7:
                        return (string.Format(ELHardware.BaudRateDescription, "19200"));
                }

                return (ELHardware.UnknownDescription);
            }
        }
        public string FastTurnRoundEnableDesc
        {
            get
            {
                if (!Group.FastTurnRoundEnable.Value)
                {
                    return (ELHardware.SlowTurnRoundTimeDescription);
                }
                else
                {
                    return (ELHardware.FastTurnRoundTimeDescription);
                }
            }
        }

        /// <summary>
        /// Summarises what feeds register 2. Active flags win: if either active flag is set the
        /// result is the kWh units label plus Import, Export or both joined by " + ", and the
        /// reactive flags are ignored. Otherwise the set reactive quadrants are joined with "+" in
        /// the order Q1, Q2, Q3, Q4, subtract flags append "-Q2" then "-Q4", and the kvarh units
        /// label is prefixed. With no flag set the result is RegisterSourceNone.
        /// </summary>
        public string Register2SourceDesc
        {
            get
            {
                string s = "";

                if (Group.Register2AddActiveQ1Q4.Value)
                {
                    s = ELHardware.RegisterSourceImport;
                }

                if (Group.Register2AddActiveQ2Q3.Value)
                {
                    // The active terms are joined with spaced " + ", while the reactive terms
                    // below use a bare "+".
                    if (s != "") s += " + ";
                    s += ELHardware.RegisterSourceExport;
                }

                if (s != "") 
                {
                    s = ELHardware.kWhUnits + " " + s;
                }
                else
                {
                    if (Group.Register2AddReactiveQ1.Value)
                    {
                        s = ELHardware.RegisterSourceQ1;
                    }

                    if (Group.Register2AddReactiveQ2.Value)
                    {
                        if (s != "") s += "+";
                        s += ELHardware.RegisterSourceQ2;
                    }

                    if (Group.Register2AddReactiveQ3.Value)
                    {
                        if (s != "") s += "+";
                        s += ELHardware.RegisterSourceQ3;
                    }

                    if (Group.Register2AddReactiveQ4.Value)
                    {
                        if (s != "") s += "+";
                        s += ELHardware.RegisterSourceQ4;
                    }

                    // Subtract terms are appended without a separator check, so with only this
                    // flag set the text starts with "-", as in "-Q2".
                    if (Group.Register2SubtractReactiveQ2.Value)
                    {
                        s += "-" + ELHardware.RegisterSourceQ2;
                    }

                    if (Group.Register2SubtractReactiveQ4.Value)
                    {
                        s += "-" + ELHardware.RegisterSourceQ4;
                    }

                    // E.g. Q1 and Q4 added with Q2 subtracted gives "Q1+Q4-Q2" in terms of the
                    // source labels, shown after the kvarh units label.
                    if (s != "")
                    {
                        s = ELHardware.kvarhUnits + " " + s;
                    }
                }
                
                // Reached only when no active or reactive flag is set, since any set flag leaves s
                // non-empty.
                if (s == "") s = ELHardware.RegisterSourceNone;

                return (s);
            }
        }

        /// <summary>
        /// Same rules as Register2SourceDesc, applied to the register 3 flags.
        /// </summary>
        public string Register3SourceDesc
        {
            get
            {
                string s = "";

                if (Group.Register3AddActiveQ1Q4.Value)
                {
                    s = ELHardware.RegisterSourceImport;
                }

                if (Group.Register3AddActiveQ2Q3.Value)
                {
                    if (s != "") s += " + ";
                    s += ELHardware.RegisterSourceExport;
                }

                if (s != "") 
                {
                    s = ELHardware.kWhUnits + " " + s;
                }
                else
                {
                    if (Group.Register3AddReactiveQ1.Value)
                    {
                        s = ELHardware.RegisterSourceQ1;
                    }

                    if (Group.Register3AddReactiveQ2.Value)
                    {
                        if (s != "") s += "+";
                        s += ELHardware.RegisterSourceQ2;
                    }

                    if (Group.Register3AddReactiveQ3.Value)
                    {
                        if (s != "") s += "+";
                        s += ELHardware.RegisterSourceQ3;
                    }

                    if (Group.Register3AddReactiveQ4.Value)
                    {
                        if (s != "") s += "+";
                        s += ELHardware.RegisterSourceQ4;
                    }

                    if (Group.Register3SubtractReactiveQ2.Value)
                    {
                        s += "-" + ELHardware.RegisterSourceQ2;
                    }

                    if (Group.Register3SubtractReactiveQ4.Value)
                    {
                        s += "-" + ELHardware.RegisterSourceQ4;
                    }

                    if (s != "")
                    {
                        s = ELHardware.kvarhUnits + " " + s;
                    }
                }
                
                if (s == "") s = ELHardware.RegisterSourceNone;

                return (s);
            }
        }

        public string Packet709001
        {
            get { return (Group.Packet709001.Value); }
        }

        public string ModelCode
        {
            get { return (Group.ModelCode.Value); }
        }
    }
}
