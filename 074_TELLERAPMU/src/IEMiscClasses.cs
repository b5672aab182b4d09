using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    #region IEScriptMeter Interface
    // base class / interface for a Meter Type
    public interface IEScriptMeter
    {
        /// <summary>
        /// Read-only here. The connection and passwords are supplied once, through NewScriptMeter.
        /// </summary>
        IEConnection Connection { get; }
        String Level1Password { get; }     // password strings for V1 and V2 Level communications
        String Level2Password { get; }     // password strings for V1 and V2 Level communications
        String Level3Password { get; }     // password strings for V1 and V2 Level communications
        ENMeterType MeterType { get; }
        List<IESchemeBase> Schemes { get; }
    } // End of IEScriptMeter Interface
    #endregion IEScriptMeter Interface

    #region IESerialConnection
    /// <summary>
    /// Adds line settings on top of a multi-drop connection. BaudMPLCode has no setter.
    /// </summary>
    public interface IESerialConnection : IEMultiDropConnection
    {
        int Bits { get; set; }
        ENParity Parity { get; set; }
        ENBaudRate Baud { get; set; }
        String BaudMPLCode { get; }
    }  // End of IESerialConnection Interface
    #endregion IESerialConnection
}
