using System;
using SelteTra.CommsAppDotNet;

namespace TELLERA.PMU
{
    /// <summary>
    /// This exception is thrown from the constructor of EXMeterManager
    /// </summary>
    public class EXMiniMeterManagerException : ApplicationException
    {
        /// <summary>
        /// Carries only a message, so callers can tell a manager setup failure apart by type
        /// without any inner exception.
        /// </summary>
        public EXMiniMeterManagerException(String pMessage) : base(pMessage) { }
    }

    /// <summary>
    /// This event is thrown from the "Open" method in the EXMeterManager
    /// </summary>
    public class ECMiniMeterManagerOpenEventArgs : CommsAppConnectEventArgs
    {
        private readonly Boolean FIsLoggedOn;
        /// <summary>
        /// These empty defaults are always overwritten by the constructor, so a null argument still
        /// yields null.
        /// </summary>
        private readonly String FSerialNumber = "";
        private readonly String FSchemeID = "";
        private readonly String FSignOn = "";
        
        /// <summary>
        /// The logon flag goes both to the base connect arguments and to IsLoggedOn, so both report
        /// the same value.
        /// </summary>
        public ECMiniMeterManagerOpenEventArgs(Boolean pIsLoggedOn, String pSerialNumber, String pSchemeID, String pSignOn, System.Collections.ArrayList pErrors)
            : base(pIsLoggedOn, pErrors)
        {
            FIsLoggedOn = pIsLoggedOn;
            FSerialNumber = pSerialNumber;
            FSchemeID = pSchemeID;
            FSignOn = pSignOn;
        }

        /// <summary>
        /// Whether the meter is logged on
        /// </summary>
        public Boolean IsLoggedOn
        {
            get { return FIsLoggedOn; }
        }

        /// <summary>
        /// The serial number of the meter just logged on
        /// This is already formatted according to the meter type specification
        /// </summary>
        public String SerialNumber
        {
            get { return FSerialNumber; }
        }

        /// <summary>
        /// The SchemeID of the of the meter just logged on, 
        /// </summary>
        public String SchemeID
        {
            get { return FSchemeID; }
        }

        /// <summary>
        /// The sign-on string
        /// </summary>
        public String SignOn
        {
            get { return FSignOn; }
        }
    }

    /// <summary>
    /// This event is thrown from the "Close" method in the EXMeterManager
    /// </summary>
    public class ECMiniMeterManagerCloseEventArgs : CommsAppConnectEventArgs
    {
        private readonly Boolean FIsLoggedOff;

        /// <summary>
        /// The logoff flag is passed to the base as its connect result, so a successful logoff
        /// reads as true there as well.
        /// </summary>
        public ECMiniMeterManagerCloseEventArgs(Boolean pIsLoggedOff, System.Collections.ArrayList pErrors)
            : base(pIsLoggedOff, pErrors)
        {
            FIsLoggedOff = pIsLoggedOff;
        }


        /// <summary>
        /// Whether the meter is logged off
        /// </summary>
        public Boolean IsLoggedOff
        {
            get { return FIsLoggedOff; }
        }
    }

    /// <summary>
    /// This event is thrown from the "SendCommand" method in the EXMeterManager
    /// </summary>
    public class ECMiniMeterManagerCommandEventArgs : CommsAppEventArgs
    {
        private readonly Boolean FHasError;

        /// <summary>
        /// HasError is supplied separately from the errors list, so it may be false even when the
        /// list holds entries, or true when it is empty.
        /// </summary>
        public ECMiniMeterManagerCommandEventArgs(Object pTag, String pCommand, String pResult, String pLog, String pStatus, 
            Boolean pHasError, System.Collections.ArrayList pErrors)
            : base(pTag, pCommand, pResult, pLog, pStatus, pErrors)
        {
            FHasError = pHasError;
        }

        /// <summary>
        /// Whether the command has failed
        /// </summary>
        public Boolean HasError
        {
            get { return FHasError; }
        }
    }
}
