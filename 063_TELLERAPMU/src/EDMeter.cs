/*
 * Describes the Meter table through column name constants and the column definitions handed to the
 * ECDBTable base, and adds meter queries and maintenance around it. GetMeterSelections reads the
 * id, name and type of every row in name order and keeps only types the meter type manager knows.
 * The ECDBTable overrides extend deletion to dependent MeterTreeItem and MeterSecurity rows and
 * return SQL for reference checks against scheme sequences and for name uniqueness.
 * MeterNameExists tests for a name clash, optionally ignoring a tree item's own meter.
 * ImportFromV2 inserts one meter row from older data after making its name unique, then creates a
 * tree item for it through EDMeterTreeItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    /// <summary>
    /// Handles database persistence for Meter, which contains meter
    /// connection information but no meter-specific information.  Concrete
    /// Meter classes could store comms data into their own tables if
    /// desired, in such a case ECMeter (and its subclasses) would replace
    /// the usage of EDMeter.
    /// </summary>
    public class EDMeter : ECDBTable
    {
        // meter connection table
        internal const string TABLE_NAME = "Meter";
        /// <summary>
        /// MeterID links Meter rows to MeterTreeItem, MeterSecurity and SchemeSequence rows in the
        /// SQL below.
        /// </summary>
        internal const string METER_ID = "MeterID";
        internal const string NAME = "Name";
        // info
        internal const string METER_TYPE = "MeterType";
        // connection
        internal const string CONNECTION_ID = "ConnectionID";
        /// <summary>
        /// ConnectionType and ConnectionName copy the connection's type and name into each meter
        /// row alongside ConnectionID.
        /// </summary>
        internal const string CONNECTION_TYPE = "ConnectionType";
        internal const string CONNECTION_NAME = "ConnectionName";
        internal const string USE_DSM = "UseDSM";
        // settings
        internal const string BITS = "Bits";
        internal const string PARITY = "Parity";
        internal const string COM_PORT = "COMPort";
        internal const string BAUD = "Baud";
        internal const string OUTSTATION = "Outstation";
        internal const string TELEPHONE = "Telephone";
        internal const string HOST = "Host";
        internal const string PORT = "Port";
        internal const string MODEM_INIT_STRING = "ModemInitString";
        internal const string TIME_OUT = "TimeOut";
        internal const string LOCAL_ADDRESS = "LocalAddress";
        internal const string LOCAL_PORT = "LocalPort";
        internal const string RESPONSE_TIME_OUT = "ResponseTimeOut";
        
        // cosem specific
        internal const string MAX_INFORMATION_FIELD_TRANSMIT = "MaxInformationFieldTransmit";
        /// <summary>
        /// These four columns, together with LocalAddress, LocalPort and ResponseTimeOut, are the
        /// only ones declared with the last column flag set to true.
        /// </summary>
        internal const string MAX_INFORMATION_FIELD_RECEIVE = "MaxInformationFieldReceive";
        internal const string PHYSICAL_DEVICE_LENGTH = "PhysicalDeviceLength";
        internal const string CLIENT_SYSTEM_TITLE = "ClientSystemTitle";

        // passwords
        internal const string LEVEL1_PASSWORD = "Level1Password";
        internal const string LEVEL2_PASSWORD = "Level2Password";
        internal const string LEVEL3_PASSWORD = "Level3Password";

        // things that really belong in the meter 
        internal const string METER_USE_DSM = "MeterUseDSM";
        /// <summary>
        /// These meter properties are written from the import parameters as they stand, with the
        /// enum values stored as integers.
        /// </summary>
        internal const string IS_DIRECT_CONNECTION = "IsDirectConnection";
        internal const string NUMBER_OF_ELEMENTS = "NumberOfElements";
        internal const string NUMBER_OF_RELAYS = "NumberOfRelays";
        internal const string HAS_LOAD_PROFILE = "HasLoadProfile";
        internal const string LOAD_PROFILE_CAPACITY = "LoadProfileCapacity";

        internal const string COMMS_MODULE_FITTED = "CommsModuleFitted";
        internal const string IO_MODULE_FITTED = "IOModuleFitted";
        internal const string SERIAL_NUMBER = "SerialNumber";
        internal const string SITE_IDENTIFIER = "SiteIdentifier";

        // description
        internal const string DESCRIPTION = "Description";

        // chirps info
        internal const string CHIRPS_MODE = "ChirpsMode";
        internal const string SCHEME_ID = "SchemeID";

        /// <summary>
        /// Declares 40 columns in the same order ImportFromV2 lists them, so a new column must be
        /// added both here and to the names and values in that insert. MeterID is the only column
        /// with the first flag set; varchar lengths limit the values, for example 40 characters for
        /// names, 8 for passwords and ClientSystemTitle, and 2048 for the description.
        /// </summary>
        public EDMeter()
            : base(
            TABLE_NAME, true, 1, ENDBTableState.Created,
            EGFwk.Factory.NewDBColumn(
                    TABLE_NAME, METER_ID, ENDBDataType.Integer, true, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    NAME, ENDBDataType.Varchar, 40, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    METER_TYPE, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    CONNECTION_ID, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    CONNECTION_TYPE, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    CONNECTION_NAME, ENDBDataType.Varchar, 40, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    USE_DSM, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    BITS, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    PARITY, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    COM_PORT, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    BAUD, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    OUTSTATION, ENDBDataType.Varchar, 32, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    TELEPHONE, ENDBDataType.Varchar, 32, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    HOST, ENDBDataType.Varchar, 32, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    PORT, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, 
                    MODEM_INIT_STRING, ENDBDataType.Varchar, 32, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    TIME_OUT, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    LOCAL_ADDRESS, ENDBDataType.Varchar, 32, false, true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    LOCAL_PORT, ENDBDataType.Integer, false, true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    RESPONSE_TIME_OUT, ENDBDataType.Integer, false, true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    MAX_INFORMATION_FIELD_TRANSMIT, ENDBDataType.UInt, false, true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    MAX_INFORMATION_FIELD_RECEIVE, ENDBDataType.UInt, false, true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    PHYSICAL_DEVICE_LENGTH, ENDBDataType.Integer, false, true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    CLIENT_SYSTEM_TITLE, ENDBDataType.Varchar, 8, false, true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    LEVEL1_PASSWORD, ENDBDataType.Varchar, 8, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    LEVEL2_PASSWORD, ENDBDataType.Varchar, 8, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    LEVEL3_PASSWORD, ENDBDataType.Varchar, 8, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    METER_USE_DSM, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    IS_DIRECT_CONNECTION, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    NUMBER_OF_ELEMENTS, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    NUMBER_OF_RELAYS, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    HAS_LOAD_PROFILE, ENDBDataType.Boolean, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    LOAD_PROFILE_CAPACITY, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    COMMS_MODULE_FITTED, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    IO_MODULE_FITTED, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    SERIAL_NUMBER, ENDBDataType.Varchar, 16, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    SITE_IDENTIFIER, ENDBDataType.Varchar, 15, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    DESCRIPTION, ENDBDataType.Varchar, 2048, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    CHIRPS_MODE, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(TABLE_NAME,
                    SCHEME_ID, ENDBDataType.Varchar, 8, false, false))
        {
        }

        /// <summary>
        /// The anonymous type pairs each row with its parsed meter type so the cast is done once
        /// and reused by the filter and the final projection. A missing type reads as 0, a missing
        /// id as -1 and a missing name as an empty string. Rows whose type the manager cannot
        /// resolve (it returns null) are dropped, so the list holds only known meter types, still
        /// sorted by name.
        /// </summary>
        public static List<IEMeterSelection> GetMeterSelections(IEDBConnection pDB)
        {
            return pDB.GetDataSet(
                    "SELECT MeterID,Name,MeterType " +
                    " FROM " + TABLE_NAME +
                    " ORDER BY Name")
                .Select(
                    (res) => new
                    {
                        res,
                        meterType = (ENMeterType)(ushort)res.GetValue<int>(METER_TYPE, 0)
                    })
                .Where(
                    (e) => EGMeterType.Manager.GetMeterType(e.meterType) != null)
                .Select(
                    (e) => EGMeter.Factory.NewMeterSelection(
                        e.res.GetValue<int>(METER_ID, -1),
                        e.res.GetValue<string>(NAME,""),
                        e.meterType))
                .ToList();
        }

        #region ECDBTable overrides

        /// <summary>
        /// The base deletion runs first, then the dependent MeterTreeItem and MeterSecurity rows
        /// for the same meter are removed. A record with no MeterID reads as -1, so the filters
        /// become "MeterID = -1".
        /// </summary>
        protected override void Delete(IEDBConnection pDB, IEDBResult pRecord)
        {
            base.Delete(pDB, pRecord);

            // The id is appended to the filter as a plain integer; both deletes use the same
            // value.
            pDB.Delete(
                "MeterTreeItem",
                "MeterID = " +
                    MainMapping.GetValue<int>(pRecord, METER_ID, -1));

            pDB.Delete(
                "MeterSecurity",
                "MeterID = " +
                    MainMapping.GetValue<int>(pRecord, METER_ID, -1));
        }

        /// <summary>
        /// Builds one distinct reason text per meter list whose scheme sequence uses this meter.
        /// The placeholders of MeterReferencedByMeterList are filled with SQL that closes the
        /// string literal, concatenates m.Name or l.Name and reopens it; with "||" as operator, the
        /// first becomes "' || m.Name || '", so each row's message names the meter and the list.
        /// </summary>
        protected override string GetCheckReferencesSQL(
            IEDBConnection pDB, IEDBResult pRecord)
        {
            if (pDB.TableExists("SchemeSequence"))
            {
                return
                   "SELECT DISTINCT '" +

                   string.Format(
                       ELMeterManager.MeterReferencedByMeterList,
                           "' " + pDB.Manager.ConcatenationOperator + " m." + NAME + " " +
                               pDB.Manager.ConcatenationOperator + " '",
                           "' " + pDB.Manager.ConcatenationOperator + " l.Name " +
                               pDB.Manager.ConcatenationOperator + " '") +

                   "' as reason " +
                   " FROM SchemeSequence s " +
                   " JOIN MeterList l " +
                   "  ON l.MeterListID = s.MeterListID" +
                   " JOIN " + EDMeter.TABLE_NAME + " m " +
                   "  ON m." + METER_ID + " = s." + METER_ID +
                   " WHERE s." + METER_ID + " = " +
                        pDB.ToSQL(MainMapping.GetValue<int>(pRecord, METER_ID, -1));
            }
            else
            {
                // Without a SchemeSequence table no reference query is built and null is returned.
                return null;
            }
        }

        /// <summary>
        /// Counts other meters (different MeterID) with the same name and returns that count with a
        /// message and the field name 'MeterName'. The name inside the message passes through
        /// MakeValueCompatible because it sits inside a quoted literal, while the WHERE clause uses
        /// ToSQL. For example, renaming meter 5 to "A" counts rows named "A" whose id is not 5; a
        /// record without an id reads as -1, so every row named "A" counts.
        /// </summary>
        protected override string GetCheckUniquenessSQL(IEDBConnection pDB, IEDBResult pRecord)
        {
            return
                "SELECT COUNT(*) as Dups," +

                    "'" +

                    string.Format(
                        ELMeterManager.DuplicateMeterNameError,
                        pDB.Manager.MakeValueCompatible(
                            MainMapping.GetValue<string>(pRecord, NAME, ""))) +
                        "'," +

                        "'MeterName' " +

                    " FROM " + TABLE_NAME +
                    " WHERE " + METER_ID + " != " +
                        pDB.ToSQL(MainMapping.GetValue<int>(pRecord, METER_ID, -1)) +
                    "   AND " + NAME + " = " +
                        pDB.ToSQL(MainMapping.GetValue<string>(pRecord, NAME, ""));
        }

        #endregion

        /// <summary>
        /// With no tree item, any row with the name counts as a clash. With an item, rows carrying
        /// the item's own MeterID are ignored, so a meter keeps its current name without clashing
        /// with itself.
        /// </summary>
        public bool MeterNameExists(IEDBConnection pDB, string pName, IEMeterTreeItem pItem)
        {
            if (pItem == null)
            {

                return MainMapping.GetDataWithFilter(
                    pDB,
                    new string[] { NAME },
                    new object[] { pName }).Count > 0;
            }
            else
            {
                return MainMapping.GetDataWithFilter(
                    pDB,
                    new string[] { NAME },
                    new object[] { pName })
                    .Where((pRec) => pRec.GetValue<int>(METER_ID, -1) != pItem.MeterID)
                    .Count() > 0;
            }
        }

        /// <summary>
        /// This is used when retiring from a V2.5 star and ring DB into 
        /// single PMU app V2.6 DB.
        /// </summary>
        /// <param name="pParentID">Parent ID of the new TreeItem that will 
        /// abstract the new Meter, we add to the exist systems (parent)</param>
        public static int ImportFromV2(
            IEDBConnection pDB,
            int pParentID,
            string pName,
            ENMeterType pMeterType,
            IEConnection pConnection,
            string pLevel1Password,
            string pLevel2Password,
            string pLevel3Password,
            bool pMeterUseDSM,
            bool pIsDirectConnection,
            byte pNumberOfElements,
            byte pNumberOfRelays,
            bool pHasLoadProfile,
            ushort pLoadProfileCapacity,
            ENCommsModule pCommsModuleFitted,
            ENIOModule pIOModuleFitted,
            string pSerialNumber,
            string pSiteIdentifier,
            string pDescription,
            ENChirpsMode pChirpsMode,
            string pSchemeID)
        {
            // The name check below uses the unescaped name; quotes are doubled only after a free
            // name is found.
            string pUniqueName = pName;

            // make sure name is unique
            if (EGMeter.Manager.MeterNameExists(pDB, pUniqueName, null))
            {
                // Suffixes start at 1 and rise until the formatted name is unused: if "Feeder" and
                // its version 1 name both exist, the loop settles on version 2.
                int vCount = 1;
                pUniqueName = string.Format(ELMeterManager.VersionedMeterName,
                    pName, vCount.ToString());

                while (EGMeter.Manager.MeterNameExists(pDB, pUniqueName, null))
                {
                    vCount++;
                    pUniqueName = string.Format(ELMeterManager.VersionedMeterName,
                        pName, vCount.ToString());
                }
            }

            // escape single quotes in the name
            pUniqueName = pUniqueName.Replace("'", "''");

            // Get new meter ID
            int vNewId = pDB.GetNextID(TABLE_NAME, METER_ID);

            // set up with some defaults
            int vCOMPort = 0;
            // Each setting keeps these defaults unless the connection implements the matching
            // interface below.
            int vBits = 0;
            ENParity vParity = ENParity.None;
            ENBaudRate vBaud = ENBaudRate.Baud300;
            string vOutstation = "";
            string vTelephone = "";
            string vHost = "";
            int vPort = 0;
            string vModemInitString = "";

            // set up the comms specific data

            if (pConnection is IECOMPortConnection)
            {
                // The checks are independent ifs, so a connection implementing several interfaces
                // fills all the matching settings.
                vCOMPort = (pConnection as IECOMPortConnection).COMPort;
            }

            if (pConnection is IESerialConnection)
            {
                vBits = (pConnection as IESerialConnection).Bits;
                vParity = (pConnection as IESerialConnection).Parity;
                vBaud = (pConnection as IESerialConnection).Baud;
            }

            if (pConnection is IEMultiDropConnection)
            {
                vOutstation = (pConnection as IEMultiDropConnection).Outstation;
            }

            if (pConnection is IEModemConnection)
            {
                vTelephone = (pConnection as IEModemConnection).Telephone;
                vModemInitString = (pConnection as IEModemConnection).InitString;
            }

            if (pConnection is IETCPIPConnection)
            {
                vHost = (pConnection as IETCPIPConnection).Host;
                vPort = (pConnection as IETCPIPConnection).Port;
            }


            // Names and values are matched by position, so both arrays must stay in the same
            // order. Meter type goes through ushort to int, the same conversion GetMeterSelections
            // reverses when reading; enums are stored as integers, and timeouts, local address and
            // port and the four COSEM columns get the fixed values shown. Passwords pass through
            // EGFwk.EncryptOrDecrypt before storage.
            pDB.Insert(
                TABLE_NAME,
                new string[] {
                    METER_ID,
                    EDMeter.NAME,
                    EDMeter.METER_TYPE,
                    EDMeter.CONNECTION_ID,
                    EDMeter.CONNECTION_TYPE,
                    EDMeter.CONNECTION_NAME,
                    EDMeter.USE_DSM,
                    EDMeter.BITS,
                    EDMeter.PARITY,
                    EDMeter.COM_PORT,
                    EDMeter.BAUD,
                    EDMeter.OUTSTATION,
                    EDMeter.TELEPHONE,
                    EDMeter.HOST,
                    EDMeter.PORT,
                    EDMeter.MODEM_INIT_STRING,
                    EDMeter.TIME_OUT,
                    EDMeter.LOCAL_ADDRESS,
                    EDMeter.LOCAL_PORT,
                    EDMeter.RESPONSE_TIME_OUT,
                    EDMeter.MAX_INFORMATION_FIELD_TRANSMIT,
                    EDMeter.MAX_INFORMATION_FIELD_RECEIVE,
                    EDMeter.PHYSICAL_DEVICE_LENGTH,
                    EDMeter.CLIENT_SYSTEM_TITLE,
                    EDMeter.LEVEL1_PASSWORD,
                    EDMeter.LEVEL2_PASSWORD,
                    EDMeter.LEVEL3_PASSWORD,
                    EDMeter.METER_USE_DSM,
                    EDMeter.IS_DIRECT_CONNECTION,
                    EDMeter.NUMBER_OF_ELEMENTS,
                    EDMeter.NUMBER_OF_RELAYS,
                    EDMeter.HAS_LOAD_PROFILE,
                    EDMeter.LOAD_PROFILE_CAPACITY,
                    EDMeter.COMMS_MODULE_FITTED,
                    EDMeter.IO_MODULE_FITTED,
                    EDMeter.SERIAL_NUMBER,
                    EDMeter.SITE_IDENTIFIER,
                    EDMeter.DESCRIPTION,
                    EDMeter.CHIRPS_MODE,
                    EDMeter.SCHEME_ID },
                new object[] {
                    vNewId,
                    pUniqueName,
                    (int)(ushort)pMeterType,
                    pConnection.ID,
                    (int)pConnection.ConnectionType,
                    pConnection.Name,
                    pConnection.UseDSM,
                    vBits,
                    (int)vParity,
                    vCOMPort,
                    (int)vBaud,
                    vOutstation,
                    vTelephone,
                    vHost,
                    vPort,
                    vModemInitString,
                    300, // DefaultTimeOut 
                    "127.0.0.1", // DefaultLocalAddress
                    0, //DefaultLocalPort
                    10, //DefaultResponseTimeOut
                    128u,
                    128u,
                    2,
                    "ELSSS1.0",
                    EGFwk.EncryptOrDecrypt(pLevel1Password), // passwords now held in PMU App in encrypted form
                    EGFwk.EncryptOrDecrypt(pLevel2Password),
                    EGFwk.EncryptOrDecrypt(pLevel3Password),
                    pMeterUseDSM,
                    pIsDirectConnection,
                    pNumberOfElements,
                    pNumberOfRelays,
                    pHasLoadProfile,
                    pLoadProfileCapacity,
                    (int)pCommsModuleFitted,
                    (int)pIOModuleFitted,
                    pSerialNumber,
                    pSiteIdentifier,
                    pDescription,
                    (int)pChirpsMode,
                    pSchemeID },
                true, "CURRENT");

            
            // Only after the row exists is the tree item added under pParentID, using the new id
            // and the stored name.
            EDMeterTreeItem.ImportV2Meter(pDB, pParentID, vNewId, pUniqueName);

            // The caller gets the generated MeterID of the imported meter.
            return vNewId;
        }
    }
}
