/*
 * Holds one day of instrumentation profile data as a date plus lists of periods and events, and
 * builds the new-day record string from the first period's timestamp, channel configuration and
 * demand code. Events work out their absolute time from the owning day's date plus their own hour,
 * minute and second. They encode that time as seconds since EGScheme.DefaultTimestamp. An event's
 * channel values are flattened into a string that starts with "00" and is followed by each value's
 * BCD text. A separate event class collects channel values in a list that it creates on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECInstrumentationProfileDayV2 : ECBase
  {
    /// <summary>
    /// The constructor replaces this default, so Date always returns the constructor argument.
    /// </summary>
    readonly DateTime FDate = new();
    readonly List<ECInstrumentationProfilePeriodV2> FPeriods = [];
    readonly List<ECInstrumentationProfileEventV2> FEvents = [];

    public ECInstrumentationProfileDayV2(DateTime pDate)
    {
      FDate = pDate;
    }

    public DateTime Date { get { return FDate; } }
    public List<ECInstrumentationProfileEventV2> Events { get { return FEvents; } }
    public List<ECInstrumentationProfilePeriodV2> Periods { get { return FPeriods; } }

    /// <summary>
    /// should only be used when there are no total day periods
    /// and there are only the 30min periods that complete the day
    /// </summary>
    public string GetNewDayTimestamp(byte pDemandPeriod)
    {
      // Only the first period in the list supplies the timestamp, channel configuration and demand
      // code. With no periods, a fixed constant string is returned instead.
      if (FPeriods.Count > 0)
        return "E4"
          + FPeriods[0].GetTimestamp(pDemandPeriod)
          + FPeriods[0].ChannelConfigCode
          + FPeriods[0].GetDemandCode(pDemandPeriod)
          + "0000000000";
      else
        return "E40000000000000000000000000000000000000000300000000000";
    }

    public string GetDebugNewDayTimestamp(byte pDemandPeriod)
    {
      // Builds the same pieces as GetNewDayTimestamp, with spaces between them for readable debug
      // output, so keep the two methods in step when changing either.
      if (FPeriods.Count > 0)
        return "E4 "
          + FPeriods[0].GetTimestamp(pDemandPeriod)
          + " "
          + FPeriods[0].ChannelConfigCode
          + " "
          + FPeriods[0].GetDemandCode(pDemandPeriod)
          + " 00 00000000";
      else
        return "E4 00000000 00000000000000000000000000000000 30 00 00000000";
    }

    #region ECBase
    protected override void AddDebugData(XmlNode pNode)
    {
      AddDebugData(pNode, "Date", FDate);
      AddDebugData(pNode, "Periods", FPeriods);
      AddDebugData(pNode, "Events", FEvents);
    }
    #endregion
  }

  internal class ECInstrumentationProfileEventV2 : ECBase
  {
    readonly ECInstrumentationProfileDayV2 FDay;
    readonly ushort FHour;
    readonly ushort FMinute;
    readonly ushort FSecond;
    readonly uint FStatus;
    bool FIsHandled;
    readonly List<ECInstrumentationProfileValueV2> FValues = [];

    public ECInstrumentationProfileEventV2(ECInstrumentationProfileDayV2 pDay,
        uint pStatus, ushort pHour, ushort pMinute, ushort pSecond)
    {
      FDay = pDay;
      FStatus = pStatus;
      FHour = pHour;
      FMinute = pMinute;
      FSecond = pSecond;
    }

    #region ECBase
    protected override void AddDebugData(XmlNode pNode)
    {
      AddDebugData(pNode, "Hour", FHour);
      AddDebugData(pNode, "Minute", FMinute);
      AddDebugData(pNode, "Second", FSecond);
      AddDebugData(pNode, "Status", FStatus);
      AddDebugData(pNode, "Is Handled?", FIsHandled);
      AddDebugData(pNode, "Values", FValues);
    }
    #endregion

    public void SetHandled()
    {
      // This is a one-way flag; nothing here clears it once it is set.
      FIsHandled = true;
    }

    public List<ECInstrumentationProfileValueV2> Values { get { return FValues; } }

    public string ChannelData
    {
      // Each AsBCD is eight characters, so two values give "00" plus sixteen characters, 18 in
      // all. An empty list gives just "00".
      get { return FValues.Aggregate("00", (pCurrent, pValue) => pCurrent + pValue.AsBCD); }
    }

    public string DebugChannelData
    {
      get { return FValues.Aggregate("00", (pCurrent, pValue) => pCurrent + " " + pValue.AsBCD); }
    }

    public DateTime EventTime
    {
      get
      {
        // Hours, minutes and seconds are added to the day's date, so 14, 30 and 5 give 14:30:05 on
        // that date. Values past 23:59:59 roll into the next day.
        DateTime vTime = FDay.Date;
        vTime = vTime.AddHours(FHour);
        vTime = vTime.AddMinutes(FMinute);
        return vTime.AddSeconds(FSecond);
      }
    }

    public bool IsHandled { get { return FIsHandled; } }

    public string StatusStr
    {
      get { return EGFwk.SwapByteOrder(string.Format("{0:X8}", FStatus)); }
    }

    public string Timestamp
    {
      get
      {
        TimeSpan vTmpSpan = EventTime - EGScheme.DefaultTimestamp;
        // Whole seconds since EGScheme.DefaultTimestamp are formatted as eight hex digits and then
        // passed to EGFwk.SwapByteOrder. This is the same encoding as
        // ECInstrumentationProfilePeriodV2.GetOffsetTimestamp.
        return EGFwk.SwapByteOrder(string.Format("{0:X8}", (ulong)vTmpSpan.TotalSeconds));
      }
    }
  }

  internal class ECInstrumentationProfileInstrumentationEvent : ECInstrumentationProfileEvent
  {
    uint FStatus;
    List<ECInstrumentationProfileChannelValue> FChannelValues;

    public void AddChannelValue(ECInstrumentationProfileChannelValue pChannelValue)
    {
      // The list is created on the first add, so ChannelValues returns null for an event that has
      // no channel values.
      if (FChannelValues == null)
        FChannelValues = new List<ECInstrumentationProfileChannelValue>();
      FChannelValues.Add(pChannelValue);
    }

    public uint Status
    {
      get { return FStatus; }
      set { FStatus = value; }
    }

    public List<ECInstrumentationProfileChannelValue> ChannelValues
    {
      get { return FChannelValues; }
    }

  }

}
