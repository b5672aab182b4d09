using System.Collections;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides an interface for a factory to create concrete comms-related classes 
    /// </summary>
    public interface IECommsFactory
    {
        /// <summary>
        /// Creates a new DLMS comms session.
        /// </summary>
        IEDLMSCommsSession NewDLMSCommsSession(IEConnection pConnection, IEDLMSAssociation pAssociation, string pPassword, string pGlobalKey, string pAuthKey, bool pDedicatedKey = false, bool pIsFrameCounterMethod = false);

        /// <summary>
        /// Creates a new mini meter manager.
        /// </summary>
        IEMiniMeterManager NewMiniMeterManager();

        /// <summary>
        /// Creates new mini meter manager close event arguments.
        /// </summary>
        ECMiniMeterManagerCloseEventArgs NewMiniMeterManagerCloseEventArgs(bool pIsLoggedOff, ArrayList pErrors);

        /// <summary>
        /// Creates new mini meter manager command event arguments.
        /// </summary>
        ECMiniMeterManagerCommandEventArgs NewMiniMeterManagerCommandEventArgs(object pTag, string pCommand, string pResult, string pLog, string pStatus, bool pHasError, ArrayList pErrors);

        /// <summary>
        /// Creates new mini meter manager open event arguments.
        /// </summary>
        ECMiniMeterManagerOpenEventArgs NewMiniMeterManagerOpenEventArgs(bool pIsLoggedOn, string pSerialNumber, string pSchemeID, string pSignOn, ArrayList pErrors);
    }
}
