/*
 * Declares a scheme manager version constant and the byte-backed quantity codes stored in each
 * event group; LeaveAsProgrammed takes 0xff, outside the run of real quantity codes from 0x00 to
 * 0x0E.
 */
namespace TELLERA.PMU
{
    static class EGSchemeManagerVersion
    {
        public const uint VERSION = 51;
    }

    #region Enumerations

    enum ENQuantityValue : byte
    {
        Off = 0x00,
        RMSCurrentSecondary = 0x01,
        RMSVoltsSecondary = 0x02,
        PowerFactor = 0x03,
        ActivePowerSecondary = 0x04,
        ReactivePowerSecondary = 0x05,
        ApparentPowerSecondary = 0x06,
        PhaseRotation = 0x07,
        Frequency = 0x08,
        PhaseAngleVtoI = 0x09,
        RMSCurrentPrimary = 0x0A,
        RMSVoltsPrimary = 0x0B,
        ActivePowerPrimary = 0x0C,
        ReactivePowerPrimary = 0x0D,
        ApparentPowerPrimary = 0x0E,
        LeaveAsProgrammed = 0xff
    }

    #endregion
}
