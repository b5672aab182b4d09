/*
 * Abstract base for IrDA port setting sets. It registers the group's baud-rate item and
 * Checksum708 as data items, converts between the enum and the group's stored byte, and maps each
 * enum value to a display label. Subclasses supply the list of offered selections.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
   internal abstract class ECSetA10XCIrDAPortBase : ECPMUSet<ECGroupA10XCIrDAPort> {
      protected ECSetA10XCIrDAPortBase(ECGroupA10XCIrDAPort pGroup) : base(pGroup) { }

      protected override void InitialiseAssertItems() { }

      protected override void InitialiseDataItems() {
         DataItems.Add(Group.IrDAPortBaudRate);
         DataItems.Add(Group.Checksum708);
      }

      /// <summary>
      /// Any value outside the four listed rates returns an empty string, so an unknown byte read
      /// from the group shows a blank label.
      /// </summary>
      protected string IrDAPortBaudRateToString(ENIrDAPortBaudRate pValue) {
         switch (pValue) {
            case ENIrDAPortBaudRate.Baud2400:
               return ELMeterOptions.Baud2400Selection;
            case ENIrDAPortBaudRate.Baud4800:
               return ELMeterOptions.Baud4800Selection;
            case ENIrDAPortBaudRate.Baud9600:
               return ELMeterOptions.Baud9600Selection;
            case ENIrDAPortBaudRate.Baud19200:
               return ELMeterOptions.Baud19200Selection;
            default:
               return "";
         }
      }

      public ENIrDAPortBaudRate IrDAPortBaudRate {
         // The stored byte is cast straight to the enum, so a byte with no matching member still
         // comes through and is then labelled blank by IrDAPortBaudRateToString.
         get { return (ENIrDAPortBaudRate)Group.IrDAPortBaudRate.Value; }
         set { Group.IrDAPortBaudRate.Value = (byte)value; }
      }

      public abstract List<IESelection<ENIrDAPortBaudRate>> IrDAPortBaudRateSelections { get; }
   }
}
