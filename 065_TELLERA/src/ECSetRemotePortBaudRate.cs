/*
 * Presents the group's remote port baud rate, stored as a byte code from 0 to 5 for rates from 300
 * up to 9600. The property reads and writes the group item. The selection list offers all six
 * codes in rising order with their labels. The report prints the label when communications
 * settings can be viewed. Labels come from RemotePortBaudRateToString, so the list and the report
 * always show the same text for a code.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class ECSetRemotePortBaudRate : ECPMUSet<ECGroupRemotePortBaudRate>
        {
            #region Constants

            /// <summary>
            /// The codes follow the order of the rates: 0 is 300 and 5 is 9600, with each named
            /// rate twice the one before.
            /// </summary>
            private const Byte BPS_300 = 0;

            private const Byte BPS_600 = 1;

            private const Byte BPS_1200 = 2;

            private const Byte BPS_2400 = 3;

            private const Byte BPS_4800 = 4;

            private const Byte BPS_9600 = 5;

            #endregion

            #region Constructors

            public ECSetRemotePortBaudRate(ECGroupRemotePortBaudRate pGroup) : base(pGroup)
            {
            }

            #endregion

            #region Methods

            /// <summary>
            /// Switches on the byte code. Any value above 5 returns an empty string instead of a
            /// label.
            /// </summary>
            private String RemotePortBaudRateToString(Byte pValue)
            {
                switch (pValue)
                {
                    case BPS_300: return ELMeterOptions.Baud300Selection;
                    case BPS_600: return ELMeterOptions.Baud600Selection;
                    case BPS_1200: return ELMeterOptions.Baud1200Selection;
                    case BPS_2400: return ELMeterOptions.Baud2400Selection;
                    case BPS_4800: return ELMeterOptions.Baud4800Selection;
                    case BPS_9600: return ELMeterOptions.Baud9600Selection;
                    default : return "";
                }
            }

            #endregion

            #region EPMUSet implementation

            protected override ENPMUSetType GetSetType()
            {
                return ENPMUSetType.RemotePortBaudRate;
            }

            protected override void InitialiseDataItems()
            {
                DataItems.Add(Group.RemotePortBaudRate);
            }

            public override void PopulateReport(IEReportSection pReport)
            {
                // The section is added whatever the permission, so the report always has a remote
                // port heading.
                IEReportSection vSection = EGScheme.Factory.NewReportSection(ELMeterOptions.RemotePortBaudRateSection);
                pReport.AddSubItem(vSection);
                if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings))
                {
                    IEReportSettingsTable vTable = EGScheme.Factory.NewReportSettingsTable("", "");
                    vSection.AddSubItem(vTable);
                    // Because of the helper's default case, a stored code above 5 prints an empty
                    // value here.
                    vTable.AddRow(ELMeterOptions.SerialPortBaudRateLabel, RemotePortBaudRateToString(RemotePortBaudRate));
                }
                else
                {
                    vSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
                }
            }

            #endregion

            #region Properties

            /// <summary>
            /// No range check is made, so a value outside 0 to 5 is stored as given.
            /// </summary>
            public Byte RemotePortBaudRate
            {
                get
                {
                    return Group.RemotePortBaudRate.Value;
                }
                set
                {
                    Group.RemotePortBaudRate.Value = value;
                }
            }

            /// <summary>
            /// Built fresh on each read, with all six codes in ascending order.
            /// </summary>
            public List<IESelection<Byte>> RemotePortBaudRateSelections
            {
                get
                {
                    return new List<IESelection<Byte>>
                               {
                                   EGFwk.Factory.NewSelection(RemotePortBaudRateToString(BPS_300), BPS_300),
                                   EGFwk.Factory.NewSelection(RemotePortBaudRateToString(BPS_600), BPS_600),
                                   EGFwk.Factory.NewSelection(RemotePortBaudRateToString(BPS_1200), BPS_1200),
                                   EGFwk.Factory.NewSelection(RemotePortBaudRateToString(BPS_2400), BPS_2400),
                                   EGFwk.Factory.NewSelection(RemotePortBaudRateToString(BPS_4800), BPS_4800),
                                   EGFwk.Factory.NewSelection(RemotePortBaudRateToString(BPS_9600), BPS_9600)
                               };
                }
            }

            #endregion
        }
    }
}
