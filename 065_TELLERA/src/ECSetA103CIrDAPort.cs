/*
 * Describes the A103C form of the IrDA port settings, which adds the group's disable flag and
 * reserved item to the items the base set already lists. Its report shows the baud rate and an
 * enabled flag, or only an access denied line when communications settings can't be viewed. The
 * enable flag is the inverse of the group's stored disable flag. The baud rates offered are 2400,
 * 4800 and 9600.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class ECSetA103CIrDAPort : ECSetA10XCIrDAPortBase
        {
            #region Constructors

            public ECSetA103CIrDAPort(ECGroupA10XCIrDAPort pGroup) : base(pGroup)
            {
            }

            #endregion

            #region ECPMUSet implementation

            protected override ENPMUSetType GetSetType()
            {
                return ENPMUSetType.A103CIrDAPort;
            }

            protected override void InitialiseDataItems()
            {
                // Base items come first and the two A103C-only items follow, so this set's list is
                // the base list with DisableIrDAPort and Reserved appended.
                base.InitialiseDataItems();

                DataItems.Add(Group.DisableIrDAPort);
                DataItems.Add(Group.Reserved);
            }

            public override void PopulateReport(IEReportSection pReport)
            {
                IEReportSection vSection = EGScheme.Factory.NewReportSection(
                                                 ELMeterOptions.A10XCIrDAPortSection);
                // The section is attached before the permission check, so it appears in the report
                // either way and only its content differs.
                pReport.AddSubItem(vSection);

                if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings))
                {
                    IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    vSection.AddSubItem(vTable);
                    vTable.AddRow(ELMeterOptions.IrDAPortBaudRateLabel, 
                                  IrDAPortBaudRateToString(IrDAPortBaudRate));
                    vTable.AddRow(ELMeterOptions.EnableIrDAPortLabel, EGFwk.ToText(EnableIrDAPort));
                }
                else
                {
                    vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
                }
            }

            #endregion

            #region Properties

            /// <summary>
            /// A fresh list is built on each read, and each label comes from
            /// IrDAPortBaudRateToString, so the choices match the text the report prints.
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

            /// <summary>
            /// Reads and writes the inverse of DisableIrDAPort: setting true stores false, and a
            /// stored true reads back as false.
            /// </summary>
            public Boolean EnableIrDAPort
            {
                get
                {
                    return !Group.DisableIrDAPort.Value;
                }
                set
                {
                    Group.DisableIrDAPort.Value = !value;
                }
            }

            #endregion
        }
    }
}
