/*
 * Exposes the serial-port settings held in the group: a raw byte baud-rate code and a
 * fast-turnaround flag. Five items are registered as data. The two reserved items and Checksum708
 * among them have no property here. The baud code is turned into a label only for reports and the
 * selection list. The report shows the code and the flag when the CommunicationsSettings item is
 * viewable, otherwise an access-denied text.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
   internal class ECSetA10XCSerialPort : ECPMUSet<ECGroupA10XCSerialPort> {
      public ECSetA10XCSerialPort(ECGroupA10XCSerialPort pGroup) : base(pGroup) { }

      protected override ENPMUSetType GetSetType() { return ENPMUSetType.A10XCSerialPort; }

      protected override void InitialiseAssertItems() { }

      protected override void InitialiseDataItems() {
         DataItems.Add(Group.SerialPortBaudRate);
         DataItems.Add(Group.EnableFastTurnaround);
         DataItems.Add(Group.Reserved1);
         DataItems.Add(Group.Reserved2);
         DataItems.Add(Group.Checksum708);
      }

      /// <summary>
      /// Codes 0 to 7 map to the eight listed rates in ascending order, so code 5 gives the 9600
      /// label; any other code gives an empty string.
      /// </summary>
      protected string SerialPortBaudRateToString(byte pValue) {
         switch (pValue) {
            case 0:
               return ELMeterOptions.Baud300Selection;
            case 1:
               return ELMeterOptions.Baud600Selection;
            case 2:
               return ELMeterOptions.Baud1200Selection;
            case 3:
               return ELMeterOptions.Baud2400Selection;
            case 4:
               return ELMeterOptions.Baud4800Selection;
            case 5:
               return ELMeterOptions.Baud9600Selection;
            case 6:
               return ELMeterOptions.Baud14400Selection;
            case 7:
               return ELMeterOptions.Baud19200Selection;
            default:
               return "";
         }
      }

      public override void PopulateReport(IEReportSection pReport) {
         IEReportSection _section = EGScheme.Factory.NewReportSection(ELMeterOptions.A10XCSerialPortSection);
         pReport.AddSubItem(_section);
         if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings)) {
            IEReportSettingsTable _settingsTable = EGScheme.Factory.NewReportSettingsTable("","");
            _section.AddSubItem(_settingsTable);
            // A stored code outside 0–7 appears here with an empty label.
            _settingsTable.AddRow(ELMeterOptions.SerialPortBaudRateLabel, SerialPortBaudRateToString(SerialPortBaudRate));
            _settingsTable.AddRow(ELMeterOptions.EnableFastTurnaroundLabel, EGFwk.ToText(EnableFastTurnaround));
         } else {
            _section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
         }
      }

      public byte SerialPortBaudRate {
         get { return Group.SerialPortBaudRate.Value; }
         // Any byte is accepted as given; a code the converter doesn't know reports with a blank
         // label.
         set { Group.SerialPortBaudRate.Value = value; }
      }

      /// <summary>
      /// Offers only codes 3 (2400) and 4 (4800), and builds a new list on every access.
      /// </summary>
      public List<IESelection<byte>> SerialPortBaudRateSelections {
         get {
            return new List<IESelection<byte>>{
               EGFwk.Factory.NewSelection<byte>(SerialPortBaudRateToString(3), 3),
               EGFwk.Factory.NewSelection<byte>(SerialPortBaudRateToString(4), 4),
            };
         }
      }

      public bool EnableFastTurnaround {
         get { return Group.EnableFastTurnaround.Value; }
         set { Group.EnableFastTurnaround.Value = value; }
      }
   }
}
