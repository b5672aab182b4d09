/*
 * Keeps the settings of a DLMS meter connection over TCP/IP: server and local address and port, a
 * response timeout, a COSEM timeout and a client system title. Values move between the object and
 * a shared connection record through ReadDataRecord and WriteDataRecord. DoValidate rejects empty
 * addresses, and GetDictionary passes the endpoints and the title on. Setters call SetDirty when a
 * value changes, and the COSEM timeout is forced into a fixed range whenever it changes.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECDLMSTCPIPConnection.
  /// </summary>
  internal class ECDLMSTCPIPConnection : ECConnection, IETCPIPDLMSConnection
  {
    #region data members
    private const string DEF_SERVER_ADDRESS = "127.0.0.1";
    private string FServerAddress = DEF_SERVER_ADDRESS;
    private const ushort DEF_SERVER_PORT = 0;
    /// <summary>
    /// Stays 0 until a record supplies a Port value; a missing column also reads as 0.
    /// </summary>
    private ushort FServerPort;
    private const string DEF_LOCAL_ADDRESS = "127.0.0.1";
    private string FLocalAddress = DEF_LOCAL_ADDRESS;
    private const ushort DEF_LOCAL_PORT = 0;
    private ushort FLocalPort;
    private const uint DEF_RESPONSE_TIME_OUT = 5;
    private uint FResponseTimeOut = DEF_RESPONSE_TIME_OUT;
    /// <summary>
    /// Starts at 35, the same value the setter falls back to for out-of-range input.
    /// </summary>
    private uint FCOSEMTimeOut = 35;
    private string FClientSystemTitle = "ELSSS1.0";
    #endregion
    #region constructor
    public ECDLMSTCPIPConnection(IEDBConnection pDB)
      : base(pDB, ENConnectionType.DLMSTCPIP)
    {
    }
    protected ECDLMSTCPIPConnection(IEDBConnection pDB, ENConnectionType pType)
      : base(pDB, pType)
    {
    }
    #endregion
    #region methods
    protected override void DoValidate()
    {
      base.DoValidate();

      // Only emptiness is checked; neither address is parsed, and ports of 0 are accepted.
      if (ServerAddress == "")
        throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingServerAddressError, "ServerAddress", this);
      if (LocalAddress == "")
        throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingLocalAddressError, "LocalAddress", this);
    }
    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      base.ReadDataRecord(pRecord);

      // Values are loaded through the properties, so each changed value calls SetDirty and a
      // stored TimeOut outside 30 to 1800 is replaced as it loads; the title goes straight into
      // its field.
      ServerAddress = Mapping.GetValue<string>(pRecord, "Host", DEF_SERVER_ADDRESS);
      ServerPort = Mapping.GetValue<ushort>(pRecord, "Port", 0);
      LocalAddress = Mapping.GetValue<string>(pRecord, "LocalAddress", DEF_LOCAL_ADDRESS);
      LocalPort = Mapping.GetValue<ushort>(pRecord, "LocalPort", 0);
      ResponseTimeOut = Mapping.GetValue<uint>(pRecord, "ResponseTimeOut", DEF_RESPONSE_TIME_OUT);
      COSEMTimeOut = Mapping.GetValue<uint>(pRecord, "TimeOut", 35);
      FClientSystemTitle = Mapping.GetValue<string>(pRecord, "ClientSystemTitle", "ELSSS1.0");
    }
    /// <summary>
    /// Fills the same column set as the Euridis2 connection does, leaving serial columns such as
    /// COMPort and Baud at 0. The COSEM timeout goes to TimeOut and the response timeout to
    /// ResponseTimeOut, and ReadDataRecord reads both back.
    /// </summary>
    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, "ConnectionID", ID);
      Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
      Mapping.SetValue(pRecord, "ConnectionName", Name);
      Mapping.SetValue(pRecord, "UseDSM", UseDSM);
      Mapping.SetValue(pRecord, "Bits", 0);
      Mapping.SetValue(pRecord, "Parity", 0);
      Mapping.SetValue(pRecord, "COMPort", 0);
      Mapping.SetValue(pRecord, "Baud", 0);
      Mapping.SetValue(pRecord, "Outstation", "");
      Mapping.SetValue(pRecord, "Telephone", "");
      Mapping.SetValue(pRecord, "Host", ServerAddress);
      Mapping.SetValue(pRecord, "Port", ServerPort);
      Mapping.SetValue(pRecord, "ModemInitString", "");
      Mapping.SetValue(pRecord, "TimeOut", FCOSEMTimeOut);
      Mapping.SetValue(pRecord, "LocalAddress", LocalAddress);
      Mapping.SetValue(pRecord, "LocalPort", LocalPort);
      Mapping.SetValue(pRecord, "ResponseTimeOut", FResponseTimeOut);
      Mapping.SetValue(pRecord, "MaxInformationFieldTransmit", 0);
      Mapping.SetValue(pRecord, "MaxInformationFieldReceive", 0);
      Mapping.SetValue(pRecord, "PhysicalDeviceLength", 0);
      Mapping.SetValue(pRecord, "ClientSystemTitle", FClientSystemTitle);
    }
    /// <summary>
    /// Only the endpoints and the title are passed on; this method adds neither timeout.
    /// </summary>
    public override Dictionary<string, object> GetDictionary()
    {
      Dictionary<string, object> aResult = base.GetDictionary();

      aResult.Add("ServerIPAddress", ServerAddress);
      aResult.Add("ServerIPPort", ServerPort);
      aResult.Add("LocalIPAddress", LocalAddress);
      aResult.Add("LocalIPPort", LocalPort);
      aResult.Add("ClientSystemTitle", FClientSystemTitle);
      return aResult;
    }
    public override List<string> GetMPL()
    {
      return new List<string>();
    }
    #endregion
    #region properties
    public string ClientSystemTitle
    {
      get
      {
        return FClientSystemTitle;
      }
      set
      {
        if (FClientSystemTitle != value)
        {
          FClientSystemTitle = value;
          SetDirty();
        }
      }
    }
    public uint COSEMTimeOut
    {
      get
      {
        return FCOSEMTimeOut;
      }
      set
      {
        // A changed value below 30 or above 1800 is replaced by 35, and values from 30 through
        // 1800 are kept: setting 10 or 3600 stores 35, while 600 is kept as is.
        if (FCOSEMTimeOut != value)
        {
          FCOSEMTimeOut = value;
          if (FCOSEMTimeOut < 30)
          {
            FCOSEMTimeOut = 35; // Seconds
          }
          else if (FCOSEMTimeOut > 1800)
          {
            FCOSEMTimeOut = 35; // Seconds
          }
          SetDirty();
        }
      }
    }
    public override bool IsDSMAvailable
    {
      get
      {
        return false;
      }
    }
    public string LocalAddress
    {
      get
      {
        return FLocalAddress;
      }
      set
      {
        if (FLocalAddress != value)
        {
          FLocalAddress = value;
          SetDirty();
        }
      }
    }
    public ushort LocalPort
    {
      get
      {
        return FLocalPort;
      }
      set
      {
        if (FLocalPort != value)
        {
          FLocalPort = value;
          SetDirty();
        }
      }
    }
    public override string MPLMethod
    {
      get
      {
        return "";
      }
    }
    /// <summary>
    /// Unlike COSEMTimeOut, any value is accepted here.
    /// </summary>
    public uint ResponseTimeOut
    {
      get
      {
        return FResponseTimeOut;
      }
      set
      {
        if (FResponseTimeOut != value)
        {
          FResponseTimeOut = value;
          SetDirty();
        }
      }
    }
    public string ServerAddress
    {
      get
      {
        return FServerAddress;
      }
      set
      {
        if (FServerAddress != value)
        {
          FServerAddress = value;
          SetDirty();
        }
      }
    }
    public ushort ServerPort
    {
      get
      {
        return FServerPort;
      }
      set
      {
        if (FServerPort != value)
        {
          FServerPort = value;
          SetDirty();
        }
      }
    }
    #endregion
  }
}
