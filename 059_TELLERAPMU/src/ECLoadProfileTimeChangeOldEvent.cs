/*
 * Empty ECLoadProfileEvent subclass; HandleTimeChangeOld creates it, so its type alone marks that
 * event.
 */
namespace TELLERA.PMU {
  internal class ECLoadProfileTimeChangeOldEvent : ECLoadProfileEvent {
  }
}
