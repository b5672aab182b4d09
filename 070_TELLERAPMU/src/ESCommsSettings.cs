using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Plugin read settings
    /// </summary>
    public struct ESCommsSettings : IECommsSettings
    {
        /// <summary>
        /// The struct is immutable once built, but the list and interface references are shared
        /// with the caller, so changes made to them after construction show through these
        /// properties.
        /// </summary>
        private readonly IEConnection FConnection;
        private readonly IEDLMSAssociation FAssociation;
        private readonly String FPassword;
        /// <summary>
        /// Stored as passed; null is accepted here, so callers reading CommsMethods must allow for
        /// it.
        /// </summary>
        private readonly IList<ENCommsMethod> FCommsMethods;
        private readonly String FGlobalKey;
        private readonly String FAuthKey;
        /// <summary>
        /// Defaults to false when the constructor argument is omitted; a default(ESCommsSettings)
        /// also reads false and null for every reference field.
        /// </summary>
        private readonly Boolean FUseDedicatedKey;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pConnection">Connection settings</param>
        /// <param name="pAssociation">DLMS association settings</param>
        /// <param name="pPassword">A DLMS password used for authentication</param>
        /// <param name="pGlobalKey">A DLMS global encrypting key used with LLS</param>
        /// <param name="pAuthKey">A DLMS key used for authentication/used with HLS</param>
        /// <param name="pCommsMethods">May specify that the meter is commissioned using attach/detach and serial number config (or not)</param>
        /// <param name="pUseDedicatedKey"> A DLMS dedicated key use flag, to be used in association request </param>
        public ESCommsSettings(IEConnection pConnection, IEDLMSAssociation pAssociation, String pPassword, String pGlobalKey,
            String pAuthKey, IList<ENCommsMethod> pCommsMethods, Boolean pUseDedicatedKey = false)
        {
            // No argument is checked; any null or empty value is kept and handed on to whoever
            // reads the settings.
            FConnection = pConnection;
            FAssociation = pAssociation;
            FPassword = pPassword;
            FGlobalKey = pGlobalKey;
            FAuthKey = pAuthKey;
            FCommsMethods = pCommsMethods;
            // Kept separate from the keys so the association request can ask for a dedicated key
            // regardless of which keys are filled in.
            FUseDedicatedKey = pUseDedicatedKey;
        }

        /// <summary>
        /// Comms methods available
        /// </summary>
        public IList<ENCommsMethod> CommsMethods
        {
            get { return FCommsMethods; }
        }

        /// <summary>
        /// Association used 
        /// </summary>
        public IEDLMSAssociation Association
        {
            get { return FAssociation; }
        }

        /// <summary>
        /// Connection type used
        /// </summary>
        public IEConnection Connection
        {
            get { return FConnection; }
        }

        /// <summary>
        /// A DLMS password used for authentication
        /// </summary>
        public String Password
        {
            get { return FPassword; }
        }

        /// <summary>
        /// A DLMS global encrypting key, used with LLS
        /// </summary>
        public String GlobalKey
        {
            get { return FGlobalKey; }
        }

        /// <summary>
        /// A DLMS authentication key, used with HLS
        /// </summary>
        public String AuthKey
        {
            get { return FAuthKey; }
        }

        /// <summary>
        /// A DLMS dedicated key use flag, to be used in association request
        /// </summary>
        public Boolean UseDedicatedKey
        {
            get { return FUseDedicatedKey; }
        }
    }
}
