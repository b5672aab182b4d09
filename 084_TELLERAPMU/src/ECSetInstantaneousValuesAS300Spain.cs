/*
 * Turns one group of instantaneous meter readings into display values: formatted strings for
 * voltage, current, powers, power factor and phase angle, screen points for a phasor diagram, and
 * a report table. Only phase A voltage, current and angle come from the group. Phases B and C are
 * fixed at zero and flagged absent, so the diagram and the report treat them as missing. Summary
 * builds its row list afresh on each read, and ReportFromSummary writes those rows to a table;
 * PopulateReport calls it only when the user may view instantaneous parameters. Raw group values
 * are scaled here: current is divided by 10 and powers are multiplied by 10.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public class ECSetInstantaneousValuesAS300Spain : ECPMUSet<ECGroupInstantaneousValuesAS300Spain>
    {
        #region Private Constants

        /// <summary>
        /// Raw 16-bit value that marks a reading as not applicable. Power factor is tested against
        /// it before decoding.
        /// </summary>
        private const int NOT_APPLICABLE_2_BYTE_VALUE = 65535;
        /// <summary>
        /// Raw phase angle that marks the angle as not applicable. HasPhaseAnglePhaseA is false
        /// while the group holds it.
        /// </summary>
        private const int NOT_APPLICABLE_PHASE_ANGLE_VALUE = 32767;

        #endregion

        #region Fields

        /// <summary>
        /// Row visibility flags, all shown by default. ESInstantaneousValues.Show writes through to
        /// them for the row types it maps.
        /// </summary>
        bool FShowClock = true;
        bool FShowVoltageL1 = true;
        bool FShowVoltageL2 = true;
        bool FShowVoltageL3 = true;
        bool FShowCurrentL1 = true;
        bool FShowCurrentL2 = true;
        bool FShowCurrentL3 = true;
        bool FShowCurrent = true;
        bool FShowActivePower = true;
        bool FShowActivePowerExported = true;
        bool FShowReactivePower = true;
        bool FShowReactivePowerExported = true;
        bool FShowPowerFactor = true;
        bool FShowPhaseAngle = true;

        #endregion

        #region Public Constructors

        public ECSetInstantaneousValuesAS300Spain( ECGroupInstantaneousValuesAS300Spain pGroup )
            : base( pGroup )
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Converts degrees to the radians Math.Cos and Math.Sin expect; for example, 120 becomes
        /// about 2.094.
        /// </summary>
        private double DegToRad( double pDeg )
        {
            return pDeg * ( Math.PI / 180.0 );
        }

        /// <summary>
        /// Maps a magnitude and an angle to a point. The magnitude is scaled so that pMaximum lands
        /// pScale pixels from pOrigin, then split into X by cosine and Y by sine. Example: value
        /// 230, maximum 230, scale 100, origin (50, 50). At 0 degrees the point is (150, 50); at
        /// 120 degrees it is (0, 137).
        /// </summary>
        private Point CalculatePoint( double pValue, double pAngle, double pMaximum, double pScale, Point pOrigin )
        {
            // A maximum of zero, as when no phase has a reading, would divide by zero. The origin
            // is returned instead, giving a vector with no length.
            if( Math.Abs( pMaximum - 0 ) > 1e-10 )
            {
                // Here we use a Cartesian Co-ordinate system with the following modifications
                // 1. All quantities are scaled so that 1 unit is 1 pixel
                // 2. All quantities are set relative to the origin
                int x = Convert.ToInt32( pScale * pValue * Math.Cos( DegToRad( pAngle ) ) / pMaximum + pOrigin.X );
                // Convert.ToInt32 rounds to the nearest integer, sending halves to the even
                // neighbour.
                int y = Convert.ToInt32( pScale * pValue * Math.Sin( DegToRad( pAngle ) ) / pMaximum + pOrigin.Y );

                return new Point( x, y );
            }
            else
            {
                return pOrigin;
            }
        }

        /// <summary>
        /// Largest voltage among the phases that have a reading. It is the common scale for all
        /// three voltage vectors, so the biggest one reaches full scale length. It starts at 0, so
        /// the result is never negative and is 0 when no phase has a reading.
        /// </summary>
        private double GetLargestVoltage()
        {
            double max = 0.0;

            if( HasVoltagePhaseA && ( VoltagePhaseAValue > max ) )
            {
                max = VoltagePhaseAValue;
            }

            if( HasVoltagePhaseB && ( VoltagePhaseBValue > max ) )
            {
                max = VoltagePhaseBValue;
            }

            if( HasVoltagePhaseC && ( VoltagePhaseCValue > max ) )
            {
                max = VoltagePhaseCValue;
            }

            return max;
        }

        /// <summary>
        /// Largest current, used as the scale for the current vectors. Like the voltage version, it
        /// starts at 0 and yields 0 when nothing qualifies.
        /// </summary>
        private double GetLargestCurrent()
        {
            double max = 0.0;

            if( HasCurrentPhaseA && ( CurrentPhaseAValue > max ) )
            {
                max = CurrentPhaseAValue;
            }

            if( HasVoltagePhaseB && ( CurrentPhaseBValue > max ) )
            {
                max = CurrentPhaseBValue;
            }

            if( HasVoltagePhaseC && ( CurrentPhaseCValue > max ) )
            {
                max = CurrentPhaseCValue;
            }

            return max;
        }

        /// <summary>
        /// Decodes a raw power factor into text with three decimals. Values from 0x8000 upward
        /// carry a sign bit, which is removed and the rest negated; the result is then divided by
        /// 1000. Example: 920 gives 0.920, while 33618 (0x8000 + 850) gives -0.850.
        /// </summary>
        private string PowerFactorToString( double pPowerFactor )
        {
            // The not-applicable marker is checked first because it also has the sign bit set and
            // would otherwise decode to -32.767.
            if( Math.Abs( pPowerFactor - NOT_APPLICABLE_2_BYTE_VALUE ) < 1e-10 )
            {
                return ELSSInstantaneousValuesPage.NotApplicable;
            }
            else
            {
                if( pPowerFactor >= 0x8000 )	//0x8000 = 32768
                {
                    pPowerFactor -= 0x8000;
                    pPowerFactor *= -1;
                }

                return String.Format( "{0:F3}", pPowerFactor / 1000.0 );
            }
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.InstantaneousValues;
        }

        /// <summary>
        /// Adds thirteen data items per reading in the group, in this fixed order. An empty list
        /// adds none.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            foreach( IEInstantaneousValuesAS300Spain lInstantaneousValue in Group.InstantaneousValuesList )
            {
                DataItems.Add( lInstantaneousValue.Clock );
                DataItems.Add( lInstantaneousValue.VoltageL1 );
                DataItems.Add( lInstantaneousValue.CurrentL1 );
                DataItems.Add( lInstantaneousValue.VoltageL2 );
                DataItems.Add( lInstantaneousValue.CurrentL2 );
                DataItems.Add( lInstantaneousValue.VoltageL3 );
                DataItems.Add( lInstantaneousValue.CurrentL3 );
                DataItems.Add( lInstantaneousValue.Current );
                DataItems.Add( lInstantaneousValue.ActivePower );
                DataItems.Add( lInstantaneousValue.ActivePowerExported );
                DataItems.Add( lInstantaneousValue.ReactivePower );
                DataItems.Add( lInstantaneousValue.ReactivePowerExported );
                DataItems.Add( lInstantaneousValue.PowerFactor );
            }
        }

        /// <summary>
        /// Builds a five-column table (title, phases A to C, system) with one row per Summary
        /// entry. A cell is blank when the entry has no value for that column or the row is hidden,
        /// because the Has flags of ESInstantaneousValues already include its Show state.
        /// </summary>
        protected void ReportFromSummary( IEReportSection pSection )
        {
            IEReportTable lTable = EGScheme.Factory.NewReportTable( true, true );
            pSection.AddSubItem( lTable );

            lTable.AddColumn( ELSSInstantaneousValuesPage.TitleColumnHeader, ENReportTextJustification.Left );
            lTable.AddColumn( ELSSInstantaneousValuesPage.PhaseAColumnHeader, ENReportTextJustification.Centre );
            lTable.AddColumn( ELSSInstantaneousValuesPage.PhaseBColumnHeader, ENReportTextJustification.Centre );
            lTable.AddColumn( ELSSInstantaneousValuesPage.PhaseCColumnHeader, ENReportTextJustification.Centre );
            lTable.AddColumn( ELSSInstantaneousValuesPage.SystemColumnHeader, ENReportTextJustification.Centre );

            // Summary is rebuilt on each read, so this loop sees freshly formatted values.
            foreach( ESInstantaneousValues lInstantaneousValues in Summary )
            {
                IEReportRow lRow = lTable.AddRow();
                lRow[0].Value = lInstantaneousValues.Title;

                lRow[1].Value = lInstantaneousValues.HasPhaseA ? lInstantaneousValues.PhaseA : "";
                lRow[2].Value = lInstantaneousValues.HasPhaseB ? lInstantaneousValues.PhaseB : "";
                lRow[3].Value = lInstantaneousValues.HasPhaseC ? lInstantaneousValues.PhaseC : "";
                lRow[4].Value = lInstantaneousValues.HasSystem ? lInstantaneousValues.System : "";
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Voltage phasors sit at fixed angles of 0, -120 and 120 degrees and share one scale from
        /// GetLargestVoltage.
        /// </summary>
        public Point GetVoltagePhaseAPoint( double pScale, Point pOrigin )
        {
            return CalculatePoint( VoltagePhaseAValue, 0.0, GetLargestVoltage(), pScale, pOrigin );
        }

        public Point GetVoltagePhaseBPoint( double pScale, Point pOrigin )
        {
            // The phase B voltage value is a constant 0, so this point always equals the origin;
            // the same holds for phase C.
            return CalculatePoint( VoltagePhaseBValue, -120.0, GetLargestVoltage(), pScale, pOrigin );
        }

        public Point GetVoltagePhaseCPoint( double pScale, Point pOrigin )
        {
            return CalculatePoint( VoltagePhaseCValue, 120.0, GetLargestVoltage(), pScale, pOrigin );
        }

        /// <summary>
        /// Each current is drawn at its phase's measured angle plus that phase's fixed offset,
        /// scaled by the largest current. Phases B and C carry zero current, so their points equal
        /// the origin.
        /// </summary>
        public Point GetCurrentPhaseAPoint( double pScale, Point pOrigin )
        {
            return CalculatePoint( CurrentPhaseAValue, PhaseAnglePhaseAValue, GetLargestCurrent(), pScale, pOrigin );
        }

        public Point GetCurrentPhaseBPoint( double pScale, Point pOrigin )
        {
            return CalculatePoint( CurrentPhaseBValue, PhaseAnglePhaseBValue - 120, GetLargestCurrent(), pScale, pOrigin );
        }

        public Point GetCurrentPhaseCPoint( double pScale, Point pOrigin )
        {
            return CalculatePoint( CurrentPhaseCValue, PhaseAnglePhaseCValue + 120, GetLargestCurrent(), pScale, pOrigin );
        }

        /// <summary>
        /// Users without view rights get a single access-denied text instead of the table.
        /// </summary>
        public override void PopulateReport( IEReportSection pReport )
        {
            if( EGPMUSecurity.CanView( ENSecurityItem.InstantaneousParameters ) )
            {
                ReportFromSummary( pReport );
            }
            else
            {
                pReport.AddSubItem( EGScheme.Factory.NewReportText( ELSSInstantaneousValuesPage.AccessDenied ) );
            }
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Raw current is held in tenths, so a raw 57 becomes 5.7.
        /// </summary>
        protected double CurrentPhaseAValue
        {
            get { return Group.CurrentPhaseA.Value / 10.0; }
        }

        protected double CurrentPhaseBValue
        {
            // no data, fixed to 0 so calculation routines work correctly
            get { return 0.0; }
        }

        protected double CurrentPhaseCValue
        {
            // no data, fixed to 0 so calculation routines work correctly
            get { return 0.0; }
        }

        /// <summary>
        /// Passed on unscaled. CalculatePoint treats it as degrees and adds it to the phase offset.
        /// </summary>
        protected double PhaseAnglePhaseAValue
        {
            get { return Group.PhaseAnglePhaseA; }
        }

        protected double PhaseAnglePhaseBValue
        {
            // no data, fixed to 0 so calculation routines work correctly
            get { return 0.0; }
        }

        protected double PhaseAnglePhaseCValue
        {
            // no data, fixed to 0 so calculation routines work correctly
            get { return 0.0; }
        }

        /// <summary>
        /// Raw voltage is used as stored, with no scaling.
        /// </summary>
        protected double VoltagePhaseAValue
        {
            get { return Group.VoltagePhaseA.Value; }
        }

        protected double VoltagePhaseBValue
        {
            // no data, fixed to 0 so calculation routines work correctly
            get { return 0.0; }
        }

        protected double VoltagePhaseCValue
        {
            // no data, fixed to 0 so calculation routines work correctly
            get { return 0.0; }
        }

        #endregion

        #region Public Properties

        public bool HasCurrentPhaseA
        {
            get { return Group.CurrentPhaseA.HasValue; }
        }

        public bool HasCurrentPhaseB
        {
            // no data
            get { return false; }
        }

        public bool HasCurrentPhaseC
        {
            // no data
            get { return false; }
        }

        public bool HasVoltagePhaseA
        {
            get
            {
                return Group.VoltagePhaseA.HasValue;
            }
        }

        public bool HasVoltagePhaseB
        {
            // no data
            get { return false; }
        }

        public bool HasVoltagePhaseC
        {
            // no data
            get { return false; }
        }

        public bool HasPhaseAnglePhaseA
        {
            // Presence depends only on the 32767 marker.
            get { return ( Group.PhaseAnglePhaseA != NOT_APPLICABLE_PHASE_ANGLE_VALUE ); }
        }

        public bool HasPhaseAnglePhaseB
        {
            // no data
            get { return false; }
        }

        public bool HasPhaseAnglePhaseC
        {
            // no data
            get { return false; }
        }

        public bool HasPowerFactorSystem
        {
            // Requires both a stored value and a value other than 65535.
            get { return ( ( Group.PowerFactorSystem.Value != NOT_APPLICABLE_2_BYTE_VALUE ) && Group.PowerFactorSystem.HasValue ); }
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Eight rows in display order: voltage, current, active power, exported active power,
        /// reactive power, exported reactive power, power factor and phase angle. Voltage, current
        /// and angle fill only the phase A column, and the power rows fill only the system column.
        /// Every row starts shown, and each read builds a new list.
        /// </summary>
        internal List<ESInstantaneousValues> Summary
        {
            get
            {
                return new List<ESInstantaneousValues>
				{
					new ESInstantaneousValues( this, ENInstantaneousValues.VoltageL1, true, ELSSInstantaneousValuesPage.RMSVoltageLabel, VoltagePhaseA, "", "", "", HasVoltagePhaseA, HasVoltagePhaseB, HasVoltagePhaseC, false ),
					new ESInstantaneousValues( this, ENInstantaneousValues.Current, true, ELSSInstantaneousValuesPage.RMSCurrentLabel, CurrentPhaseA, "", "", "", HasCurrentPhaseA, HasCurrentPhaseB, HasCurrentPhaseC, false ),
					new ESInstantaneousValues( this, ENInstantaneousValues.ActivePower, true, ELSSInstantaneousValuesPage.ActivePowerLabel, "", "", "", ActivePowerSystem, false, false, false, Group.ActivePowerSystem.HasValue ),
					new ESInstantaneousValues( this, ENInstantaneousValues.ActivePowerExported, true, ELSSInstantaneousValuesPage.ActivePowerExportedLabel, "", "", "", ActivePowerExportedSystem, false, false, false, Group.ActivePowerExportedSystem.HasValue ),
					new ESInstantaneousValues( this, ENInstantaneousValues.ReactivePower, true, ELSSInstantaneousValuesPage.ReactivePowerLabel, "", "", "", ReactivePowerSystem, false, false, false, Group.ReactivePowerSystem.HasValue ),
					new ESInstantaneousValues( this, ENInstantaneousValues.ReactivePowerExported, true, ELSSInstantaneousValuesPage.ReactivePowerExportedLabel, "", "", "", ReactivePowerExportedSystem, false, false, false, Group.ReactivePowerExportedSystem.HasValue ),
					new ESInstantaneousValues( this, ENInstantaneousValues.PowerFactor, true, ELSSInstantaneousValuesPage.PowerFactorLabel, "", "", "", PowerFactorSystem, false, false, false, HasPowerFactorSystem ),
					new ESInstantaneousValues( this, ENInstantaneousValues.PhaseAngle, true, ELSSInstantaneousValuesPage.PhaseAngleLabel, PhaseAnglePhaseA, "", "", "", HasPhaseAnglePhaseA, HasPhaseAnglePhaseB, HasPhaseAnglePhaseC, false ),
				};
            }
        }

        public string VoltagePhaseA
        {
            // The voltage is formatted with one decimal, then placed into the localized voltage
            // pattern.
            get { return String.Format( ELSSInstantaneousValuesPage.InstantaneousVoltage, String.Format( "{0:F1}", VoltagePhaseAValue ) ); }
        }

        public string CurrentPhaseA
        {
            get { return String.Format( ELSSInstantaneousValuesPage.InstantaneousCurrent, String.Format( "{0:F1}", CurrentPhaseAValue ) ); }
        }

        public string ActivePowerSystem
        {
            // The raw power is multiplied by 10 before formatting, so a raw 123 reaches the
            // pattern as 1230; the other three power properties do the same.
            get { return String.Format( ELSSInstantaneousValuesPage.ActivePower, Group.ActivePowerSystem.Value * 10.0 ); }
        }

        public string ActivePowerExportedSystem
        {
            get { return String.Format( ELSSInstantaneousValuesPage.ActivePowerExported, Group.ActivePowerExportedSystem.Value * 10.0 ); }
        }

        public string ReactivePowerSystem
        {
            get { return String.Format( ELSSInstantaneousValuesPage.ReactivePower, Group.ReactivePowerSystem.Value * 10.0 ); }
        }

        public string ReactivePowerExportedSystem
        {
            get { return String.Format( ELSSInstantaneousValuesPage.ReactivePowerExported, Group.ReactivePowerExportedSystem.Value * 10.0 ); }
        }

        public string PowerFactorSystem
        {
            get
            {
                // Any non-zero exported active power reverses the sign of the decoded power
                // factor: a set sign bit is cleared, and a clear one becomes a negation. The
                // not-applicable value is passed on as it is.
                if( Group.ActivePowerExportedSystem.Value != 0 && Group.PowerFactorSystem.Value != NOT_APPLICABLE_2_BYTE_VALUE ) // export
                {
                    // Example with export: a raw 920 becomes -920 and prints as -0.920, while
                    // 33618 becomes 850 and prints as 0.850.
                    return PowerFactorToString( Group.PowerFactorSystem.Value >= 0x8000
                        ? Group.PowerFactorSystem.Value - 0x8000
                        : -1 * Group.PowerFactorSystem.Value );
                }
                else
                {
                    return PowerFactorToString( Group.PowerFactorSystem.Value );
                }
            }
        }

        public string PhaseAnglePhaseA
        {
            // Formats the raw angle, including the 32767 marker when present. Report cells for it
            // are blanked through HasPhaseAnglePhaseA instead.
            get { return String.Format( ELSSInstantaneousValuesPage.PhaseAngle, String.Format( "{0:F1}", Group.PhaseAnglePhaseA ) ); }
        }
        #endregion

        #region Public Properties Row Enable/disable

        /// <summary>
        /// Each Show property is a plain accessor over its field, set per row by
        /// ESInstantaneousValues.Show.
        /// </summary>
        public bool ShowClock
        {
            get { return FShowClock; }
            set { FShowClock = value; }
        }

        public bool ShowVoltageL1
        {
            get { return FShowVoltageL1; }
            set { FShowVoltageL1 = value; }
        }

        public bool ShowVoltageL2
        {
            get { return FShowVoltageL2; }
            set { FShowVoltageL2 = value; }
        }

        public bool ShowVoltageL3
        {
            get { return FShowVoltageL3; }
            set { FShowVoltageL3 = value; }
        }

        public bool ShowCurrentL1
        {
            get { return FShowCurrentL1; }
            set { FShowCurrentL1 = value; }
        }

        public bool ShowCurrentL2
        {
            get { return FShowCurrentL2; }
            set { FShowCurrentL2 = value; }
        }

        public bool ShowCurrentL3
        {
            get { return FShowCurrentL3; }
            set { FShowCurrentL3 = value; }
        }

        public bool ShowCurrent
        {
            get { return FShowCurrent; }
            set { FShowCurrent = value; }
        }

        public bool ShowActivePower
        {
            get { return FShowActivePower; }
            set { FShowActivePower = value; }
        }

        public bool ShowActivePowerExported
        {
            get { return FShowActivePowerExported; }
            set { FShowActivePowerExported = value; }
        }

        public bool ShowReactivePower
        {
            get { return FShowReactivePower; }
            set { FShowReactivePower = value; }
        }

        public bool ShowReactivePowerExported
        {
            get { return FShowReactivePowerExported; }
            set { FShowReactivePowerExported = value; }
        }

        public bool ShowPowerFactor
        {
            get { return FShowPowerFactor; }
            set { FShowPowerFactor = value; }
        }

        public bool ShowPhaseAngle
        {
            get { return FShowPhaseAngle; }
            set { FShowPhaseAngle = value; }
        }

        #endregion
    }
}
