/*
 * Holds a DLMS time as four bytes, hour, minute, second and hundredths, where 0xFF in a field
 * leaves it unspecified. Each setter checks its range, stores only a changed value and then raises
 * OnChanged. DLMSData reads and writes the four bytes as eight hex characters, and ToString shows
 * whichever of hour, minute and second are specified.
 */
using System;

namespace TELLERA.PMU
{
  internal class ECDLMSTime : IEDLMSTime
  {
    #region Local Events
    public event EventHandler OnChanged;
    #endregion

    #region Local Methods
    private void NotifyChange()
    {
      if(OnChanged != null)
      {
        // Raised with null event arguments.
        OnChanged(this, null);
      }
    }
    #endregion

    #region Overridden Operators
    public override string ToString()
    {
      string result = "";
      // Unspecified fields are skipped and hundredths never appear: hour 9, minute unspecified and
      // second 5 give "09:05".
      if(FHour != 0xFF)
      {
        result += String.Format("{0:D2}", FHour);
      }
      if(FMinute != 0xFF)
      {
        if(result != "")
        {
          result += ":";
        }
        result += String.Format("{0:D2}", FMinute);
      }
      if(FSecond != 0xFF)
      {
        if(result != "")
        {
          result += ":";
        }
        result += String.Format("{0:D2}", FSecond);
      }
      return result;
    }
    #endregion
    #region Expose Fields
    public byte Hour
    {
      get
      {
        return FHour;
      }
      set
      {
        if(FHour != value)
        {
          // 0xFF passes the check as the unspecified marker; any other value above 23 throws.
          if((value < 0 || value > 23) && value != 0xFF)
          {
            throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSHourValue, value));
          }
          FHour = value;
          NotifyChange();
        }
      }
    }
    public byte Minute
    {
      get
      {
        return FMinute;
      }
      set
      {
        if(FMinute != value)
        {
          if((value < 0 || value > 59) && value != 0xFF)
          {
            throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSMinuteValue, value));
          }
          FMinute = value;
          NotifyChange();
        }
      }
    }
    public byte Second
    {
      get
      {
        return FSecond;
      }
      set
      {
        if(FSecond != value)
        {
          if((value < 0 || value > 59) && value != 0xFF)
          {
            throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSSecondValue, value));
          }
          FSecond = value;
          NotifyChange();
        }
      }
    }
    public byte Hundredths
    {
      get
      {
        return FHundredths;
      }
      set
      {
        if(FHundredths != value)
        {
          if((value < 0 || value > 99) && value != 0xFF)
          {
            throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSHundredthsValue, value));
          }
          FHundredths = value;
          NotifyChange();
        }
      }
    }
    public string DLMSData
    {
      get
      {
        // Two uppercase hex digits per field, in order; e.g. 12:30:00.00 is "0C1E0000".
        return String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", FHour, FMinute, FSecond, FHundredths);
      }
      set
      {
        if(value.Length != 8)
        {
          throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSTimeSize, value.Length));
        }
        else
        {
          try
          {
            // Fields are set one by one, so if a later one fails the earlier ones keep their new
            // values and have already raised OnChanged; any parse or range error is reported as
            // invalid time meter data.
            Hour = Byte.Parse(value.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            Minute = Byte.Parse(value.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            Second = Byte.Parse(value.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
            Hundredths = Byte.Parse(value.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
          }
          catch
          {
            throw new EXCommsCommonException(String.Format(ELCommsCommon.InvalidDLMSTimeMeterData, value));
          }
        }
      }
    }
    #endregion
    #region Class Data
    /// <summary>
    /// All fields start at 0xFF, so a new time is undefined until set.
    /// </summary>
    private byte FHour = 0xFF;
    private byte FMinute = 0xFF;
    private byte FSecond = 0xFF;
    private byte FHundredths = 0xFF;
    #endregion
    public bool IsDefined
    {
      get { return FHour != 0xFF || FMinute != 0xFF || FSecond != 0xFF || FHundredths != 0xFF; }
    }
  }
}
