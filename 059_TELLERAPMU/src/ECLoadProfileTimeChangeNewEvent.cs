/*
 * Empty ECLoadProfileEvent subclass; HandleTimeChangeNew creates it, so its type alone marks that
 * event.
 */
namespace TELLERA.PMU {
  internal class ECLoadProfileTimeChangeNewEvent : ECLoadProfileEvent {
  }
}
