/*
 * Bundles what a script needs to reach one meter: its type, the schemes for it, the connection,
 * three passwords by level, the chirps mode, serial number, scheme ID, a DSM flag and a security
 * list. Every value is set once through the constructor and exposed read-only; no validation is
 * done, so null or empty strings pass through unchanged.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This structure is used to store relevant information about a meter.
    /// </summary>
    internal struct ESScriptMeter : IEScriptMeter
    {
        private readonly ENMeterType FMeterType;
        /// <summary>
        /// The list is stored and returned by reference, so although the field is readonly, callers
        /// of Schemes can still add or remove entries and every holder of the same list sees the
        /// change.
        /// </summary>
        private readonly List<IESchemeBase> FSchemes;
        private readonly IEConnection FConnection;
        private readonly string FLevel1Password;
        private readonly string FLevel2Password;
        private readonly string FLevel3Password;
        private readonly ENChirpsMode FChirpsMode;
        private readonly string FSerialNumber;
        /// <summary>
        /// The scheme ID is kept as a string, not an int, so callers comparing it with numeric IDs
        /// must convert it.
        /// </summary>
        private readonly string FSchemeID;
        private readonly bool FUseDSM;
        private readonly IEMeterSecurityList FSecurity;

        /// <summary>
        /// A default-constructed instance skips this constructor, leaving every reference field
        /// null and UseDSM false.
        /// </summary>
        public ESScriptMeter(ENMeterType pMeterType, List<IESchemeBase> pSchemes, 
          IEConnection pConnection, string pLevel1Password, string pLevel2Password, string pLevel3Password, 
          ENChirpsMode pChirpsMode, string pSerialNumber, string pSchemeID, bool pUseDSM, IEMeterSecurityList pSecurity )

        {
            FMeterType = pMeterType;
            FSchemes = pSchemes;
            FConnection = pConnection;
            FLevel1Password = pLevel1Password;
            FLevel2Password = pLevel2Password;
            FLevel3Password = pLevel3Password;
            FChirpsMode = pChirpsMode;
            FSerialNumber = pSerialNumber;
            FSchemeID = pSchemeID;
            FUseDSM = pUseDSM;
            FSecurity = pSecurity;

        }   // ESScriptMeter.CTOR()

        public ENMeterType MeterType
        {
            get { return FMeterType; }
        }   // ESScriptMeter.MeterType

        public List<IESchemeBase> Schemes
        {
            get { return FSchemes; }
        }   // ESScriptMeter.Schemes

        public IEConnection Connection
        {
            get { return FConnection; }
        }   // ESScriptMeter.Connection

        public string Level1Password
        {
            get { return FLevel1Password; }
        }   // ESScriptMeter.Level1Password

        public string Level2Password
        {
            get { return FLevel2Password; }
        }   // ESScriptMeter.Level2Password

        public string Level3Password
        {
            get { return FLevel3Password; }
        }   // ESScriptMeter.Level3Password

        public ENChirpsMode ChirpsMode
        {
            get { return FChirpsMode; }
        }   // ESScriptMeter.ChirpsMode

        public string SerialNumber
        {
            get { return FSerialNumber; }
        }   // ESScriptMeter.SerialNumber

        public string SchemeID
        {
            get { return FSchemeID; }
        }   // ESScriptMeter.SchemeID
        
        public bool UseDSM
        {
            get { return FUseDSM; }
        }   // ESScriptMeter.UseDSM

        public IEMeterSecurityList Security
        {
            get { return FSecurity; }
        }   // ESScriptMeter.Security
    }   // ESScriptMeter : IEScriptMeter
}
