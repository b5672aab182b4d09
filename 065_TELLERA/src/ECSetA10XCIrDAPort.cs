/*
 * Defines the A10XC form of the IrDA port set, which leaves the base set's data items unchanged
 * and differs from the A103C form in its set type and report. When communications settings are
 * viewable, the report adds a section holding only the baud rate row. Otherwise it adds an access
 * denied line. The baud rate choices are rebuilt on each read as 2400, 4800 and 9600, labelled by
 * IrDAPortBaudRateToString.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class ECSetA10XCIrDAPort : ECSetA10XCIrDAPortBase
        {
            #region Constructors

            public ECSetA10XCIrDAPort(ECGroupA10XCIrDAPort pGroup) : base(pGroup)
            {
            }

            #endregion

            #region EPMUSetBase implementation

            protected override ENPMUSetType GetSetType()
            {
                return ENPMUSetType.A10XCIrDAPort;
            }

            /// <summary>
            /// Only the baud rate row goes into the table, whereas the A103C report also prints the
            /// enable flag.
            /// </summary>
            public override void PopulateReport(IEReportSection pReport)
            {
                IEReportSection vSection = EGScheme.Factory.NewReportSection(
                    ELMeterOptions.A10XCIrDAPortSection);
                pReport.AddSubItem(vSection);
                if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings))
                {
                    IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    vSection.AddSubItem(vTable);
                    vTable.AddRow(ELMeterOptions.IrDAPortBaudRateLabel,
                                  IrDAPortBaudRateToString(IrDAPortBaudRate));
                }
                else
                {
                    vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
                }
            }

            #endregion

            #region Properties

            /// <summary>
            /// Each call returns a new list, so a caller that changes it does not affect later
            /// reads.
            /// </summary>
            public override List<IESelection<ENIrDAPortBaudRate>> IrDAPortBaudRateSelections
            {
                get
                {
                    return new List<IESelection<ENIrDAPortBaudRate>>
                               {
                                   EGFwk.Factory.NewSelection(
                                       IrDAPortBaudRateToString(ENIrDAPortBaudRate.Baud2400),
                                       ENIrDAPortBaudRate.Baud2400),
                                   EGFwk.Factory.NewSelection(
                                       IrDAPortBaudRateToString(ENIrDAPortBaudRate.Baud4800),
                                       ENIrDAPortBaudRate.Baud4800),
                                   EGFwk.Factory.NewSelection(
                                       IrDAPortBaudRateToString(ENIrDAPortBaudRate.Baud9600),
                                       ENIrDAPortBaudRate.Baud9600)
                               };
                }
            }

            #endregion
        }
    }
}
