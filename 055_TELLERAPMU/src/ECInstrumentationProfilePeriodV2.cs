/*
 * Describes one profile period within a day as start and end offsets in seconds, three flags and a
 * list of channel values, and encodes it into hex and BCD text. Each value is built from a unit
 * description of the form "type:phase:storage", which is mapped to numeric codes.
 * ChannelConfigCode packs those codes per channel, while AsBCD pairs them with a scaled reading.
 * Period timestamps are the day's date plus the start offset, counted in seconds from
 * EGScheme.DefaultTimestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECInstrumentationProfilePeriodV2 : ECBase
  {
    private readonly ECInstrumentationProfileDayV2 FDay;
    private readonly ulong FStartSeconds;
    private readonly ulong FEndSeconds;
    private readonly bool FHasDLSEvent;
    private readonly bool FHasTimeChange;
    private readonly bool FHasPartial;
    private readonly List<ECInstrumentationProfileValueV2> FValues = [];

    public ECInstrumentationProfilePeriodV2(ECInstrumentationProfileDayV2 pDay,
        ushort pStartMins, ushort pEndMins, string pFlags, string[] pFlagDescs)
    {
      FDay = pDay;
      // Minutes become seconds. The ushort arguments are promoted to int before multiplying, so
      // 1440 minutes gives 86400 without overflow.
      FStartSeconds = (ulong)(pStartMins * 60);
      FEndSeconds = (ulong)(pEndMins * 60);
      // pFlagDescs needs at least three entries, read in order as partial, DLS event and time
      // change. Each flag is set if its description appears anywhere in pFlags.
      FHasPartial = pFlags.Contains(pFlagDescs[0]);
      FHasDLSEvent = pFlags.Contains(pFlagDescs[1]);
      FHasTimeChange = pFlags.Contains(pFlagDescs[2]);
    }

    #region ECBase
    protected override void AddDebugData(XmlNode pNode)
    {
      AddDebugData(pNode, "Start Seconds", FStartSeconds);
      AddDebugData(pNode, "End Seconds", FEndSeconds);
      AddDebugData(pNode, "Has DLS Event?", FHasDLSEvent);
      AddDebugData(pNode, "Has Time Change", FHasTimeChange);
      AddDebugData(pNode, "Has Partial", FHasPartial);
      AddDebugData(pNode, "Values", FValues);
    }
    #endregion

    /// <summary>
    /// description*** says that you should look at the time so that we know the
    /// demand period, but the value of partials doesn't appear to change with the
    /// demand period, so we'll just go by the length of the interval at the moment
    /// </summary>
    public string GetDemandCode(byte pDemandPeriod)
    {
      // Each listed demand period maps to its two-digit minute text. Any other value, such as 7,
      // falls back to "30".
      return pDemandPeriod switch
      {
        1 => "01",
        2 => "02",
        3 => "03",
        4 => "04",
        5 => "05",
        6 => "06",
        10 => "10",
        15 => "15",
        20 => "20",
        30 => "30",
        60 => "60",
        _ => "30",
      };
    }

    public string GetOffsetTimestamp(ushort pOffsetSeconds)
    {
      TimeSpan vTmpSpan = FDay.Date.AddSeconds(FStartSeconds + pOffsetSeconds) - EGScheme.DefaultTimestamp;
      return EGFwk.SwapByteOrder(string.Format("{0:X8}", (ulong)vTmpSpan.TotalSeconds));
    }

    public string GetTimestamp(byte pDemandPeriod)
    {
      // A partial period whose length equals the demand period is stamped ten seconds after its
      // start. For example, demand 30 with an 1800-second partial gives start plus 10 seconds;
      // otherwise the start itself is used.
      if (IsPartial && Length == (pDemandPeriod * 60))
        return GetOffsetTimestamp(10);
      else
        return GetOffsetTimestamp(0);
    }

    public bool HasTimeChange { get { return FHasTimeChange; } }
    public bool HasDLSEvent { get { return FHasDLSEvent; } }
    public bool IsPartial { get { return FHasPartial; } }
    /// <summary>
    /// The result is cast to ushort, so it is exact only for spans under 65536 seconds.
    /// </summary>
    public ushort Length { get { return (ushort)(FEndSeconds - FStartSeconds); } }
    public ulong EndSeconds { get { return FEndSeconds; } }
    public ulong StartSeconds { get { return FStartSeconds; } }

    public List<ECInstrumentationProfileValueV2> Values { get { return FValues; } }

    public string ChannelData
    {
      get { return FValues.Aggregate("00", (pCurrent, pValue) => pCurrent + pValue.AsBCD); }
    }

    public string DebugChannelData
    {
      get { return FValues.Aggregate("00", (pCurrent, pValue) => pCurrent + " " + pValue.AsBCD); }
    }

    public string ChannelConfigCode
    {
      get
      {
        // There are eight four-digit slots, one per channel index 0 to 7. A value whose Channel is
        // outside that range throws, and a later value for the same channel overwrites the earlier
        // one. The result is always 32 hex characters; a kW:PhA:Mx value on channel 0 gives "011C"
        // followed by 28 zeros.
        string[] vConfig = ["0000", "0000", "0000", "0000", "0000", "0000", "0000", "0000"];
        foreach (ECInstrumentationProfileValueV2 vValue in FValues)
          vConfig[vValue.Channel] = string.Format("{0:X4}", vValue.Config);
        return vConfig.Aggregate("", (pCurrent, pConfig) => pCurrent + pConfig);
      }
    }

    public DateTime StartDate
    {
      get { return FDay.Date.AddSeconds(FStartSeconds); }
    }
  }

  internal class ECInstrumentationProfileValueV2 : ECBase
  {
    private readonly double FValue;
    private readonly byte FChannel;
    private readonly int FQuadrant;
    private readonly byte FValueType;
    private readonly byte FPhase;
    private readonly byte FStorage;

    public ECInstrumentationProfileValueV2(byte pChannel, double pValue, int pQuadrant, string pUnitDesc)
    {
      FChannel = pChannel;
      FValue = pValue;
      FQuadrant = pQuadrant;
      // Only a description that splits into exactly three parts is decoded. Otherwise, and for any
      // unrecognised part, the type, phase or storage code stays 0.
      string[] vUnits = pUnitDesc.Split(':');
      if (vUnits.Length == 3)
      {
        switch (vUnits[0].Trim())
        {
          case "A":
            FValueType = 10;
            break;
          case "V":
            FValueType = 11;
            break;
          case "kW":
            FValueType = 12;
            break;
          case "kvar":
            FValueType = 13;
            break;
          case "kVA":
            FValueType = 14;
            break;
          case "pf":
            FValueType = 3;
            break;
          case "Hz":
            FValueType = 8;
            break;
          case "deg":
            FValueType = 9;
            break;
        }
        switch (vUnits[1].Trim())
        {
          case "Sys":
            FPhase = 0;
            break;
          case "PhA":
            FPhase = 1;
            break;
          case "PhB":
            FPhase = 2;
            break;
          case "PhC":
            FPhase = 4;
            break;
        }
        switch (vUnits[2].Trim())
        {
          case "Av":
            FStorage = 0;
            break;
          case "Mx":
            FStorage = 1;
            break;
          case "Mn":
            FStorage = 2;
            break;
          case "La":
            FStorage = 3;
            break;
        }
      }
    }

    #region ECBase
    protected override void AddDebugData(XmlNode pNode)
    {
      AddDebugData(pNode, "Value", FValue);
      AddDebugData(pNode, "Channel", FChannel);
      AddDebugData(pNode, "Quadrant", FQuadrant);
      AddDebugData(pNode, "Value Type", FValueType);
      AddDebugData(pNode, "Phase", FPhase);
      AddDebugData(pNode, "Storage", FStorage);
    }
    #endregion

    /// <summary>
    /// this property returns the value as a string of BCD bytes
    /// </summary>
    public string AsBCD
    {
      get
      {
        byte vExp = 0;
        bool vIsNegative = FValue < 0;
        // The magnitude is held in millionths, and the sign is handled separately.
        ulong vScaled = (ulong)(FValue * 1000000 * (vIsNegative ? -1 : 1));
        // Divides by ten with rounding, counting the exponent, until at most six digits remain or
        // the exponent reaches 9. For example, 1234.5 scales to 1234500000, then after four steps
        // becomes 123450 with exponent 4.
        for (; vScaled > 999999ul && vExp < 9; vExp++, vScaled = (ulong)Math.Round(vScaled / 10.0)) ;
        // The low nibble holds the exponent, the quadrant is shifted into the next four bits, and
        // bit 7 marks a negative value. So 1234.5 in quadrant 0 yields "04123450".
        byte vSignExp = (byte)(vExp + (FQuadrant << 4));
        if (vIsNegative)
          vSignExp |= 0x80;   // set the sign in the top bit
        return string.Format("{0:X2}", vSignExp) + vScaled.ToString().PadLeft(6, '0');
      }
    }

    public byte Channel { get { return FChannel; } }

    /// <summary>
    /// the scnd two bytes of the config has a different meaning for different types
    /// </summary>
    public ushort Config
    {
      // Storage goes in bits 8 and up, phase in bits 4 to 7, and value type in bits 0 to 3. For
      // example, kW:PhA:Mx gives 1<<8 | 1<<4 | 12 = 0x011C.
      get { return (ushort)(FStorage << 8 | FPhase << 4 | FValueType); }
    }

  }
}
