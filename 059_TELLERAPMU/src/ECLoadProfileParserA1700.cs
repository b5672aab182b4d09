/*
 * Turns a character stream of daily load profile records into ECLoadProfileEvent objects.
 * HandleNewDayEvent reads a day's timestamp and configuration. Each HandleNewEvent call then peeks
 * two characters: a record not starting with 'E' is a period of channel values, while an 'E'
 * marker goes to a handler that reads its timestamp, moves FCurrentStartTime and FCurrentEndTime
 * and queues flags for the next period. Marker handlers call HandleNewEvent again, so a run of
 * markers and the period after them are consumed in one call. An 'E2' marker switches to input
 * module mode, in which later calls emit the counted input module periods before normal parsing
 * resumes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
  internal class ECLoadProfileParserA1700 : ECLoadProfileParser {
    #region Vars
    /// <summary>
    /// Bit mask of active channels read by ExtractConfiguration; bit 7 (128) is taken as the DLS
    /// indicator, so every channel loop skips index 7.
    /// </summary>
    protected int FActiveChannels;
    /// <summary>
    /// Status byte of the last period record, mapped to flag identifiers 0 to 7 by
    /// GetFlagIdentifiers.
    /// </summary>
    protected int FStatusFlags;
    /// <summary>
    /// Set by an 'E2' marker; while true, HandleNewEvent emits input module periods instead of
    /// reading records.
    /// </summary>
    private bool FIsInputModuleMode;
    /// <summary>
    /// 1-based number of the input module period last emitted, compared with FInputModulePeriods.
    /// </summary>
    private int FInputModulePeriod;
    private int FInputModulePeriods;
    /// <summary>
    /// Block size decoded from the four hex characters after 'E2'; with FInputModuleChannels it
    /// gives the period count.
    /// </summary>
    private int FInputModuleSize;
    private int FInputModuleChannels;
    /// <summary>
    /// Set by an old-time marker and cleared by a new-time marker; while set, HandlePeriodEvent
    /// does not take a period end from the next marker.
    /// </summary>
    private bool FHadOldTimeWaitForNewTime;
    /// <summary>
    /// Set by a power-down and cleared by a power-up; like FHadOldTimeWaitForNewTime it stops the
    /// look-ahead end adjustment in HandlePeriodEvent.
    /// </summary>
    private bool FHadPowerDownWaitForPowerUp;
    #endregion Vars

    #region Tables
    /// <summary>
    /// Integration period lengths in minutes, indexed by the first hex digit of the period field;
    /// ExtractConfiguration multiplies the entry by 60.
    /// </summary>
    private readonly int[] FPeriodTable = new int[] { 1, 2, 3, 4, 5, 6, 10, 15, 20, 30, 60 };
    /// <summary>
    /// Powers of ten from 10^-6 to 10^3, indexed by the decimal exponent digit in the last
    /// character of a channel field.
    /// </summary>
    private readonly double[] FExpTable = new double[] { 0.000001, 0.00001, 0.0001, 0.001, 0.01, 0.1, 1.0, 10, 100, 1000 };
    /// <summary>
    /// Base for ToDateTime, which counts timestamps in seconds from this instant.
    /// </summary>
    private readonly DateTime FDateTime1970 = new DateTime(1970, 1, 1);
    #endregion Tables

    #region Constants
    /// <summary>
    /// Field widths below are counts of characters in the stream; four characters hold the hex
    /// active channel mask.
    /// </summary>
    private const int ACTIVE_CHANNEL_SIZE = 4;
    private const int NUMBER_OF_CHANNELS = 16;
    /// <summary>
    /// Two characters: a record marker or status byte, and also the width of the integration period
    /// field.
    /// </summary>
    private const int PERIOD_SIZE = 2;
    private const int STATUS_BYTE_SIZE = 2;
    /// <summary>
    /// Five decimal mantissa digits plus one exponent digit.
    /// </summary>
    private const int CHANNEL_DATA_SIZE = 6;
    private const int INPUT_MODULE_SIZE_SIZE = 4;
    #endregion Constants

    #region Methods
    /// <summary>
    /// Emits one input module period from the next channel block, stamped with the current start
    /// and end window and always flagged partial (256).
    /// </summary>
    private void HandleInputModulePeriodEvent(List<ECLoadProfileEvent> pList) {
      List<ECLoadProfileChannelValue> lCVs;
      if ((lCVs = this.ExtractInputModuleChannelValues()) != null) {
        ECLoadProfileInputModulePeriodEvent lE = new ECLoadProfileInputModulePeriodEvent();
        foreach (ECLoadProfileChannelValue lCV in lCVs) {
          lE.AddChannelValue(lCV);
        }

        // A start at or past 86400 seconds wraps to midnight; the end is then the first period
        // boundary, e.g. 900 with a 15-minute period.
        if (FCurrentStartTime >= (24 * 3600)) {
          FCurrentStartTime = 0;
          FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;
        }

        lE.Start = FCurrentStartTime;
        lE.End = FCurrentEndTime;

        lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.PARTIAL_PERIOD_FLAG*/256);
        // Pending marker flags are attached once and then cleared so they do not repeat on later
        // periods.
        if (FDLSEvent) {
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.DLS_EVENT_FLAG*/512);
          FDLSEvent = false;
        }
        if (FClockChangeEvent) {
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG*/1024);
          FClockChangeEvent = false;
        }
        if (FClockChangeInitiatedEvent) {
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.TIME_CHANGE_INITIATED_EVENT_FLAG*/2048);
          FClockChangeInitiatedEvent = false;
        }
        pList.Add(lE);
      }
    }

    /// <summary>
    /// Adds identifier n for each set bit n of the low eight bits; e.g. 0x05 adds identifiers 0 and
    /// 2.
    /// </summary>
    private void GetFlagIdentifiers(ECLoadProfilePeriodEvent pEvent, int pFlags) {
      for (int lI = 0; lI < 8; ++lI) {
        if (((1 << lI) & pFlags) != 0) {
          pEvent.AddFlagIdentifier(lI);
        }
      }
    }

    /// <summary>
    /// Extended status bits are shifted to identifiers 8 to 15 so they do not clash with the
    /// standard ones; bit 1 becomes identifier 9.
    /// </summary>
    private void GetExtendedFlagIdentifiers(ECLoadProfilePeriodEvent pEvent, byte pFlags) {
      for (int lI = 0; lI < 8; ++lI) {
        if (((1 << lI) & pFlags) != 0) {
          pEvent.AddFlagIdentifier(8 + lI);
        }
      }
    }

    /// <summary>
    /// Reads one six-character field per active channel except bit 7, in increasing bit order. A
    /// failed read stops the loop and returns the values read so far; the result is never null.
    /// </summary>
    private List<ECLoadProfileChannelValue> ExtractInputModuleChannelValues() {
      List<ECLoadProfileChannelValue> lCVs = new List<ECLoadProfileChannelValue>();
      for (int lIM = 0; lIM < NUMBER_OF_CHANNELS; ++lIM) {
        if (((1 << lIM) & FActiveChannels) != 0 && lIM != 7) {
          char[] lBuf;
          if (ReadBytes(CHANNEL_DATA_SIZE, out lBuf) == -1) {
            break;
          }
          ECLoadProfileChannelValue lCV = new ECLoadProfileChannelValue();
          // The last character is a decimal exponent digit and the first five a decimal mantissa;
          // e.g. "012343" gives 1234 × 0.001 = 1.234.
          int lE = lBuf[CHANNEL_DATA_SIZE - 1] - '0';
          lCV.Value = FExpTable[lE] * Convert.ToInt32(new string(lBuf).Substring(0, CHANNEL_DATA_SIZE - 1), 10);

          // Source holds the channel's bit position in the active mask.
          lCV.Source = lIM;
          lCVs.Add(lCV);
        }
      }
      return lCVs;
    }
    #endregion Methods
    
    #region Overridden Methods
    /// <summary>
    /// Writes every parser field to the debug XML node under a readable caption.
    /// </summary>
    protected override void AddDebugData(XmlNode pNode) {
      AddDebugData(pNode, "Active Channels Mask", FActiveChannels);
      AddDebugData(pNode, "Status Flags", FStatusFlags);
      AddDebugData(pNode, "Is Input Module Mode?", FIsInputModuleMode);
      AddDebugData(pNode, "Input Module Period", FInputModulePeriod);
      AddDebugData(pNode, "Input Module Periods", FInputModulePeriods);
      AddDebugData(pNode, "Input Module Size", FInputModuleSize);
      AddDebugData(pNode, "Input Module Channels", FInputModuleChannels);
      AddDebugData(pNode, "Had Old Time Wait For New Time?", FHadOldTimeWaitForNewTime);
      AddDebugData(pNode, "Had Power Down Wait For Power Up?", FHadPowerDownWaitForPowerUp);
    }

    /// <summary>
    /// Reads an 8-character timestamp and then the configuration; returns null if either read
    /// fails.
    /// </summary>
    protected override ECLoadProfileDay HandleNewDayEvent() {
      ECLoadProfileDay lD = null;
      char[] lBuf;
      if (ReadBytes(8, out lBuf) != -1) {
        DateTime lT = ToDateTime(new string(lBuf));
        if (this.ExtractConfiguration()) {
          lD = new ECLoadProfileDay();
          lD.Date = lT;

          ECLoadProfileConfiguration lC = new ECLoadProfileConfiguration();
          lD.Config = lC;
          lC.Active = FActiveChannels;
          // Period is stored in minutes, so 900 seconds becomes 15.
          lC.Period = FIntegrationPeriod / 60;
          lC.IsDLS = FDLSIndicator;
          // Both window bounds restart at midnight for the new day.
          FCurrentStartTime = 0;
          FCurrentEndTime = 0;
        }
      }
      return lD;
    }

    /// <summary>
    /// Consumes the next record or marker run and appends the resulting events to pList; does
    /// nothing if the next two characters cannot be peeked.
    /// </summary>
    protected override void HandleNewEvent(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (FIsInputModuleMode) {
        // load the input module periods
        if (FInputModulePeriod < FInputModulePeriods) {
          // Periods are counted from 1, so with FInputModulePeriods = 3 this branch runs on the
          // two calls after the 'E2' call.
          ++FInputModulePeriod;
          this.HandleInputModulePeriodEvent(pList);
          return;
        }
        else {
          // After the last input module period two more characters are consumed before normal
          // record parsing continues below.
          FIsInputModuleMode = false;
          this.ReadBytes(PERIOD_SIZE, out lBuf);
        }
      }
      else {
        // Only peeked first, so the 'E2' characters are consumed only when they match.
        if (this.PeekBytes(2, out lBuf) != -1 && lBuf[0] == 'E' && lBuf[1] == '2') {
          FIsInputModuleMode = true;
          this.ReadBytes(2, out lBuf);
          this.ReadBytes(INPUT_MODULE_SIZE_SIZE, out lBuf);
          string lStr = new string(lBuf);
          // Low byte comes first: "1001" gives 0x10 + 256 × 0x01 = 272. NUMBER_OF_CHANNELS serves
          // as the radix 16 here.
          FInputModuleSize = Convert.ToInt32(lStr.Substring(0, 2), NUMBER_OF_CHANNELS) + 256 * Convert.ToInt32(lStr.Substring(2, 2), NUMBER_OF_CHANNELS);

          // compute actual number of input modules per period
          FInputModuleChannels = 0;
          // Counts set bits of the active mask except bit 7, matching the channels
          // ExtractInputModuleChannelValues reads.
          for (int lI = 0; lI < NUMBER_OF_CHANNELS; ++lI) {
            if (((1 << lI) & FActiveChannels) != 0 && lI != 7) {
              ++FInputModuleChannels;
            }
          }

          // E.g. size 272 with 4 channels gives (272 - 4) / 3 / 4 = 22 periods, using integer
          // division.
          FInputModulePeriods = (FInputModuleSize - INPUT_MODULE_SIZE_SIZE) / 3 / FInputModuleChannels;
          // The first input module period is emitted right away in this call.
          FInputModulePeriod = 1;
          this.HandleInputModulePeriodEvent(pList);
          return;
        }
      }
      if (this.PeekBytes(PERIOD_SIZE, out lBuf) != -1) {
        // A first character other than 'E' means a period record; an 'E4' marker is not dispatched
        // here and is left unread by this method.
        if (lBuf[0] != 'E') {
          this.HandlePeriodEvent(pList);
        }
        else if (lBuf[1] != '4') {
          this.HandleEventMarker(pList);
        }
      }
    }

    /// <summary>
    /// Dispatches on the second marker character; a code with no branch is left unread.
    /// </summary>
    protected virtual void HandleEventMarker(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.PeekBytes(PERIOD_SIZE, out lBuf) != -1 && lBuf[0] == 'E') {
        if (lBuf[1] == '5') {
          this.HandlePowerUp(pList);
        }
        else if (lBuf[1] == '6') {
          this.HandlePowerDown(pList);
        }
        else if (lBuf[1] == '7') {
          this.HandleTimeChangeOld(pList);
        }
        else if (lBuf[1] == 'A') {
          this.HandleTimeChangeNew(pList);
        }
        else if (lBuf[1] == 'B') {
          this.HandleLoadProfileCleared(pList);
        }
        else if (lBuf[1] == '8') {
          this.HandleConfigurationChange(pList);
        }
        else if (lBuf[1] == '9') {
          this.HandleForcedEndOfDemand(pList);
        }
        else if (lBuf[1] == 'D') {
          this.HandleDaylightSavings(pList);
        }
        else if (lBuf[1] == '2') {
          // do nothing with input module start... it is handled above
        }
        else if (lBuf[1] == '3') {
          this.HandleExtendedStatus(pList);
        }
      }
    }

    /// <summary>
    /// Reads the marker and its 8-character timestamp, adds a power-up event and marks the next
    /// period partial.
    /// </summary>
    protected virtual void HandlePowerUp(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        ECLoadProfilePowerUpEvent lE = new ECLoadProfilePowerUpEvent();
        DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        lE.Hour = lT.Hour;
        lE.Minute = lT.Minute;
        lE.Second = lT.Second;
        FHadPowerDownWaitForPowerUp = false;
        // The start moves to the power-up time only when pList has no event whose ToString()
        // contains "PowerUp" or "PowerDown"; otherwise the earlier start is kept.
        if (pList.FindIndex(delegate(ECLoadProfileEvent x) { return x.ToString().Contains("PowerUp"); }) == -1) {
          if (pList.FindIndex(delegate(ECLoadProfileEvent x) { return x.ToString().Contains("PowerDown"); }) == -1) {
            FCurrentStartTime = (lT.Hour * 3600) + (lT.Minute * 60) + lT.Second;
          }
        }
        // End is the next period boundary after the start; e.g. start 3725 with period 900 gives
        // (4 + 1) × 900 = 4500.
        FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;
        FNextIsPartial = true;
        pList.Add(lE);
        // Recursion consumes the record after the marker in the same call.
        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Consumes one or more consecutive 'E6' markers, adding a power-down event for each; the last
    /// timestamp becomes the end of the period that follows.
    /// </summary>
    protected virtual void HandlePowerDown(List<ECLoadProfileEvent> pList) {
      bool lPeriodEventHandled = false;
      char[] lBuf;
      DateTime lT = DateTime.Now;
      do {
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        ECLoadProfilePowerDownEvent lE = new ECLoadProfilePowerDownEvent();
        lE.Hour = lT.Hour;
        lE.Minute = lT.Minute;
        lE.Second = lT.Second;
        FHadPowerDownWaitForPowerUp = true;
        pList.Add(lE);
      }
      if (this.PeekBytes(2, out lBuf) == -1) {
        break;
      }
      else if (lBuf[0] != 'E') {
        FCurrentEndTime = lT.Hour * 3600 + lT.Minute * 60 + lT.Second;
        this.HandlePeriodEvent(pList);
        lPeriodEventHandled = true;
        break;
      }
      else {
        // An extended status marker also takes the power-down time as end; HandleExtendedStatus
        // then continues parsing on its own.
        if (lBuf[0] == 'E' && lBuf[1] == '3') {
          FCurrentEndTime = lT.Hour * 3600 + lT.Minute * 60 + lT.Second;
          this.HandleExtendedStatus(pList);
          lPeriodEventHandled = true;
          break;
        }
        else if (lBuf[0] != 'E' || lBuf[1] != '6') {
          break;
        }
      }
      } while (true);
      if (!lPeriodEventHandled) {
        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Consumes a new-time marker: the window restarts at the new time and ends on the next
    /// boundary, and the next period gets the time change flag (1024).
    /// </summary>
    protected virtual void HandleTimeChangeNew(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        ECLoadProfileTimeChangeNewEvent lE = new ECLoadProfileTimeChangeNewEvent();
        lE.Hour = lT.Hour;
        lE.Minute = lT.Minute;
        lE.Second = lT.Second;

        // jump the new time event time to the exact point of entry in the whole second
        FHadOldTimeWaitForNewTime = false;
        FCurrentStartTime = (lT.Hour * 3600) + (lT.Minute * 60) + lT.Second;
        FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

        pList.Add(lE);

        FClockChangeEvent = true;

        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Consumes an old-time marker: the current period ends at the old time, and the next period
    /// gets the time change initiated flag (2048).
    /// </summary>
    protected virtual void HandleTimeChangeOld(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        ECLoadProfileTimeChangeOldEvent lE = new ECLoadProfileTimeChangeOldEvent();
        lE.Hour = lT.Hour;
        lE.Minute = lT.Minute;
        lE.Second = lT.Second;

        // jump the event time to the exact point of entry in the whole second
        FHadOldTimeWaitForNewTime = true;
        // While FHadOldTimeWaitForNewTime is set, this end is not replaced by HandlePeriodEvent's
        // look-ahead.
        FCurrentEndTime = (lT.Hour * 3600) + (lT.Minute * 60) + lT.Second;

        pList.Add(lE);

        FClockChangeInitiatedEvent = true;
        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Reads the marker and two hex characters into FExtendedStatus, which the next period turns
    /// into identifiers 8 to 15 and then resets to 0.
    /// </summary>
    protected virtual void HandleExtendedStatus(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + STATUS_BYTE_SIZE, out lBuf) != -1) {
        FExtendedStatus = Convert.ToByte(new string(lBuf).Substring(PERIOD_SIZE, STATUS_BYTE_SIZE), NUMBER_OF_CHANNELS);
        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Reads a timestamp and a new configuration, and adds an event carrying the new channel mask,
    /// the period in minutes and the DLS indicator.
    /// </summary>
    protected virtual void HandleConfigurationChange(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        // jump the event time to the exact point of entry in the whole second
        FCurrentStartTime = (lT.Hour * 3600) + (lT.Minute * 60) + lT.Second;

        // The start is already applied even if the configuration that follows cannot be read; the
        // end is set on the period of the new configuration.
        if (this.ExtractConfiguration()) {
          // The boundary uses the integration period just read, not the previous one.
          FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;
          ECLoadProfileConfigurationChangeEvent lE = new ECLoadProfileConfigurationChangeEvent();
          ECLoadProfileConfiguration lC = new ECLoadProfileConfiguration();
          lE.Config = lC;
          lC.Active = FActiveChannels;
          lC.Period = FIntegrationPeriod / 60;
          lC.IsDLS = FDLSIndicator;
          lE.Hour = lT.Hour;
          lE.Minute = lT.Minute;
          lE.Second = lT.Second;
          pList.Add(lE);
          this.HandleNewEvent(pList);
        }
      }
    }

    /// <summary>
    /// Restarts the window at the marker's time and adds a cleared event before parsing on.
    /// </summary>
    protected virtual void HandleLoadProfileCleared(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        // jump the event time to the exact point of entry in the whole second
        FCurrentStartTime = (lT.Hour * 3600) + (lT.Minute * 60) + lT.Second;
        FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

        ECLoadProfileClearedEvent lE = new ECLoadProfileClearedEvent();
        lE.Hour = lT.Hour;
        lE.Minute = lT.Minute;
        lE.Second = lT.Second;
        pList.Add(lE);
        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Restarts the window at the marker's time and adds a forced end-of-demand event before
    /// parsing on.
    /// </summary>
    protected virtual void HandleForcedEndOfDemand(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        ECLoadProfileForcedEndOfDemandEvent lE = new ECLoadProfileForcedEndOfDemandEvent();
        lE.Hour = lT.Hour;
        lE.Minute = lT.Minute;
        lE.Second = lT.Second;
        // jump the event time to the exact point of entry in the whole second
        FCurrentStartTime = (lT.Hour * 3600) + (lT.Minute * 60) + lT.Second;
        FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

        pList.Add(lE);
        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Restarts the window at the marker's time and queues the DLS flag (512) for the next period.
    /// </summary>
    protected virtual void HandleDaylightSavings(List<ECLoadProfileEvent> pList) {
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE + 8, out lBuf) != -1) {
        DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
        ECLoadProfileDaylightSavingsEvent lE = new ECLoadProfileDaylightSavingsEvent();
        lE.Hour = lT.Hour;
        lE.Minute = lT.Minute;
        lE.Second = lT.Second;

        // jump the event time to the exact point of entry in the whole second
        FCurrentStartTime = (lT.Hour * 3600) + (lT.Minute * 60) + lT.Second;
        FCurrentEndTime = (FCurrentStartTime / FIntegrationPeriod + 1) * FIntegrationPeriod;

        pList.Add(lE);

        FDLSEvent = true;
        this.HandleNewEvent(pList);
      }
    }

    /// <summary>
    /// Builds a period event from the next channel values with the current window, status flags and
    /// extended flags; adds nothing if ExtractChannelValues returns null.
    /// </summary>
    protected virtual void HandlePeriodEvent(List<ECLoadProfileEvent> pList) {
      List<ECLoadProfileChannelValue> lCVs;
      if ((lCVs = this.ExtractChannelValues()) != null) {
        ECLoadProfilePeriodEvent lE = new ECLoadProfilePeriodEvent();
        lE.Start = FCurrentStartTime;
        lE.End = FCurrentEndTime;
        if (FNextIsPartial) {
          FNextIsPartial = false;
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.PARTIAL_PERIOD_FLAG*/256);
        }
        this.GetFlagIdentifiers(lE, FStatusFlags);
        this.GetExtendedFlagIdentifiers(lE, FExtendedStatus);
        // Extended status applies to one period only.
        FExtendedStatus = 0;
        foreach (ECLoadProfileChannelValue lCV in lCVs) {
          lE.AddChannelValue(lCV);
        }

        char[] lBuf;
        // Look-ahead: if the next record is a marker other than 'E5', 'E6', 'E2', 'E3' or 'E7',
        // and no old-time or power-down wait is pending, that marker's timestamp ends this period.
        if (this.PeekBytes(PERIOD_SIZE + 8, out lBuf) != -1 && lBuf[0] == 'E' && lBuf[1] != '5' && lBuf[1] != '6' && lBuf[1] != '2' && lBuf[1] != '3' && lBuf[1] != '7' && !FHadOldTimeWaitForNewTime && !FHadPowerDownWaitForPowerUp) {
          bool lIgnore = false;
          //special case - first days DOD
          if (lBuf[1] == '4' && this.PeekBytes(18, out lBuf) != -1 && lBuf[16] == 'E') {
            if (lBuf[17] == '5' || lBuf[17] == 'A') {
              lIgnore = true;
            }
          }

          DateTime lT = ToDateTime(new string(lBuf).Substring(PERIOD_SIZE, 8));
          int lHours = lT.Hour;
          // Midnight maps to 24:00, so the day's last period ends at 86400 rather than 0.
          if (lHours == 0 && lT.Minute == 0 && lT.Second == 0) {
            lHours = 24;
          }
          FCurrentEndTime = lHours * 3600 + lT.Minute * 60 + lT.Second;

          if (lIgnore == false) {
            lE.End = FCurrentEndTime;
          }
        }
        // Partial when the span is not a whole number of periods or is empty; e.g. start 3600, end
        // 4200, period 900 gives 600 % 900 ≠ 0.
        if ((lE.End - lE.Start) % FIntegrationPeriod != 0 || lE.End == lE.Start) {
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.PARTIAL_PERIOD_FLAG*/256);
        }
        if (FDLSEvent) {
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.DLS_EVENT_FLAG*/512);
          FDLSEvent = false;
        }
        if (FClockChangeEvent) {
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.TIME_CHANGE_EVENT_FLAG*/1024);
          FClockChangeEvent = false;
        }
        if (FClockChangeInitiatedEvent) {
          lE.AddFlagIdentifier(/*ECLoadProfilePeriodEvent.TIME_CHANGE_INITIATED_EVENT_FLAG*/2048);
          FClockChangeInitiatedEvent = false;
        }
        pList.Add(lE);
      }
    }

    /// <summary>
    /// Resets the mask, period and DLS indicator, then reads four hex characters of channel mask
    /// and a two-character period field; returns true only when both reads succeed.
    /// </summary>
    protected virtual bool ExtractConfiguration() {
      bool lSuccess = false;
      FActiveChannels = 0;
      FIntegrationPeriod = 0;
      FDLSIndicator = false;

      char[] lBuf;
      if (this.ReadBytes(ACTIVE_CHANNEL_SIZE, out lBuf) != -1) {
        string lStr = new string(lBuf);
        FActiveChannels = Convert.ToInt32(lStr, NUMBER_OF_CHANNELS);
        // Bit 7 of the mask (128) is the DLS indicator, not a channel.
        FDLSIndicator = (FActiveChannels & 128 /*80*/) != 0;
        char[] lBuf2;
        if (this.ReadBytes(PERIOD_SIZE, out lBuf2) != -1) {
          string lStr2 = new string(lBuf2);
          // Only the first hex digit of the period field is used; e.g. '3' selects 4 minutes, so
          // the period is 240 seconds.
          int lE = Convert.ToInt32(lStr2.Substring(0, 1), NUMBER_OF_CHANNELS);
          FIntegrationPeriod = FPeriodTable[lE] * 60;
          lSuccess = true;
        }
      }
      return lSuccess;
    }

    /// <summary>
    /// Reads one period record: two hex status characters, then one six-character field per active
    /// channel except bit 7. Returns null if the status cannot be read or starts with 'F', or if
    /// any channel field contains 'F'; a failed channel read keeps the values read so far.
    /// </summary>
    protected virtual List<ECLoadProfileChannelValue> ExtractChannelValues() {
      List<ECLoadProfileChannelValue> lCVs = null;
      FStatusFlags = 0;
      char[] lBuf;
      if (this.ReadBytes(PERIOD_SIZE, out lBuf) != -1 && lBuf[0] != 'F') {
        FStatusFlags = Convert.ToInt32(new string(lBuf), NUMBER_OF_CHANNELS);
        lCVs = new List<ECLoadProfileChannelValue>();
        // extract up to first unavailable or 16 - implicit by number of active channels, once have integration period, config, etc
        for (int lI = 0; lI < NUMBER_OF_CHANNELS; ++lI) {
          if (((1 << lI) & FActiveChannels) != 0 && lI != 7) {
            if (this.ReadBytes(CHANNEL_DATA_SIZE, out lBuf) != -1) {
              string lStr = new string(lBuf);
              if (lStr.IndexOf('F') < 0) {
                int lE = lBuf[CHANNEL_DATA_SIZE - 1] - '0';
                ECLoadProfileChannelValue lCV = new ECLoadProfileChannelValue();
                lCV.Value = FExpTable[lE] * Convert.ToInt32(lStr.Substring(0, CHANNEL_DATA_SIZE - 1), 10);
                lCV.Source = lI;
                lCVs.Add(lCV);
              }
              else {
                lCVs = null;
                break;
              }
            }
            else {
              break;
            }
          }
        }
      }
      return lCVs;
    }
    #endregion Overridden Methods

    #region Protected Methods
    /// <summary>
    /// Passes the 8-character timestamp through EGFwk.SwapByteOrder, parses the result as an
    /// unsigned base-16 number and adds it as seconds to FDateTime1970.
    /// </summary>
    protected DateTime ToDateTime(string pTimestamp) {
      return FDateTime1970.AddSeconds(Convert.ToUInt32(EGFwk.SwapByteOrder(pTimestamp), NUMBER_OF_CHANNELS));
    }
    #endregion Protected Methods
  }
}
