/*
 * Holds one load profile interval: its start and end in seconds, its channel values and the flag
 * identifiers the parser attaches. Flags are numbers: the parser uses 0 to 7 for status bits, 8 to
 * 15 for extended status bits, and the constants from 256 up for derived conditions.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU {
  internal class ECLoadProfilePeriodEvent : ECLoadProfileEvent {
    #region Vars
    protected int FStart;
    protected int FEnd;
    private readonly List<ECLoadProfileChannelValue> FChannelValues = new List<ECLoadProfileChannelValue>();
    /// <summary>
    /// Created on the first AddFlagIdentifier call, so FlagIdentifiers returns null for an event
    /// with no flags; duplicate identifiers are skipped.
    /// </summary>
    private List<int> FFlagIdentifiers;
    #endregion Vars

    #region Constants
    public const int MAX_LOAD_PROFILE_CHANNELS = 16;
    public const int MAX_LOAD_PROFILE_FLAGS = 8;
    public const int MAX_EXTENDED_LOAD_PROFILE_FLAGS = 8;
    public const int PARTIAL_PERIOD_FLAG = 256;
    public const int DLS_EVENT_FLAG = 512;
    public const int TIME_CHANGE_EVENT_FLAG = 1024;
    public const int TIME_CHANGE_INITIATED_EVENT_FLAG = 2048;
    #endregion Constants

    #region Public Methods
    public void AddFlagIdentifier(int pFlagIdent) {
      if (FFlagIdentifiers == null) {
        FFlagIdentifiers = new List<int>();
      }
      if (!FFlagIdentifiers.Contains(pFlagIdent)) {
        FFlagIdentifiers.Add(pFlagIdent);
      }
    }

    public void AddChannelValue(ECLoadProfileChannelValue pChannelValue) {
      FChannelValues.Add(pChannelValue);
    }
    #endregion Public Methods

    #region Properties
    public int Start { get { return FStart; } set { FStart = value; } }
    public int End { get { return FEnd; } set { FEnd = value; } }
    public List<ECLoadProfileChannelValue> ChannelValues { get { return FChannelValues; } }
    public List<int> FlagIdentifiers { get { return FFlagIdentifiers; } }
    #endregion Properties
  }
}
