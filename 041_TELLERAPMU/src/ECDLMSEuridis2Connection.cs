/*
 * Keeps the settings of a DLMS meter connection over a Euridis2 serial link: COM port number, baud
 * rate, a 12-character secondary station address and a client system title. ReadDataRecord loads
 * them from a shared connection record, and WriteDataRecord writes them back with every column
 * this link does not use set to 0 or empty. DoValidate checks the address, and GetDictionary turns
 * the stored values into the form handed on, splitting the address into six bytes. Each setter
 * calls SetDirty only when the value actually changes.
 */
using System.Collections.Generic;
using System.Globalization;
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
  internal class ECDLMSEuridis2Connection : ECConnection, IEEuridis2DLMSConnection
  {
    #region data members
    /// <summary>
    /// Port number kept as a plain integer; GetDictionary turns it into a device path. It is 1 both
    /// here and when the record has no COMPort value.
    /// </summary>
    private int FCOMPort = 1;
    private const string DEF_SECONDARY_STATION_ADDRESS = "341167000001";
    /// <summary>
    /// The default address is used until a record is read and whenever the Host column has no
    /// value; it is 12 characters long, so it passes DoValidate.
    /// </summary>
    private string FSecondaryStationAddress = DEF_SECONDARY_STATION_ADDRESS;
    private const Euridis2BaudrateType DEF_BAUD_RATE = Euridis2BaudrateType.NEGOTIATE_9600;
    private Euridis2BaudrateType FBaudRate = DEF_BAUD_RATE;
    private string FClientSystemTitle = "ELSSS1.0";
    #endregion
    #region constructor
    public ECDLMSEuridis2Connection(IEDBConnection pDB)
      : base(pDB, ENConnectionType.DLMSEuridis2)
    {
    }
    protected ECDLMSEuridis2Connection(IEDBConnection pDB, ENConnectionType pType)
      : base(pDB, pType)
    {
    }
    #endregion
    #region methods
    protected override void DoValidate()
    {
      base.DoValidate();

      // An empty address gets its own missing-address error, and any other length than 12, for
      // example 10 characters, gets the invalid-address error. Content is not checked here, so a
      // non-hex character only fails later, in GetDictionary.
      if (SecondaryStationAddress == "")
        throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingSecondaryStationAddressError, "SecondaryStationAddress", this);
      if (SecondaryStationAddress.Length != 12)
        throw EGFwk.Factory.NewValidationException(ELConnection.SecondaryStationAddressInvalid, "SecondaryStationAddress", this);
    }
    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      base.ReadDataRecord(pRecord);

      COMPort = Mapping.GetValue<int>(pRecord, "COMPort", 1);
      // Baud is stored as a plain number. Only 1200, 2400 and 4800 map to their own setting; any
      // other value, including a missing one read as 0 or a rate such as 19200, becomes 9600, so a
      // record holding 19200 is written back as 9600.
      switch (Mapping.GetValue<int>(pRecord, "Baud", 0))
      {
        case 1200:
          BaudRate = Euridis2BaudrateType.NEGOTIATE_1200;
          break;
        case 2400:
          BaudRate = Euridis2BaudrateType.NEGOTIATE_2400;
          break;
        case 4800:
          BaudRate = Euridis2BaudrateType.NEGOTIATE_4800;
          break;
        default:
          BaudRate = Euridis2BaudrateType.NEGOTIATE_9600;
          break;
      }
      SecondaryStationAddress = Mapping.GetValue<string>(pRecord, "Host", DEF_SECONDARY_STATION_ADDRESS);
      // Assigned to the field rather than the property, so loading the title does not call
      // SetDirty.
      FClientSystemTitle = Mapping.GetValue<string>(pRecord, "ClientSystemTitle", "ELSSS1.0");
    }
    /// <summary>
    /// Fills the full column set of the shared connection record. Columns this link has no use for,
    /// such as Telephone or Port, get 0 or an empty string, and the address goes into the Host
    /// column that ReadDataRecord reads back.
    /// </summary>
    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, "ConnectionID", ID);
      Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
      Mapping.SetValue(pRecord, "ConnectionName", Name);
      Mapping.SetValue(pRecord, "UseDSM", UseDSM);
      Mapping.SetValue(pRecord, "Bits", 0);
      Mapping.SetValue(pRecord, "Parity", 0);
      Mapping.SetValue(pRecord, "COMPort", COMPort);
      // Mirrors the switch in ReadDataRecord, so each of the four baud settings survives a write
      // and re-read unchanged.
      switch (BaudRate)
      {
        case Euridis2BaudrateType.NEGOTIATE_1200:
          Mapping.SetValue(pRecord, "Baud", 1200);
          break;
        case Euridis2BaudrateType.NEGOTIATE_2400:
          Mapping.SetValue(pRecord, "Baud", 2400);
          break;
        case Euridis2BaudrateType.NEGOTIATE_4800:
          Mapping.SetValue(pRecord, "Baud", 4800);
          break;
        default:
          Mapping.SetValue(pRecord, "Baud", 9600);
          break;
      }
      Mapping.SetValue(pRecord, "Outstation", "");
      Mapping.SetValue(pRecord, "Telephone", "");
      Mapping.SetValue(pRecord, "Host", SecondaryStationAddress);
      Mapping.SetValue(pRecord, "Port", 0);
      Mapping.SetValue(pRecord, "ModemInitString", "");
      Mapping.SetValue(pRecord, "TimeOut", 0);
      Mapping.SetValue(pRecord, "LocalAddress", "");
      Mapping.SetValue(pRecord, "LocalPort", 0);
      Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
      Mapping.SetValue(pRecord, "MaxInformationFieldTransmit", 0);
      Mapping.SetValue(pRecord, "MaxInformationFieldReceive", 0);
      Mapping.SetValue(pRecord, "PhysicalDeviceLength", 0);
      Mapping.SetValue(pRecord, "ClientSystemTitle", FClientSystemTitle);
    }
    public override Dictionary<string, object> GetDictionary()
    {
      Dictionary<string, object> aResult = base.GetDictionary();

      // Builds a Win32 device path: port 3, for example, gives \\.\COM3 once the C# escapes are
      // resolved.
      aResult.Add("COMPort", "\\\\.\\COM" + COMPort.ToString());
      // Reads the address as six two-character hex pairs, one byte each: an address of
      // 0A1B2C3D4E5F gives 0x0A, 0x1B, 0x2C, 0x3D, 0x4E and 0x5F. Substring throws if the address
      // is shorter than 12 characters, and byte.Parse throws FormatException on a non-hex pair.
      aResult.Add("SecondaryStationAddressByte0", byte.Parse(SecondaryStationAddress.Substring(0, 2), NumberStyles.HexNumber));
      aResult.Add("SecondaryStationAddressByte1", byte.Parse(SecondaryStationAddress.Substring(2, 2), NumberStyles.HexNumber));
      aResult.Add("SecondaryStationAddressByte2", byte.Parse(SecondaryStationAddress.Substring(4, 2), NumberStyles.HexNumber));
      aResult.Add("SecondaryStationAddressByte3", byte.Parse(SecondaryStationAddress.Substring(6, 2), NumberStyles.HexNumber));
      aResult.Add("SecondaryStationAddressByte4", byte.Parse(SecondaryStationAddress.Substring(8, 2), NumberStyles.HexNumber));
      aResult.Add("SecondaryStationAddressByte5", byte.Parse(SecondaryStationAddress.Substring(10, 2), NumberStyles.HexNumber));
      // The enum value itself is passed on, not the bits-per-second number that WriteDataRecord
      // stores.
      aResult.Add("Euridis2BaudRate", BaudRate);
      aResult.Add("ClientSystemTitle", FClientSystemTitle);

      return aResult;
    }
    public override List<string> GetMPL()
    {
      return new List<string>();
    }
    #endregion
    #region properties
    /// <summary>
    /// A new list is built on each read, in ascending rate order, pairing each of the four settings
    /// with its display text.
    /// </summary>
    public List<IESelection<Euridis2BaudrateType>> BaudRateSelections
    {
      get
      {
        List<IESelection<Euridis2BaudrateType>> aList = new List<IESelection<Euridis2BaudrateType>>();

        aList.Add(EGFwk.Factory.NewSelection<Euridis2BaudrateType>(ELConnection.BPS1200Description, Euridis2BaudrateType.NEGOTIATE_1200));
        aList.Add(EGFwk.Factory.NewSelection<Euridis2BaudrateType>(ELConnection.BPS2400Description, Euridis2BaudrateType.NEGOTIATE_2400));
        aList.Add(EGFwk.Factory.NewSelection<Euridis2BaudrateType>(ELConnection.BPS4800Description, Euridis2BaudrateType.NEGOTIATE_4800));
        aList.Add(EGFwk.Factory.NewSelection<Euridis2BaudrateType>(ELConnection.BPS9600Description, Euridis2BaudrateType.NEGOTIATE_9600));

        return aList;
      }
    }
    public Euridis2BaudrateType BaudRate
    {
      get
      {
        return FBaudRate;
      }
      set
      {
        if (FBaudRate != value)
        {
          FBaudRate = value;
          SetDirty();
        }
      }
    }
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
    public int COMPort
    {
      get
      {
        return FCOMPort;
      }
      set
      {
        if (FCOMPort != value)
        {
          FCOMPort = value;
          SetDirty();
        }
      }
    }
    /// <summary>
    /// This link reports no DSM support, and together with MPLMethod and GetMPL it offers no MPL
    /// entries.
    /// </summary>
    public override bool IsDSMAvailable
    {
      get
      {
        return false;
      }
    }
    public override string MPLMethod
    {
      get
      {
        return "";
      }
    }
    public string SecondaryStationAddress
    {
      get
      {
        return FSecondaryStationAddress;
      }
      set
      {
        if (FSecondaryStationAddress != value)
        {
          FSecondaryStationAddress = value;
          SetDirty();
        }
      }
    }
    #endregion
  }
}
