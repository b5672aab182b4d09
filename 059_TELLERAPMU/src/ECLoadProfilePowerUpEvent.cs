/*
 * Empty ECLoadProfileEvent subclass; HandlePowerUp creates it, so its type alone marks that event.
 */
namespace TELLERA.PMU {
  internal class ECLoadProfilePowerUpEvent : ECLoadProfileEvent {
  }
}
