/*
 * Extends the A102C set with firmware build and IrDA port settings. It swaps the reactive-meter
 * item for firmware build, IrDA baud rate and IrDA disable items, and appends their rows after the
 * base report's rows. The stored IrDA disable flag is exposed inverted as an enable property, and
 * the baud rate enum maps to localized labels.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetA103CHardware : ECSetA102CHardware
    {
        public ECSetA103CHardware( ECGroupA10XCHardware pGroup )
            : base( pGroup )
        {

        }

        /// <summary>
        /// Called at the end of the base PopulateReport, so these rows follow the model code row;
        /// the base skips the active/reactive row for this class, matching the item removed below.
        /// </summary>
        protected override void DoHardwareReport( IEReportSettingsTable pTable )
        {
            pTable.AddRow( ELHardware.FirmwareBuildLabel, FirmwareBuild ) ;
            pTable.AddRow( ELHardware.IrDAPortBaudRateLabel, IrDAPortBaudRateToString( IrDAPortBaudRate ) ) ;
            pTable.AddRow( ELHardware.EnableIrDAPortLabel, EGFwk.ToText( EnableIrDAPort ) ) ;
        }

        protected override ENPMUSetType GetParentType()
        {
            return ( ENPMUSetType.A102CHardware ) ;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ( ENPMUSetType.A103CHardware ) ;
        }

        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            DataItems.Add( Group.FirmwareBuild ) ;
            // Relies on base.InitialiseDataItems having run first, since ReactiveMeter is only in
            // the list once the A10XC base has added it.
            DataItems.Remove( Group.ReactiveMeter ) ;
            DataItems.Add( Group.IrDAPortBaudRate ) ;
            DataItems.Add( Group.DisableIrDAPort ) ;
        }

        protected string IrDAPortBaudRateToString( ENHardwareIrDAPortBaudRate pValue )
        {
            switch (pValue)
            {
                case ENHardwareIrDAPortBaudRate.BPS2400:
                    return ELHardware.Baud2400Selection ;

                case ENHardwareIrDAPortBaudRate.BPS4800:
                    return ELHardware.Baud4800Selection ;

                case ENHardwareIrDAPortBaudRate.BPS9600:
                    return ELHardware.Baud9600Selection ;

                case ENHardwareIrDAPortBaudRate.BPS19200:
                    return ELHardware.Baud19200Selection ;
            }

            // Any value outside the four known rates gives an empty string rather than a label or
            // an error.
            return ("");
        }

        public string FirmwareBuild
        {
            get { return (Group.FirmwareBuild.Value) ; }
        }

        public ENHardwareIrDAPortBaudRate IrDAPortBaudRate
        {
            get { return ((ENHardwareIrDAPortBaudRate)(Group.IrDAPortBaudRate.Value)) ; }
            // The enum is cast to byte for storage, and the getter casts the byte back, so both
            // sides share the same numbering.
            set { Group.IrDAPortBaudRate.Value = (byte)value ; }
        }

        public string IrDAPortBaudRateDesc
        {
            get { return ( IrDAPortBaudRateToString(IrDAPortBaudRate)) ;}
        }

        public bool EnableIrDAPort
        {
            // Inverted: a stored disable value of false reads as enabled, and setting enabled to
            // true writes false.
            get { return (!Group.DisableIrDAPort.Value); }
            set { Group.DisableIrDAPort.Value = !value; }
        }
    } ;
}
