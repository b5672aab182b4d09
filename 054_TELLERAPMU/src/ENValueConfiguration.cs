/*
 * Codes for the quantity a channel records, with 0x00 meaning off. Secondary quantities and power
 * factor use 0x01 to 0x06, rotation, frequency and angle use 0x07 to 0x09, and primary quantities
 * use 0x0A to 0x0E.
 */
namespace TELLERA.PMU
{
    internal enum ENValueConfiguration
    {
        Off                 = 0x00,
        RMSCurrentSecondary = 0x01,
        RMSVoltsSecondary   = 0x02,
        PowerFactor         = 0x03,
        ActivePowerSecondary= 0x04,
        ReactivePowerSecondary = 0x05,
        ApparentPowerSecondary = 0x06,
        PhaseRotation       = 0x07,
        Frequency           = 0x08,
        PhaseAngle          = 0x09,
        RMSCurrentPrimary   = 0x0A,
        RMSVoltsPrimary     = 0x0B,
        ActivePowerPrimary  = 0x0C,
        ReactivePowerPrimary = 0x0D,
        ApparentPowerPrimary = 0x0E
    }
}
