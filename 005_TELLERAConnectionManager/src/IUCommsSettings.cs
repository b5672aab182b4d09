using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// UI Interface - Default connection settings prior to starting a comms app.
    /// </summary>
    public interface IUCommsSettings : IUForm
    {
        /// <summary>
        /// Gets the comms settings for starting comms app
        /// </summary>
        IECommsSettings	CommsSettings { get; }
    }

    /// <summary>
    /// Represents default comms settings to use when starting a comms app
    /// </summary>
    public interface IECommsSettings
    {
        /// <summary>
        /// Gets/sets the validation password used to start the comms app
        /// </summary>
        string Password { get; set; }
        /// <summary>
        /// Gets/sets whether the comms app should use direct serial messaging
        /// </summary>
        bool UseDSM { get; set; }
        /// <summary>
        /// Gets/sets the connection to use when starting the app
        /// </summary>
        IEConnection Connection { get; set; }
    }
}
