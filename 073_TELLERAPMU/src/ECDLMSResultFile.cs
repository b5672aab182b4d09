/*
 * Parses one result element of an XML document into a list of COSEM data reads and an audit trail,
 * then can turn them into a saved reading. The constructor does all of the parsing: ExtractResult
 * reads the header attributes and, only for layout 1.0, hands each child element to
 * ProcessRequest, ProcessSNRequest or ProcessProcedureRead. Those build result entries through
 * BuildRequest, BuildSNRequest or BuildProcedureRead and record audit transactions, reporting each
 * one through the message callback as they go. CreateScheme later hands this object, with its
 * meter type, audit trail and achievement code, to the scheme manager to create and save a reading
 * under a parent tree item.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECDLMSResultFile : ECBase, IEDLMSResultFile
    {
        /// <summary>
        /// Creation time of the result, parsed from the root's Created attribute, or
        /// EGScheme.DefaultTimestamp when that text cannot be parsed; it also forms the tail of
        /// SchemeName.
        /// </summary>
        private DateTime FCreated;
        /// <summary>
        /// Layout version read from the root; only the pair 1.0 causes the child elements to be
        /// parsed, other versions keep just the header values.
        /// </summary>
        private ushort FMajorVersion;
        private ushort FMinorVersion;
        /// <summary>
        /// Stays null when no Meter element is present or when the meter type manager returns
        /// something that is not a DLMS meter type; CreateScheme treats null as an undefined
        /// family.
        /// </summary>
        private IEDLMSMeterType FMeterType;
        /// <summary>
        /// Called once with the result name near the start of ExtractResult, before the rest of the
        /// header is read.
        /// </summary>
        private readonly EHSendScanMessage FResultFound;
        /// <summary>
        /// Receives progress lines: five-space indent for reading-level messages in CreateScheme,
        /// fifteen-space indent for each transaction or error line.
        /// </summary>
        private readonly EHSendScanMessage FSendMessage;
        /// <summary>
        /// Holds the parsed reads in file order; GetResult returns the first match, so when the
        /// file reads the same item twice the earlier entry wins.
        /// </summary>
        private readonly IECOSEMDataReadList FResults = EGScheme.Factory.NewCOSEMDataReadList();
        private readonly IEAuditTrail FAuditTrail;
        private readonly IEDBConnection FDB;

        private string FName = "";
        private const string ORIGINATOR = "";
        /// <summary>
        /// Defaults to "0000:0000" so a file without a ResultCode element counts as not failed in
        /// HasFailedResult.
        /// </summary>
        private string FAchievement = "0000:0000";
        /// <summary>
        /// Built from hex byte pairs in the Meter element; left empty when there is no Meter
        /// element, which makes SchemeName fall back to a failed or unknown device name.
        /// </summary>
        private string FSerialNumber = "";
        private string FScriptVersion = "";

        /// <summary>
        /// The callbacks and database are stored before ExtractResult runs, because parsing calls
        /// FResultFound and FSendMessage and creates audit objects on FDB; a malformed node that
        /// makes a required attribute lookup or number parse throw will surface from this
        /// constructor.
        /// </summary>
        public ECDLMSResultFile( IEDBConnection pDB, XmlNode pResultNode, EHSendScanMessage pResultFoundCallback, EHSendScanMessage pSendMessageCallback ) : base()
        {
            FAuditTrail = EGScheme.Factory.NewAuditTrail( pDB );
            FDB = pDB;
            FResultFound = pResultFoundCallback;
            FSendMessage = pSendMessageCallback;
            ExtractResult( pResultNode );
        }

        /// <summary>
        /// Builds a read entry for a procedure call, passing the name and number in the same
        /// argument positions BuildRequest uses for OBIS code and attribute, with class and
        /// reference zero. The value is converted from the first child of the node only when the
        /// node is named Result and has children; otherwise the entry carries a null value. The
        /// error is always None here.
        /// </summary>
        private IECOSEMDataRead BuildProcedureRead( string pName, SByte pNumber, XmlNode pResultNode )
        {
            IEDLMSModelItem lResult = null;
            if ( pResultNode.Name == "Result" && pResultNode.ChildNodes.Count > 0 )
            {
                lResult = EGScheme.ToDLMSModel( pResultNode.ChildNodes[0] );
            }
            return EGScheme.Factory.NewCOSEMDataRead( pName, pNumber, 0, 0, lResult, null, ENCOSEMReadError.None, "" );
        }

        /// <summary>
        /// Turns a logical-name GET response into a read entry. It looks under each
        /// GetResponseNormal for Result nodes: a first child named DataAccessError sets the error
        /// and copies that child's Value attribute as the error text, anything else is converted
        /// into the value. When several Result nodes appear, the last one decides; when none
        /// appear, the entry has a null value and no error.
        /// </summary>
        private IECOSEMDataRead BuildRequest( UInt16 pClassID, string pOBISCode, SByte pAttribute, XmlNode pResponseNode, Byte pAccessSelector, IEDLMSModelItem pSelAccessParams )
        {
            IEDLMSModelItem lResult = null;
            ENCOSEMReadError lError = ENCOSEMReadError.None;
            string lErrorString = "";
            IECOSEMSelectiveAccess lSelAccess;

            foreach ( XmlNode lChildNode in pResponseNode.ChildNodes )
            {
                if ( lChildNode.Name == "GetResponseNormal" )
                {
                    foreach ( XmlNode lResultNode in lChildNode.ChildNodes )
                    {
                        if ( lResultNode.Name == "Result" )
                        {
                            // A Result with no children goes to the else branch, where indexing
                            // its first child yields null before conversion.
                            if ( lResultNode.ChildNodes.Count > 0 && lResultNode.ChildNodes[0].Name == "DataAccessError" )
                            {
                                lError = ENCOSEMReadError.DataAccessError;
                                lErrorString = lResultNode.ChildNodes[0].Attributes["Value"].Value;
                            }
                            else
                            {
                                lResult = EGScheme.ToDLMSModel( lResultNode.ChildNodes[0] );
                            }
                        }
                    }
                }
            }
            // A selective access object is only attached when parameters were parsed; a selector
            // parsed without parameters is dropped.
            lSelAccess = null;
            if ( pSelAccessParams != null )
                lSelAccess = EGScheme.Factory.NewCOSEMSelectiveAccess( pAccessSelector, pSelAccessParams );
            return EGScheme.Factory.NewCOSEMDataRead( pOBISCode, pAttribute, pClassID, 0, lResult, lSelAccess, lError, lErrorString );
        }

        /// <summary>
        /// Short-name counterpart of BuildRequest: Result nodes sit directly under the response
        /// node rather than under GetResponseNormal, and the entry is keyed by the short-name
        /// reference with an empty OBIS code, attribute zero and class zero.
        /// </summary>
        private IECOSEMDataRead BuildSNRequest( ushort pSNReference, XmlNode pResponseNode, Byte pAccessSelector, IEDLMSModelItem pSelAccessParams )
        {
            IEDLMSModelItem lResult = null;
            ENCOSEMReadError lError = ENCOSEMReadError.None;
            string lErrorString = "";
            IECOSEMSelectiveAccess lSelAccess;

            foreach ( XmlNode lChildNode in pResponseNode.ChildNodes )
            {
                if ( lChildNode.Name == "Result" )
                {
                    if ( lChildNode.ChildNodes.Count > 0 && lChildNode.ChildNodes[0].Name == "DataAccessError" )
                    {
                        lError = ENCOSEMReadError.DataAccessError;
                        lErrorString = lChildNode.ChildNodes[0].Attributes["Value"].Value;
                    }
                    else
                    {
                        lResult = EGScheme.ToDLMSModel( lChildNode.ChildNodes[0] );
                    }
                }
            }
            lSelAccess = null;
            if ( pSelAccessParams != null )
                lSelAccess = EGScheme.Factory.NewCOSEMSelectiveAccess( pAccessSelector, pSelAccessParams );
            return EGScheme.Factory.NewCOSEMDataRead( "", 0, 0, pSNReference, lResult, lSelAccess, lError, lErrorString );
        }

        /// <summary>
        /// Reads the root result element into fields and audit trail. Name, Created,
        /// LayoutMajorVersion and LayoutMinorVersion are required and a missing one throws;
        /// UserName and MachineName are optional. The child loop only runs for layout 1.0, and
        /// import identification is set at the end for every version.
        /// </summary>
        private void ExtractResult( XmlNode pResultNode )
        {
            FName = pResultNode.Attributes["Name"].Value;
            FAuditTrail.EventName = FName;
            FResultFound( FName );
            // Created is expected as fourteen digits laid out YYYYMMDDhhmmss; a shorter string
            // makes a Substring call throw, and an out-of-range part such as month 13 makes the
            // DateTime constructor throw, and either case falls back to the default timestamp.
            string lCreated = pResultNode.Attributes["Created"].Value;
            try
            {
                int lYear = Int32.Parse( lCreated.Substring( 0, 4 ) );          // YYYY
                int lMonth = Int32.Parse( lCreated.Substring( 4, 2 ) );         // MM
                int lDay = Int32.Parse( lCreated.Substring( 6, 2 ) );           // DD
                int lHour = Int32.Parse( lCreated.Substring( 8, 2 ) );          // hh
                int lMinute = Int32.Parse( lCreated.Substring( 10, 2 ) );       // mm
                int lSecond = Int32.Parse( lCreated.Substring( 12, 2 ) );       // ss
                FCreated = new DateTime( lYear, lMonth, lDay, lHour, lMinute, lSecond );
            }
            catch
            {
                FCreated = EGScheme.DefaultTimestamp;
            }
            // assign attributes that apply to both layout versions
            FAuditTrail.EventCreated = FCreated;
            // UInt16.Parse throws on a missing or non-numeric version, which aborts construction
            // rather than falling back like the timestamp does.
            FMajorVersion = UInt16.Parse( pResultNode.Attributes["LayoutMajorVersion"].Value );
            FMinorVersion = UInt16.Parse( pResultNode.Attributes["LayoutMinorVersion"].Value );
            if ( pResultNode.Attributes["UserName"] != null )
                FAuditTrail.EventUserName = pResultNode.Attributes["UserName"].Value;
            if ( pResultNode.Attributes["MachineName"] != null )
                FAuditTrail.EventMachineName = pResultNode.Attributes["MachineName"].Value;

            // Child element names are matched exactly and case-sensitively; unknown elements are
            // ignored, and elements are handled in document order, so audit transactions are added
            // in the order the file lists them.
            if ( FMajorVersion == 1 && FMinorVersion == 0 )
            {
                foreach ( XmlNode lChildNode in pResultNode.ChildNodes )
                {
                    switch ( lChildNode.Name )
                    {
                        case "Meter" :
                        {
                            // The numeric Type attribute is cast directly to ENMeterType without
                            // range checking, then looked up; FMeterType keeps its previous value
                            // when the lookup does not yield a DLMS meter type.
                            FAuditTrail.MeterType = (ENMeterType)UInt16.Parse( lChildNode.Attributes["Type"].Value );
                            IEDLMSMeterType lMeterType = EGMeterType.Manager.GetMeterType( FAuditTrail.MeterType ) as IEDLMSMeterType;
                            if ( lMeterType != null )
                                FMeterType = lMeterType;
                            FSerialNumber = "";
                            string lSerialNumber = lChildNode.Attributes["SerialNumber"].Value;
                            // The serial number is hex text, two digits per character, stopping at
                            // the first zero byte; for example "41424300" decodes to "ABC". An
                            // odd-length string makes the last Substring throw.
                            for ( int lIndex = 0; lIndex < lSerialNumber.Length; lIndex += 2 )
                            {
                                Byte lByte = Byte.Parse( lSerialNumber.Substring( lIndex, 2 ), NumberStyles.HexNumber );
                                if ( lByte == 0 )
                                    break;      // stop at null byte
                                FSerialNumber += (char)lByte;
                            }
                            FAuditTrail.SerialNumber = FSerialNumber;
                            break;
                        }
                        case "ResultCode" :
                        {
                            // The achievement code is kept as text; any value other than exactly
                            // "0000:0000" makes HasFailedResult true.
                            FAchievement = lChildNode.Attributes["Value"].Value;
                            FAuditTrail.AchievementCode = FAchievement;
                            break;
                        }
                        case "ScriptSource" :
                        {
                            FAuditTrail.ScriptApplicationName = lChildNode.Attributes["Application"].Value;
                            FScriptVersion = lChildNode.Attributes["Version"].Value;
                            FAuditTrail.ScriptApplicationVersion = FScriptVersion;
                            if ( lChildNode.Attributes["Component"] != null )
                                FAuditTrail.ScriptApplicationComponent = lChildNode.Attributes["Component"].Value;
                            // The script's Created attribute is optional and uses the same
                            // fourteen-digit layout as the root, with the same fallback on bad
                            // text.
                            if ( lChildNode.Attributes["Created"] != null )
                            {
                                string lScriptCreated = lChildNode.Attributes["Created"].Value;
                                try
                                {
                                    int lYear = Int32.Parse( lScriptCreated.Substring( 0, 4 ) );          // YYYY
                                    int lMonth = Int32.Parse( lScriptCreated.Substring( 4, 2 ) );         // MM
                                    int lDay = Int32.Parse( lScriptCreated.Substring( 6, 2 ) );           // DD
                                    int lHour = Int32.Parse( lScriptCreated.Substring( 8, 2 ) );          // hh
                                    int lMinute = Int32.Parse( lScriptCreated.Substring( 10, 2 ) );       // mm
                                    int lSecond = Int32.Parse( lScriptCreated.Substring( 12, 2 ) );       // ss
                                    FAuditTrail.ScriptCreated = new DateTime( lYear, lMonth, lDay, lHour, lMinute, lSecond );
                                }
                                catch
                                {
                                    FAuditTrail.ScriptCreated = EGScheme.DefaultTimestamp;
                                }
                            }
                            if ( lChildNode.Attributes["UserName"] != null )
                                FAuditTrail.ScriptUserName = lChildNode.Attributes["UserName"].Value;
                            if ( lChildNode.Attributes["MachineName"] != null )
                                FAuditTrail.ScriptMachineName = lChildNode.Attributes["MachineName"].Value;
                            break;
                        }
                        // Request and RequestSN add result entries and transactions, while Log and
                        // LogSN pass true for log-only so they add transactions without result
                        // entries.
                        case "Request" :
                        {
                            ProcessRequest( lChildNode, false );
                            break;
                        }
                        case "RequestSN" :
                        {
                            ProcessSNRequest( lChildNode, false );
                            break;
                        }
                        case "Log" :
                        {
                            ProcessRequest( lChildNode, true );
                            break;
                        }
                        case "LogSN" :
                        {
                            ProcessSNRequest( lChildNode, true );
                            break;
                        }
                        case "Schemes" :
                        {
                            foreach ( XmlNode lSchemeNode in lChildNode.ChildNodes )
                            {
                                if ( lSchemeNode.Name == "Scheme" )
                                {
                                    // Each Scheme child becomes an audit trail scheme; Name and
                                    // Version are required and parsed as decimal, ID and Type are
                                    // optional, and Type is cast to ENSchemeType without checking.
                                    IEAuditTrailScheme lScheme = EGScheme.Factory.NewAuditTrailScheme( FDB );
                                    lScheme.SchemeName = lSchemeNode.Attributes["Name"].Value;
                                    lScheme.SchemeVersion = Int32.Parse( lSchemeNode.Attributes["Version"].Value );
                                    if ( lSchemeNode.Attributes["ID"] != null )
                                        lScheme.SchemeID = Int32.Parse( lSchemeNode.Attributes["ID"].Value );
                                    if ( lSchemeNode.Attributes["Type"] != null )
                                        lScheme.SchemeType = (ENSchemeType)Int32.Parse( lSchemeNode.Attributes["Type"].Value );
                                    FAuditTrail.AddScheme( lScheme );
                                }
                            }
                            break;
                        }
                        case "ProcedureRead" :
                        {
                            ProcessProcedureRead( lChildNode );
                            break;
                        }
                    }
                }
            }
            // sort out how the app gets identified
            FAuditTrail.ImportApplicationName = Application.ProductName;
            // Identifies the importing application and machine from the running process, not from
            // the file.
            FAuditTrail.ImportApplicationVersion = Application.ProductVersion;
            FAuditTrail.ImportMachineName = Environment.MachineName;
        }

        /// <summary>
        /// Records a procedure call and its result. The transaction's failure flag is true only
        /// when Failed is exactly "True". When Procedure or Result is missing, the transaction is
        /// built but neither it nor a result entry is added.
        /// </summary>
        private void ProcessProcedureRead( XmlNode pProcReadNode )
        {
            XmlNode lProcedure = null;
            XmlNode lResult = null;

            IEAuditTrailTransaction lTransaction = EGScheme.Factory.NewAuditTrailTransaction( FDB );
            if ( pProcReadNode.Attributes["Failed"] != null )
                lTransaction.HasFailed = pProcReadNode.Attributes["Failed"].Value == "True";
            if ( pProcReadNode.Attributes["Reason"] != null )
                lTransaction.FailureReason = pProcReadNode.Attributes["Reason"].Value;
            try
            {
                // TimeStamp adds milliseconds after the fourteen date-time digits, so it needs
                // seventeen characters; a missing attribute or short or invalid text falls back to
                // the transaction class's default timestamp.
                string lTimestamp = pProcReadNode.Attributes["TimeStamp"].Value;
                lTransaction.Timestamp = new DateTime( Int32.Parse( lTimestamp.Substring( 0, 4 ) ), Int32.Parse( lTimestamp.Substring( 4, 2 ) ), Int32.Parse( lTimestamp.Substring( 6, 2 ) ),
                                                       Int32.Parse( lTimestamp.Substring( 8, 2 ) ), Int32.Parse( lTimestamp.Substring( 10, 2 ) ), Int32.Parse( lTimestamp.Substring( 12, 2 ) ),
                                                       Int32.Parse( lTimestamp.Substring( 14, 3 ) ) );
            }
            catch
            {
                lTransaction.Timestamp = ECAuditTrailTransaction.GetDefaultTimestamp();
            }

            // If Procedure or Result appears more than once, the last occurrence is used.
            foreach ( XmlNode lChildNode in pProcReadNode.ChildNodes )
            {
                if ( lChildNode.Name == "Procedure" )
                {
                    lProcedure = lChildNode;
                }
                else if ( lChildNode.Name == "Result" )
                {
                    lResult = lChildNode;
                }
            }
            if ( lProcedure != null && lResult != null )
            {
                string lName = "";
                SByte lNumber = 0;
                if ( lProcedure.Attributes["Name"] != null )
                {
                    lName = lProcedure.Attributes["Name"].Value;
                }
                if ( lProcedure.Attributes["Number"] != null )
                {
                    // Number is parsed as a hex signed byte, so "7F" gives 127 and "80" gives
                    // -128.
                    lNumber = SByte.Parse( lProcedure.Attributes["Number"].Value, NumberStyles.HexNumber );
                }
                FResults.Add( BuildProcedureRead( lName, lNumber, lResult ) );
                lTransaction.TransactionType = ENAuditTrailTransactionType.Procedure;
                lTransaction.Description = string.Format( ELSchemeManager.AuditExecuteProcedure, lName, lNumber );
                // The description is formatted from a resource string with the name and number,
                // then echoed with the fifteen-space indent used for transaction lines.
                FSendMessage( "               " + lTransaction.Description );
                FAuditTrail.AddTransaction( lTransaction );
            }
        }

        /// <summary>
        /// Handles a logical-name request element. SetRequest and ActionRequest children each add
        /// the shared transaction immediately as a write or an action; a GetRequest paired with a
        /// GetResponse or CosemError adds it as a read, and adds a result entry only when not
        /// log-only and the response is not a CosemError.
        /// </summary>
        private void ProcessRequest( XmlNode pRequestNode, Boolean pLogOnly )
        {
            XmlNode lRequest = null;
            XmlNode lResponse = null;

            IEAuditTrailTransaction lTransaction = EGScheme.Factory.NewAuditTrailTransaction( FDB );
            if ( pRequestNode.Attributes["Failed"] != null )
                lTransaction.HasFailed = pRequestNode.Attributes["Failed"].Value == "True";
            if ( pRequestNode.Attributes["Reason"] != null )
                lTransaction.FailureReason = pRequestNode.Attributes["Reason"].Value;
            try
            {
                // Same seventeen-character timestamp layout as in ProcessProcedureRead, with the
                // same fallback.
                string lTimestamp = pRequestNode.Attributes["TimeStamp"].Value;
                lTransaction.Timestamp = new DateTime( Int32.Parse( lTimestamp.Substring( 0, 4 ) ), Int32.Parse( lTimestamp.Substring( 4, 2 ) ), Int32.Parse( lTimestamp.Substring( 6, 2 ) ),
                                                       Int32.Parse( lTimestamp.Substring( 8, 2 ) ), Int32.Parse( lTimestamp.Substring( 10, 2 ) ), Int32.Parse( lTimestamp.Substring( 12, 2 ) ),
                                                       Int32.Parse( lTimestamp.Substring( 14, 3 ) ) );
            }
            catch
            {
                lTransaction.Timestamp = ECAuditTrailTransaction.GetDefaultTimestamp();
            }
            // Children are scanned once; the last GetRequest and the last GetResponse or
            // CosemError are remembered, while Set and Action children are handled as they are
            // met.
            foreach ( XmlNode lChildNode in pRequestNode.ChildNodes )
            {
                if ( lChildNode.Name == "GetRequest" )
                {
                    lRequest = lChildNode;
                }
                else if ( lChildNode.Name == "GetResponse" || lChildNode.Name == "CosemError" )
                {
                    lResponse = lChildNode;
                }
                else if ( lChildNode.Name == "SetRequest" )
                {
                    // Defaults stay at zero or empty when the descriptor lacks a field, so the
                    // write is still recorded with those defaults.
                    UInt16 lClassID = 0;
                    string lObisCode = "";
                    SByte lAttribute = 0;
                    foreach ( XmlNode lSRN in lChildNode.ChildNodes )
                    {
                        if ( lSRN.Name == "SetRequestNormal" )
                        {
                            foreach ( XmlNode lGRN in lSRN.ChildNodes )
                            {
                                if ( lGRN.Name == "AttributeDescriptor" )
                                {
                                    foreach ( XmlNode lAD in lGRN.ChildNodes )
                                    {
                                        switch ( lAD.Name )
                                        {
                                            case "ClassId" :
                                            {
                                                // Class, instance and attribute values come from the
                                                // Value attribute; class and attribute are hex, so
                                                // ClassId "0003" gives 3 and AttributeId "02" gives
                                                // 2, while InstanceId is kept as text.
                                                lClassID = UInt16.Parse( lAD.Attributes["Value"].Value, NumberStyles.HexNumber );
                                                break;
                                            }
                                            case "InstanceId" :
                                            {
                                                lObisCode = lAD.Attributes["Value"].Value;
                                                break;
                                            }
                                            case "AttributeId" :
                                            {
                                                lAttribute = SByte.Parse( lAD.Attributes["Value"].Value, NumberStyles.HexNumber );
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    lTransaction.TransactionType = ENAuditTrailTransactionType.Write;
                    lTransaction.Description = string.Format( ELSchemeManager.AuditWriteLNTransaction, lAttribute, lObisCode, lClassID );
                    FSendMessage( "               " + lTransaction.Description );
                    FAuditTrail.AddTransaction( lTransaction );
                }
                else if ( lChildNode.Name == "ActionRequest" )
                {
                    // Same walk as the SetRequest branch, but through ActionRequestNormal and
                    // MethodDescriptor, with a method id in place of the attribute id.
                    UInt16 lClassID = 0;
                    string lObisCode = "";
                    SByte lMethod = 0;
                    foreach ( XmlNode lARN in lChildNode.ChildNodes )
                    {
                        if ( lARN.Name == "ActionRequestNormal" )
                        {
                            foreach ( XmlNode lMRN in lARN.ChildNodes )
                            {
                                if ( lMRN.Name == "MethodDescriptor" )
                                {
                                    foreach ( XmlNode lMD in lMRN.ChildNodes )
                                    {
                                        switch ( lMD.Name )
                                        {
                                            case "ClassId" :
                                            {
                                                lClassID = UInt16.Parse( lMD.Attributes["Value"].Value, NumberStyles.HexNumber );
                                                break;
                                            }
                                            case "InstanceId" :
                                            {
                                                lObisCode = lMD.Attributes["Value"].Value;
                                                break;
                                            }
                                            case "MethodId" :
                                            {
                                                lMethod = SByte.Parse( lMD.Attributes["Value"].Value, NumberStyles.HexNumber );
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    lTransaction.TransactionType = ENAuditTrailTransactionType.Action;
                    lTransaction.Description = string.Format( ELSchemeManager.AuditActionLNTransaction, lMethod, lObisCode, lClassID );
                    FSendMessage( "               " + lTransaction.Description );
                    FAuditTrail.AddTransaction( lTransaction );
                }
            }
            // A GET is only recorded when both request and response were seen; a request without a
            // response leaves no read transaction and no result entry.
            if ( lRequest != null && lResponse != null )
            {
                UInt16 lClassID = 0;
                string lObisCode = "";
                SByte lAttribute = 0;
                Byte lAccessSelector = 0;
                IEDLMSModelItem lSelAccessParams = null;
                foreach ( XmlNode lGRN in lRequest.ChildNodes )
                {
                    if ( lGRN.Name == "GetRequestNormal" )
                    {
                        foreach ( XmlNode lAD in lGRN.ChildNodes )
                        {
                            if ( lAD.Name == "AttributeDescriptor" )
                            {
                                foreach ( XmlNode lADN in lAD.ChildNodes )
                                {
                                    switch ( lADN.Name )
                                    {
                                        case "ClassId" :
                                        {
                                            lClassID = UInt16.Parse( lADN.Attributes["Value"].Value, NumberStyles.HexNumber );
                                            break;
                                        }
                                        case "InstanceId" :
                                        {
                                            lObisCode = lADN.Attributes["Value"].Value;
                                            break;
                                        }
                                        case "AttributeId" :
                                        {
                                            lAttribute = SByte.Parse( lADN.Attributes["Value"].Value, NumberStyles.HexNumber );
                                            break;
                                        }
                                    }
                                }
                            }
                            else if ( lAD.Name == "AccessSelection" )
                            {
                                foreach ( XmlNode lASN in lAD.ChildNodes )
                                {
                                    if ( lASN.Name == "AccessSelector" )
                                    {
                                        lAccessSelector = Byte.Parse( lASN.Attributes["Value"].Value, NumberStyles.HexNumber );
                                    }
                                    else if ( lASN.Name == "AccessParameters" )
                                    {
                                        lSelAccessParams = EGScheme.ToDLMSModel( lASN.ChildNodes[0] );
                                    }
                                }
                            }
                        }
                    }
                }
                // A CosemError response still produces the read transaction below but never a
                // result entry, so GetResult finds nothing for that item.
                if ( !pLogOnly && lResponse.Name != "CosemError" )
                    FResults.Add( BuildRequest( lClassID, lObisCode, lAttribute, lResponse, lAccessSelector, lSelAccessParams ) );
                lTransaction.TransactionType = ENAuditTrailTransactionType.Read;
                // The selective-access format, which also includes the selector, is chosen only
                // when parameters were parsed.
                lTransaction.Description = lSelAccessParams == null ?
                    string.Format( ELSchemeManager.AuditReadLNTransaction, lAttribute, lObisCode, lClassID ) :
                    string.Format( ELSchemeManager.AuditReadLNTransactionWithSelAccess, lAttribute, lObisCode, lClassID, lAccessSelector );
                FSendMessage( "               " + lTransaction.Description );
                FAuditTrail.AddTransaction( lTransaction );
            }
        }

        /// <summary>
        /// Short-name version of ProcessRequest: ReadRequest pairs with ReadResponse, WriteRequest
        /// records a write straight away, and reads are keyed by a hex short-name reference rather
        /// than class, OBIS code and attribute.
        /// </summary>
        private void ProcessSNRequest( XmlNode pRequestNode, Boolean pLogOnly )
        {
            XmlNode lRequest = null;
            XmlNode lResponse = null;

            IEAuditTrailTransaction lTransaction = EGScheme.Factory.NewAuditTrailTransaction( FDB );
            if ( pRequestNode.Attributes["Failed"] != null )
                lTransaction.HasFailed = pRequestNode.Attributes["Failed"].Value == "True";
            if ( pRequestNode.Attributes["Reason"] != null )
                lTransaction.FailureReason = pRequestNode.Attributes["Reason"].Value;
            try
            {
                string lTimestamp = pRequestNode.Attributes["TimeStamp"].Value;
                lTransaction.Timestamp = new DateTime( Int32.Parse( lTimestamp.Substring( 0, 4 ) ), Int32.Parse( lTimestamp.Substring( 4, 2 ) ), Int32.Parse( lTimestamp.Substring( 6, 2 ) ),
                                                       Int32.Parse( lTimestamp.Substring( 8, 2 ) ), Int32.Parse( lTimestamp.Substring( 10, 2 ) ), Int32.Parse( lTimestamp.Substring( 12, 2 ) ),
                                                       Int32.Parse( lTimestamp.Substring( 14, 3 ) ) );
            }
            catch
            {
                lTransaction.Timestamp = ECAuditTrailTransaction.GetDefaultTimestamp();
            }
            // As in ProcessRequest, the last ReadRequest and the last ReadResponse are the ones
            // used.
            foreach ( XmlNode lChildNode in pRequestNode.ChildNodes )
            {
                if ( lChildNode.Name == "ReadRequest" )
                {
                    lRequest = lChildNode;
                }
                else if ( lChildNode.Name == "ReadResponse" )
                {
                    lResponse = lChildNode;
                }
                else if ( lChildNode.Name == "WriteRequest" )
                {
                    // The reference comes from the last VariableName child, parsed as hex, so
                    // "FA00" gives 64000; with none it stays zero.
                    UInt16 lSNReference = 0;
                    foreach ( XmlNode lResultNode in lChildNode.ChildNodes )
                    {
                        if ( lResultNode.Name == "VariableName" )
                        {
                            lSNReference = UInt16.Parse( lResultNode.Attributes["Value"].Value, NumberStyles.HexNumber );
                        }
                    }
                    lTransaction.TransactionType = ENAuditTrailTransactionType.Write;
                    lTransaction.Description = string.Format( ELSchemeManager.AuditWriteSNTransaction, lSNReference );
                    FSendMessage( "               " + lTransaction.Description );
                    FAuditTrail.AddTransaction( lTransaction );
                }
            }
            if ( lRequest != null && lResponse != null )
            {
                UInt16 lSNReference = 0;
                Byte lAccessSelector = 0;
                IEDLMSModelItem lSelAccessParams = null;
                // The reference can appear directly as VariableName or inside ParameterisedAccess,
                // which also carries the selector and the parameter data for selective access.
                foreach ( XmlNode lRRN in lRequest.ChildNodes )
                {
                    if ( lRRN.Name == "VariableName" )
                    {
                        lSNReference = UInt16.Parse( lRRN.Attributes["Value"].Value, NumberStyles.HexNumber );
                    }
                    else if ( lRRN.Name == "ParameterisedAccess" )
                    {
                        foreach ( XmlNode lPAN in lRRN.ChildNodes )
                        {
                            if ( lPAN.Name == "VariableName" )
                            {
                                lSNReference = UInt16.Parse( lPAN.Attributes["Value"].Value, NumberStyles.HexNumber );
                            }
                            else if ( lPAN.Name == "Selector" )
                            {
                                lAccessSelector = Byte.Parse( lPAN.Attributes["Value"].Value, NumberStyles.HexNumber );
                            }
                            else if ( lPAN.Name == "Parameter" )
                            {
                                lSelAccessParams = EGScheme.ToDLMSModel( lPAN.ChildNodes[0] );
                            }
                        }
                    }
                }
                // Unlike the logical-name path there is no error response to exclude here; a
                // failed read shows up as a DataAccessError inside the entry built by
                // BuildSNRequest.
                if ( !pLogOnly )
                    FResults.Add( BuildSNRequest( lSNReference, lResponse, lAccessSelector, lSelAccessParams ) );
                lTransaction.TransactionType = ENAuditTrailTransactionType.Read;
                lTransaction.Description = lSelAccessParams == null ?
                    string.Format( ELSchemeManager.AuditReadSNTransaction, lSNReference ) :
                    string.Format( ELSchemeManager.AuditReadSNTransactionWithSelAccess, lSNReference, lAccessSelector );
                FSendMessage( "               " + lTransaction.Description );
                FAuditTrail.AddTransaction( lTransaction );
            }
        }

        #region Public bits
        #region TELLERA.AppFwk.ECBase overrides
        /// <summary>
        /// Writes each parsed field, the result list and the audit trail under labelled entries
        /// through the ECBase debug helpers.
        /// </summary>
        protected override void AddDebugData( XmlNode pNode )
        {
            AddDebugData( pNode, "Name", FName );
            AddDebugData( pNode, "Created", FCreated );
            AddDebugData( pNode, "Major Version", FMajorVersion );
            AddDebugData( pNode, "Minor Version", FMinorVersion );
            AddDebugData( pNode, "Achievement", FAchievement );
            AddDebugData( pNode, "Serial Number", FSerialNumber );
            AddDebugData( pNode, "Meter Type", FMeterType );
            AddDebugData( pNode, "Script Version", FScriptVersion );
            AddDebugData( pNode, "Results", FResults );
            AddDebugData( pNode, "Audit Trail", FAuditTrail );
        }

        #endregion
        #region IEDLMSResultFile implementation

        /// <summary>
        /// Returns true when something went wrong. If a scheme with SchemeName already exists, or
        /// the meter type is known but cannot load a reading, nothing is created and false is
        /// returned. Otherwise a reading is created for the meter family, filled through the scheme
        /// manager from this object, given the achievement code, saved under the parent, announced,
        /// and the loader's error flag is returned.
        /// </summary>
        public Boolean CreateScheme( IESchemeTreeItem pParent )
        {
            Boolean lError = false;
            FSendMessage( "     " + string.Format( ELSchemeManager.AddingReading, Name ) );
            if ( !EGScheme.Manager.SchemeNameExists( FDB, SchemeName, null ) )
            {
                if ( FMeterType == null || EGMeterType.Manager.CanLoadReading( FMeterType ) )
                {
                    // With no meter type the family stays Undefined and the reading is created for
                    // it.
                    ENMeterFamily lFamily = ENMeterFamily.Undefined;
                    if ( FMeterType != null )
                        lFamily = EGMeterType.Manager.GetFamilyForMeterType( FMeterType ).FamilyType;
                    try
                    {
                        IEReading lReading = EGScheme.Factory.NewReading( FDB, lFamily, null, FAuditTrail );
                        lError = EGScheme.Manager.LoadDLMSResults( lReading, this, ENCommsMethod.DLMS, FMeterType, FSendMessage );
                        lReading.AchievementCode = FAchievement;
                        // The reading is saved even when the loader reported an error, so its flag
                        // only affects the return value.
                        lReading.Save( pParent, null );
                        EGScheme.Manager.NotifyReadingCreated( pParent ); 
                        FSendMessage( "     " + string.Format( ELSchemeManager.CreatedReading, lReading.Name ) );
                    }
                    catch ( EXException e )
                    {
                        // Only EXException is caught; a multi-line message is split on newlines
                        // and each line is sent as its own indented error line, and any other
                        // exception type propagates to the caller.
                        if ( e.Message.Contains( "\n" ) )
                        {
                            string[] lErrorTokens = e.Message.Split( '\n' );
                            foreach ( string lError1 in lErrorTokens )
                                FSendMessage( "               " + string.Format( ELSchemeManager.SchemeReadError, lError1 ) );
                        }
                        else
                        {
                            FSendMessage( "               " + string.Format( ELSchemeManager.SchemeReadError, e.Message ) );
                        }
                        lError = true;
                    }
                }
            }
            return lError;
        }

        /// <summary>
        /// Linear search returning the first entry whose OBIS code and attribute both match, or
        /// null when none do.
        /// </summary>
        public IECOSEMDataRead GetResult( string pOBISCode, SByte pAttribute )
        {
            return FResults.FirstOrDefault( pItem => pItem.OBISCode == pOBISCode && pItem.Attribute == pAttribute );
        }

        /// <summary>
        /// Returns the first entry whose short-name reference matches, or null.
        /// </summary>
        public IECOSEMDataRead GetResult( ushort pSNReference )
        {
            return FResults.FirstOrDefault( pItem => pItem.SNReference == pSNReference );
        }

        public DateTime Created
        {
            get { return FCreated; }
        }

        public string Name
        {
            get { return FName; }
        }

        public string Originator
        {
            get { return ORIGINATOR; }
        }

        /// <summary>
        /// Uses the serial number when one was decoded; otherwise the failed-reading name when the
        /// achievement code is not all zeros, else the unknown-device name. A space and the created
        /// time are appended, so the same serial read at the same second yields the same name,
        /// which CreateScheme checks for before creating anything.
        /// </summary>
        public string SchemeName
        {
            get
            {
                string lResult;
                if ( SerialNumber == "" )
                {
                    if ( HasFailedResult )
                        lResult = ELSchemeManager.FailedReadingName;
                    else
                        lResult = ELSchemeManager.UnknownDeviceName;
                }
                else
                {
                    lResult = SerialNumber;
                }
                // In a custom format string, "/" and ":" are replaced by the current culture's
                // date and time separators, so the resulting name can differ between machines.
                lResult += " " + FCreated.ToString( @"dd/MM/yyyy HH:mm:ss" );
                return lResult;
            }
        }

        public string SerialNumber
        {
            get { return FSerialNumber; }
        }

        public Boolean HasFailedResult
        {
            get { return FAchievement != "0000:0000"; }
        }

        public string ScriptVersion
        {
            get { return FScriptVersion; }
        }

        #endregion
        #endregion
    }
}
