/*
 * Keeps a page's changeover slots, each with a date, a billing reset flag, a season number and an
 * unused byte, stored per set number in the ChangeoverDate table. A slot is in use only when its
 * date string is not "0000" and its season is not 0. The list treats the year as a cycle: the
 * season for a day comes from the latest used date on or before it, and wraps to the year's last
 * used date before the first one. SetSeasonForDate and SetSeasonForMonth rebuild the schedule as a
 * list of (month, day, season, match) helper entries. UpdateDates then tidies that list and writes
 * it back into the fixed slots in date order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  #region Data-Access List implementation

  /// <summary>
  /// A shortcut to ECChangeoverDate
  /// </summary>
  internal class ECChangeoverDate : ECPersisted, IEChangeoverDate
  {
    #region Private Members

    private readonly ECPMUGroup FGroup;
    private int FIndex;
    private readonly IEPMUItem<IE16BitActionDate> FDateItem;
    private readonly IEPMUItem<bool> FBillingResetItem;
    private readonly IEPMUItem<byte> FUnusedItem;
    private readonly IEPMUItem<byte> FSeasonItem;

    /// <summary>
    /// Date string that marks a slot as unused in every filter of the list.
    /// </summary>
    private const string DEF_DATE = "0000";
    /// <summary>
    /// Default date for slot 0 only; UpdateDates also writes it into a slot before setting that
    /// slot's month, day and match.
    /// </summary>
    private const string DEF_FIRST_DATE = "BD32";
    private const bool DEF_BILLING_RESET = false;
    private const byte DEF_UNUSED = 0;
    private const byte DEF_SEASON_NUMBER = 0;
    /// <summary>
    /// Slot 0 starts with season 1 and every other slot with 0, so a fresh page has exactly one
    /// slot in use.
    /// </summary>
    private const byte DEF_FIRST_SEASON_NUMBER = 1;
    #endregion Private Members

    #region Construction

    public ECChangeoverDate(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex,
                            ENPMUItemType pDateItemType,
                            ENPMUItemType pBillingResetItemType,
                            ENPMUItemType pUnusedItemType,
                            ENPMUItemType pSeasonItemType)
      : base(pDB, EDChangeoverDate.TABLE_NAME)
    {
      FGroup = pGroup;
      FIndex = pIndex;
      FDateItem = EGScheme.Factory.NewDataItem<IE16BitActionDate>(pDateItemType, pIndex, //The First changeover date
                                        pIndex == 0 ? EGMeterType.Factory.New16BitActionDate(DEF_FIRST_DATE) : EGMeterType.Factory.New16BitActionDate(DEF_DATE));
      FBillingResetItem = EGScheme.Factory.NewDataItem<bool>(pBillingResetItemType, pIndex, DEF_BILLING_RESET);
      FUnusedItem = EGScheme.Factory.NewDataItem<byte>(pUnusedItemType, pIndex, DEF_UNUSED);
      FSeasonItem = EGScheme.Factory.NewDataItem<byte>(pSeasonItemType, pIndex, 
                                                       pIndex == 0 ? DEF_FIRST_SEASON_NUMBER : DEF_SEASON_NUMBER);
    }
    #endregion Construction

    #region ECCOverride

    protected override bool GetIsDirty()
    {
      return base.GetIsDirty() || FDateItem.IsDirty || FBillingResetItem.IsDirty || FSeasonItem.IsDirty;
    }
    #endregion ECCOverride

    #region IECPersisted

    #region ECPersisted

    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      ID = Mapping.GetValue(pRecord, EDChangeoverDate.CHANGEOVER_DATE_ID, -1);
      FIndex = Mapping.GetValue(pRecord, EDChangeoverDate.SET_NUMBER, -1);
      // A missing date reads as "0000" and a missing season reads as 0, for slot 0 as well, so a
      // row without values loads as an unused slot.
      FDateItem.Load(EGMeterType.Factory.New16BitActionDate(Mapping.GetValue(pRecord, EDChangeoverDate.CHANGEOVER_DATE, DEF_DATE)));
      FBillingResetItem.Load(Mapping.GetValue(pRecord, EDChangeoverDate.BILLING_RESET, DEF_BILLING_RESET));
      FSeasonItem.Load(Mapping.GetValue(pRecord, EDChangeoverDate.SEASON_NUMBER, DEF_SEASON_NUMBER));
    }

    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDChangeoverDate.CHANGEOVER_DATE_ID, ID);
      Mapping.SetValue(pRecord, EDChangeoverDate.PAGE_ID, FGroup.Page.ID);
      Mapping.SetValue(pRecord, EDChangeoverDate.SET_NUMBER, FIndex);
      // The date is stored as its AsMeterData string; the column is declared Varchar of length 4.
      Mapping.SetValue(pRecord, EDChangeoverDate.CHANGEOVER_DATE, FDateItem.Value.AsMeterData);
      Mapping.SetValue(pRecord, EDChangeoverDate.BILLING_RESET, FBillingResetItem.Value);
      Mapping.SetValue(pRecord, EDChangeoverDate.SEASON_NUMBER, FSeasonItem.Value);
    }
    #endregion ECPersisted
    #endregion IECPersisted

    #region IECChangeoverDate

    public bool BillingReset
    {
      get { return FBillingResetItem.Value; }
      set 
      {
        if (BillingReset != value)
        {
          FBillingResetItem.Value = value;
        }
      }
    }

    /// <summary>
    /// Only a getter, but the returned object is changed in place through its own setters, as
    /// UpdateDates does.
    /// </summary>
    public IE16BitActionDate Date
    {
      get { return FDateItem.Value; }
    }

    public byte Season
    {
      get { return FSeasonItem.Value; }
      set
      {
        // Seasons 0 to 15 are accepted; 16 or more throws, with 16 formatted into the message.
        if (value >= 16)
          throw EGFwk.Factory.NewException(String.Format(ELTariff.InvalidSeasonValueError, 16));
        if (Season != value)
        {
          FSeasonItem.Value = value;
        }
      }
    }

    public int Index
    {
      get { return FIndex; }
    }

    public IEPMUItem<IE16BitActionDate> DateItem
    {
      get { return FDateItem; }
    }

    public IEPMUItem<bool> BillingResetItem
    {
      get { return FBillingResetItem; }
    }

    public IEPMUItem<byte> UnusedItem
    {
      get { return FUnusedItem; }
    }

    public IEPMUItem<byte> SeasonItem
    {
      get { return FSeasonItem; }
    }
    #endregion IECChangeoverDate
  }

  /// <summary>
  /// A shortcut to members of ECChangeoverDateList
  /// </summary>
  internal class ECChangeoverDateList : ECPersistedList<IEChangeoverDate>, IEChangeoverDateList
  {
    #region Construction

    /// <summary>
    /// <see cref="ECPersistedList&lt;IEChangeoverDate&gt;.ECPersistedList"/>
    /// </summary>
    /// <param name="pDB"><see cref="ECPersistedList&lt;IEChangeoverDate&gt;.ECPersistedList"/></param>
    public ECChangeoverDateList(IEDBConnection pDB)
      : base(pDB, EDChangeoverDate.TABLE_NAME)
    { }
    #endregion Construction

    #region Private Methods

    /// <summary>
    /// Tidies the candidate entries and writes them into this list's slots. Example: 1/1 s1, 4/1
    /// s2, 6/1 s2, 10/1 s1 loses 6/1 as a repeat of 4/1, then 1/1 because the year ends in s1
    /// anyway, leaving 4/1 s2 and 10/1 s1 in slots 0 and 1.
    /// </summary>
    private void UpdateDates(ECCODHelperList pList, bool pDoBillingReset)
    {
      pList.Sort();
      // Walks backwards so RemoveAt does not shift entries still to be checked; of two neighbours
      // with the same season, the later one goes.
      for (int i = pList.Count - 1; i > 0; i--)
      {
        if (pList[i].Season == pList[i - 1].Season)
        {
          pList.RemoveAt(i);
        }
      }
      if (pList.Count >= 2)
      {
        // The year wraps, so the last entry's season already runs into January; a first entry with
        // the same season adds nothing.
        if (pList[0].Season == pList[pList.Count - 1].Season)
        {
          pList.RemoveAt(0);
        }
      }
      if (pList.Count == 1)
      {
        // A single remaining season covers the whole year, so it is moved to 1 January with an
        // exact-day match.
        pList[0] = new ECCODHelper(1, 1, pList[0].Season, ENMatchingDayNumber.ExactDay);
      }
      // Each entry needs its own slot, so this is checked before any slot is changed.
      if (pList.Count > this.Count)
      {
        throw EGFwk.Factory.NewException(ELTariff.TooManyChangeoverDates);
      }
      for (int i = 0; i < this.Count; i++)
      {
        if (i < pList.Count)
        {
          // The date is first reset to the same string as the slot 0 default, then its month, day
          // and match are overwritten.
          this[i].Date.AsMeterData = "BD32";
          this[i].Date.Month = (byte) pList[i].Month;
          this[i].Date.Day = (byte) pList[i].Day;
          this[i].Date.MatchingDayNumber = pList[i].DayMatch;
          this[i].Season = pList[i].Season;
          this[i].BillingReset = pDoBillingReset;
        }
        else
        {
          // Slots beyond the entries are cleared to the unused state: "0000", season 0 and no
          // billing reset.
          this[i].Date.AsMeterData = "0000";
          this[i].Season = 0;
          this[i].BillingReset = false;
        }
      }
    }

    /// <summary>
    /// Returns the used slot with the highest month*100+day not after the given date, or else the
    /// latest used slot of the year. Example: with 4/1 s2 and 10/1 s1, 15 Feb (215) has nothing at
    /// or before it, so 10/1 (1001) is returned; 5 May (505) gives 4/1. Returns null when no slot
    /// is in use.
    /// </summary>
    protected IEChangeoverDate GetActiveChangeoverForDate(int pMonth, int pDay)
    {
      IEChangeoverDate lEarlyDate = null;
      IEChangeoverDate lLateDate = null;
      int lEarlyDateDays = 0;
      int lLateDateDays = 0;

      int lDays = (pMonth * 100) + pDay;
      foreach (IEChangeoverDate lDate in this)
      {
        if (lDate.Date.AsMeterData != "0000" &&
            lDate.Season != 0)
        {
          int lMyDate = (lDate.Date.Month * 100) + lDate.Date.Day;
          if (lMyDate <= lDays)
          {
            if (lMyDate > lEarlyDateDays || lEarlyDate == null)
            {
              lEarlyDate = lDate;
              lEarlyDateDays = lMyDate;
            }
          }
          // Tracked for every used slot, so that a date before the year's first changeover falls
          // back to the previous year's last one.
          if (lMyDate > lLateDateDays || lLateDate == null)
          {
            lLateDate = lDate;
            lLateDateDays = lMyDate;
          }
        }
      }

      IEChangeoverDate result = null;
      if (lEarlyDate != null)
        result = lEarlyDate;
      else if (lLateDate != null)
        result = lLateDate;

      return result;
    }
    #endregion Private Methods

    #region ECPersistedList<IEChangeoverDate>

    protected override IEChangeoverDate GetItemToLoad(IEDBResult pDataRow)
    {
      return this.FirstOrDefault(pDate => pDate.Index == Mapping.GetValue(pDataRow, EDChangeoverDate.SET_NUMBER, -1));
    }
    #endregion ECPersistedList<IEChangeoverDate>

    #region IECChangeoverDateList

    public byte GetActiveSeasonForDate(int pMonth, int pDay)
    {
      IEChangeoverDate lActiveDate = GetActiveChangeoverForDate(pMonth, pDay);
      // With no used slot, season 1 applies.
      byte result = 1;

      if (lActiveDate != null)
      {
        result = lActiveDate.Season;
      }

      return result;
    }

    /// <summary>
    /// Only a used slot on exactly this month and day counts; the slot active by carry-over is not
    /// returned.
    /// </summary>
    public IEChangeoverDate GetChangeoverForDate(int pMonth, int pDay)
    {
      return this.FirstOrDefault(pDate => pDate.Date.AsMeterData != "0000" &&
                                          pDate.Season != 0 &&
                                          pDate.Date.Month == pMonth && pDate.Date.Day == pDay);
    }

    public void GetForPage(int pPageID)
    {
      LoadData(Mapping.GetDataWithFilter(DB, new[] {EDChangeoverDate.PAGE_ID}, new object[] {pPageID}),false);
    }

    /// <summary>
    /// Changes the season for one day only. Example: 1/1 s1, 6/1 s2, then setting 10 March to s3
    /// adds 3/10 s3 and 3/11 s1, which needs four slots.
    /// </summary>
    public void SetSeasonForDate(int pMonth, int pDay, byte pSeason, bool pDoBillingReset, ENMatchingDayNumber pDayMatch)
    {
      IEChangeoverDate lCurrentChangeoverDate = GetActiveChangeoverForDate(pMonth, pDay);
      byte lCurrentSeason = lCurrentChangeoverDate != null ? lCurrentChangeoverDate.Season : (byte)1;
      // Returns without change when the day is already covered by an active slot with the same
      // season and match.
      if (lCurrentChangeoverDate == null || lCurrentSeason != pSeason || lCurrentChangeoverDate.Date.MatchingDayNumber != pDayMatch)
      {
        ECCODHelperList lNewEntries = new ECCODHelperList();

        lNewEntries.AddRange(
          (
            from cd in this
            where cd.Date.AsMeterData != "0000" && cd.Season != 0
            select new ECCODHelper(cd.Date.Month, cd.Date.Day, cd.Season, cd.Date.MatchingDayNumber)
          ).Cast<IECODHelper>()
        );

        // An empty schedule is treated as season 1 from 1 January, so the day-after entry has
        // something before it.
        if (lNewEntries.Count == 0)
        {
          lNewEntries.Add(new ECCODHelper(1, 1, 1, ENMatchingDayNumber.ExactDay));
        }
        lNewEntries.Sort();

        IECODHelper lExactDayMatch =
          lNewEntries.FirstOrDefault(pDate => pDate.Month == pMonth && pDate.Day == pDay);
        // An entry already on the target day is replaced, not kept beside the new one.
        if (lExactDayMatch != null)
        {
          lNewEntries.Remove(lExactDayMatch);
        }
        lNewEntries.Add(new ECCODHelper(pMonth, pDay, pSeason, pDayMatch));

        // 1968 is a leap year, so 29 February is accepted; an invalid month or day makes DateTime
        // throw. The day after 31 December lands in 1969 and is moved back to 1 January 1968.
        DateTime lNextDay = new DateTime(1968, pMonth, pDay).AddDays(1);
        if (lNextDay.Year > 1968) //Went into next year, change to 68
        {
          lNextDay = lNextDay.AddYears(-1);
        }
        IECODHelper lNextDayMatch =
          lNewEntries.FirstOrDefault(pDate => pDate.Month == lNextDay.Month && pDate.Day == lNextDay.Day);
        // The season that applied before is restored from the next day on, unless an entry already
        // starts there.
        if (lNextDayMatch == null)
        {
          lNewEntries.Add(new ECCODHelper(lNextDay.Month, lNextDay.Day, lCurrentSeason, ENMatchingDayNumber.ExactDay));
        }

        UpdateDates(lNewEntries, pDoBillingReset);
      }
    }

    /// <summary>
    /// Gives a whole month a season from its first day. Example: 1/1 s1, 6/1 s2, then setting March
    /// to s3 gives 1/1 s1, 3/1 s3, 4/1 s1, 6/1 s2.
    /// </summary>
    public void SetSeasonForMonth(int pMonth, byte pSeason, bool pDoBillingReset)
    {
      ECCODHelperList lNewEntries = new ECCODHelperList();

      lNewEntries.AddRange(
          (
            from cd in this
            where cd.Date.AsMeterData != "0000" && cd.Season != 0
            select new ECCODHelper(cd.Date.Month, cd.Date.Day, cd.Season, cd.Date.MatchingDayNumber)
          ).Cast<IECODHelper>()
        );
      if (lNewEntries.Count == 0)
      {
        lNewEntries.Add(new ECCODHelper(1, 1, 1, ENMatchingDayNumber.ExactDay));
      }
      lNewEntries.Sort();

      DateTime lNextMonth = new DateTime(1968, pMonth, 1).AddMonths(1);
      if (lNextMonth.Year > 1968) //Went into next year, change to 68'
      {
        lNextMonth = lNextMonth.AddYears(-1);
      }
      // Read from the stored slots before the month's entries are removed, so it is the season the
      // next month had before this change.
      byte lNextMonthSeason = GetActiveSeasonForDate(lNextMonth.Month, lNextMonth.Day);
      // Every entry inside the month is dropped, including mid-month ones and their match
      // settings.
      for (int i = lNewEntries.Count - 1; i >= 0; i--)
      {
        if (lNewEntries[i].Month == pMonth)
        {
          lNewEntries.RemoveAt(i);
        }
      }
      lNewEntries.Add(new ECCODHelper(pMonth, 1, pSeason, ENMatchingDayNumber.ExactDay));
      // The season of the following month is restored from its first day unless an entry already
      // starts there.
      if (lNewEntries.Cast<ECCODHelper>().Any(pItem => pItem.Month == lNextMonth.Month && pItem.Day == 1) == false)
      {
        lNewEntries.Add(new ECCODHelper(lNextMonth.Month, 1, lNextMonthSeason, ENMatchingDayNumber.ExactDay));
      }

      UpdateDates(lNewEntries, pDoBillingReset);
    }
    #endregion IECChangeoverDateList
  }
  #endregion Data-Access List implementation
}
