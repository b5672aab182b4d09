/*
 * Byte codes for how a display item is formatted, numbered 0 to 30 without gaps, plus a separate
 * error code.
 */
using System;

namespace TELLERA.PMU
{
    [Obsolete("Use FormAMI")]
    public enum ENAMIDisplayFormats : byte
    {
        /// <summary>
        /// The three register formats come first: cumulative, demand and rising demand at 0 to 2.
        /// </summary>
        FORMAT_CUMULATIVE                   = 0,
        FORMAT_DEMAND                       = 1,
        FORMAT_RISING_DEMAND                = 2,
        /// <summary>
        /// Time formats sit at 3 to 7 and the matching date formats at 8 to 12, so each date code
        /// is its time code plus 5.
        /// </summary>
        FORMAT_CURRENT_TIME                 = 3,
        FORMAT_MD_TIME                      = 4,
        FORMAT_LOG_TIME                     = 5,
        FORMAT_BILLING_TIME                 = 6,
        FORMAT_EXT_REG_TIME                 = 7,
        FORMAT_CURRENT_DATE                 = 8,
        FORMAT_MD_DATE                      = 9,
        FORMAT_LOG_DATE                     = 10,
        FORMAT_BILLING_DATE                 = 11,
        FORMAT_EXT_REG_DATE                 = 12,
        FORMAT_HOURS                        = 13,
        FORMAT_IN_SERVICE_HOURS             = 14,
        FORMAT_COUNT                        = 15,
        FORMAT_VOLTS                        = 16,
        FORMAT_CURRENT                      = 17,
        FORMAT_FREQUENCY                    = 18,
        FORMAT_POWERS                       = 19,
        FORMAT_PHASE_ANGLE                  = 20,
        FORMAT_POWER_FACTOR                 = 21,
        FORMAT_BATTERY_VOLTAGE              = 22,
        FORMAT_SYSTEM_TEMPERATURE           = 23,
        FORMAT_SIGNAL_STRENGTH              = 24,
        FORMAT_CHECKSUM                     = 25,
        FORMAT_FW_VERSION                   = 26,
        FORMAT_ASCII                        = 27,
        FORMAT_SEGMENT_TEST                 = 28,
        FORMAT_STATUS                       = 29,
        /// <summary>
        /// At 30, one past FORMAT_STATUS, this value equals the count of formats 0 to 29 that
        /// precede it.
        /// </summary>
        FORMAT_END                          = 30,
        /// <summary>
        /// 255, the highest byte value, lies well outside the 0 to 30 run.
        /// </summary>
        FORMAT_ERROR                        = 255
    }
}
