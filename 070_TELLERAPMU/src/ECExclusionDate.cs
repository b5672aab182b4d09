/*
 * Holds one exclusion-date slot of a page's group as a persisted record backed by three PMU items:
 * a 16-bit action date, a day number and a season number. The items are created with the slot
 * index and defaults. ReadDataRecord fills them from a database row, and WriteDataRecord copies
 * them back, taking the page ID from the owning group. Kind, NewDay and Season are views over the
 * day and season items. Their setters mark an item dirty only when they write it, and GetIsDirty
 * folds those flags into the record's own.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECExclusionDate : ECPersisted, IEExclusionDate
  {
    #region Private Variables
    /// <summary>
    /// Meter text of an unset date; the list treats this text as marking a free slot.
    /// </summary>
    private const string DEF_DATE = "0000";
    private const byte DEF_DAY_NUMBER = 0;
    private const byte DEF_SEASON_NUMBER = 0;

    /// <summary>
    /// Owning group, read only in WriteDataRecord for its page ID.
    /// </summary>
    private readonly ECPMUGroup FGroup;
    /// <summary>
    /// Slot number within the page, stored as SetNumber; ReadDataRecord replaces it from the row,
    /// with -1 as the fallback passed to the mapping.
    /// </summary>
    private int FIndex;
    private readonly IEPMUItem<IE16BitActionDate> FDateItem;
    private readonly IEPMUItem<byte> FDayItem;
    private readonly IEPMUItem<byte> FSeasonItem;
    /// <summary>
    /// Held only in memory; no column of the table stores it.
    /// </summary>
    private IEDayDefinition FDayDefinition;
    #endregion

    public ECExclusionDate(IEDBConnection pDB, ECPMUGroup pGroup, int pIndex,
      ENPMUItemType pDateItemType, ENPMUItemType pDayItemType, ENPMUItemType pSeasonItemType)
      : base(pDB, EDExclusionDate.TABLE_NAME)
    {
      FGroup = pGroup;
      FIndex = pIndex;

      // Each item is tied to its item type and this slot index, and starts from the defaults
      // above.
      FDateItem = EGScheme.Factory.NewDataItem<IE16BitActionDate>(pDateItemType, pIndex, EGMeterType.Factory.New16BitActionDate(DEF_DATE));
      FDayItem = EGScheme.Factory.NewDataItem<byte>(pDayItemType, pIndex, DEF_DAY_NUMBER);
      FSeasonItem = EGScheme.Factory.NewDataItem<byte>(pSeasonItemType, pIndex, DEF_SEASON_NUMBER);
    }

    #region Overridden Functions
    protected override bool GetIsDirty()
    {
      // Edits made through the setters, or through the raw items, are tracked on the items, so the
      // record counts as dirty when any of them is.
      return base.GetIsDirty() || FDateItem.IsDirty || FDayItem.IsDirty || FSeasonItem.IsDirty;
    }

    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      ID = Mapping.GetValue<int>(pRecord, EDExclusionDate.EXCLUSION_DATE_ID, -1);
      FIndex = Mapping.GetValue<int>(pRecord, EDExclusionDate.SET_NUMBER, -1);
      // The stored four-character text is parsed back into an action date, with DEF_DATE as the
      // fallback passed to the mapping.
      FDateItem.Load(EGMeterType.Factory.New16BitActionDate(Mapping.GetValue<string>(pRecord, EDExclusionDate.EXCLUSION_DATE, DEF_DATE)));
      FDayItem.Load(Mapping.GetValue<byte>(pRecord, EDExclusionDate.DAY_NUMBER, DEF_DAY_NUMBER));
      FSeasonItem.Load(Mapping.GetValue<byte>(pRecord, EDExclusionDate.SEASON_NUMBER, DEF_SEASON_NUMBER));
    }

    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      Mapping.SetValue(pRecord, EDExclusionDate.EXCLUSION_DATE_ID, ID);
      // PageID is not kept on this object; it comes from the group's page at write time, so the
      // group must have a page by then.
      Mapping.SetValue(pRecord, EDExclusionDate.PAGE_ID, FGroup.Page.ID);
      Mapping.SetValue(pRecord, EDExclusionDate.SET_NUMBER, FIndex);
      // The date is saved in its meter text form, the same form that the list compares with
      // "0000".
      Mapping.SetValue(pRecord, EDExclusionDate.EXCLUSION_DATE, FDateItem.Value.AsMeterData);
      Mapping.SetValue(pRecord, EDExclusionDate.DAY_NUMBER, FDayItem.Value);
      Mapping.SetValue(pRecord, EDExclusionDate.SEASON_NUMBER, FSeasonItem.Value);
    }
    #endregion

    #region Public Functions
    // Blank entries sort last; the rest are sorted by month, then by day.
    public int CompareTo(IEExclusionDate pItem)
    {
      // A slot is blank when its date has zero days, its season is 0 and its day is Mon, which is
      // the state RemoveItem leaves behind.
      if (Date.Days == 0 && Season == 0 && NewDay == ENDaysOfWeek.Mon)
      {
        if (pItem.Date.Days == 0 && pItem.Season == 0 && pItem.NewDay == ENDaysOfWeek.Mon)
          return 0;
        return 1;
      }
      if (pItem.Date.Days == 0 && pItem.Season == 0 && pItem.NewDay == ENDaysOfWeek.Mon)
        return -1;
      // Example: 9 March against 2 March ties on month, so the result is 9 compared with 2, which
      // is positive.
      int lRes = Date.Month.CompareTo(pItem.Date.Month);
      if (lRes == 0) lRes = Date.Day.CompareTo(pItem.Date.Day);
      return lRes;
    }
    #endregion

    #region Public Properties
    public IE16BitActionDate Date
    {
      get { return FDateItem.Value; }
    }

    public IEDayDefinition DayDefinition
    {
      get { return FDayDefinition; }
      set { FDayDefinition = value; }
    }

    public ENExclusionType Kind
    {
      get
      {
        // Season 0 always means a day change; once a season is set, day number 7 marks a season
        // change and any other day a day-type exclusion.
        if (Season == 0)
          return ENExclusionType.ChangeDay;
        if (FDayItem.Value == 7)
          return ENExclusionType.ChangeSeason;
        return ENExclusionType.DayType;
      }
      set
      {
        switch (value)
        {
        case ENExclusionType.ChangeDay:
          Season = 0;
          // Day 7 means no day is defined, so Mon is put in its place as a real day.
          if (FDayItem.Value == 7) // none defined
            NewDay = ENDaysOfWeek.Mon;
          break;
        case ENExclusionType.ChangeSeason:
          // A nonzero season is needed or Kind would read back as ChangeDay; an existing season is
          // kept, and 0 becomes 1.
          if (Season == 0)
            Season = 1;
          FDayItem.Value = 7;
          break;
        case ENExclusionType.DayType:
          if (Season == 0)
            Season = 1;
          // Without this step, a day of 7 would make Kind read back as ChangeSeason.
          if (FDayItem.Value == 7) // none defined
            NewDay = ENDaysOfWeek.Mon;
          break;
        default:
          throw EGFwk.Factory.NewException(string.Format(ELTariff.InvalidExclusionTypeError, value.ToString()));
        }
      }
    }

    public ENDaysOfWeek NewDay
    {
      get
      {
        try
        {
          return (ENDaysOfWeek)FDayItem.Value;
        }
        catch
        {
          throw EGFwk.Factory.NewException(ELTariff.InvalidDayNumberError);
        }
      }
      set
      {
        // The write also happens when the stored value is 7, the none-defined marker, even if the
        // enum comparison shows no change.
        if ((FDayItem.Value == 7) || (NewDay != value))
        {
          FDayItem.Value = (byte) value;
          FDayItem.SetDirty();
        }
      }
    }

    public byte Season
    {
      get { return FSeasonItem.Value; }
      set
      {
        // Seasons must fit 0 to 15; the message is given the limit 16.
        if (value >= 16)
          throw EGFwk.Factory.NewException(string.Format(ELTariff.InvalidSeasonValueError, 16));
        // An unchanged value leaves the dirty flag alone.
        if (Season != value)
        {
          FSeasonItem.Value = value;
          FSeasonItem.SetDirty();
        }
      }
    }

    public int Index
    {
      get { return FIndex; }
    }
    /// <summary>
    /// These accessors expose the raw items; RemoveItem, for example, sets the date text directly
    /// through DateItem.
    /// </summary>
    public IEPMUItem<IE16BitActionDate> DateItem
    {
      get { return FDateItem; }
    }
    public IEPMUItem<byte> DayItem
    {
      get { return FDayItem; }
    }
    public IEPMUItem<byte> SeasonItem
    {
      get { return FSeasonItem; }
    }
    #endregion
  }
}
