/*
 * Keeps a page's exclusion-date slots as a persisted list of fixed entries, matched to database
 * rows by set number. A slot counts as blank when its date text is "0000", or, for NextFreeItem
 * and Sorted, when it has zero days, season 0 and day Mon. Removing an entry blanks it and shifts
 * the contents of later entries up, so blanks gather at the end. Date lookup, the in-use count and
 * the sorted view skip blank slots.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECExclusionDateList : ECPersistedList<IEExclusionDate>, IEExclusionDateList
  {
    public ECExclusionDateList(IEDBConnection pDB)
      : base(pDB, EDExclusionDate.TABLE_NAME)
    {
    }

    #region Overridden Functions
    protected override IEExclusionDate GetItemToLoad(IEDBResult pDataRow)
    {
      // A row loads into the existing entry whose Index equals its SetNumber, so entries must
      // exist first; with no match FirstOrDefault yields null.
      return this.FirstOrDefault(pDate => pDate.Index == Mapping.GetValue<int>(pDataRow, EDExclusionDate.SET_NUMBER, -1));
    }
    #endregion

    #region Public Functions
    public IEExclusionDate GetForDate(DateTime pDateTime)
    {
      // Only month and day are matched, so the year of pDateTime is ignored.
      return this.FirstOrDefault(pDate => (pDate.Date.Month == pDateTime.Month) &&
        (pDate.Date.Day == pDateTime.Day) && (pDate.Date.AsMeterData != "0000"));
    }

    public void GetForPage(int pPageID)
    {
      LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDExclusionDate.PAGE_ID }, new object[] { pPageID }), false);
    }

    public void RemoveItem(IEExclusionDate pExclusionDate)
    {
      pExclusionDate.DateItem.Value.AsMeterData = "0000";
      pExclusionDate.Season = 0;
      pExclusionDate.NewDay = ENDaysOfWeek.Mon;
      pExclusionDate.SetDirty();
      // re-arrange the blank so its last
      for (int i = Count-1; i > 0; )
      {
        if ((this[i].Date.AsMeterData != "0000") && (this[i - 1].Date.AsMeterData == "0000"))
        {
          string lTempDate = this[i].Date.AsMeterData;
          byte lTempSeason = this[i].Season;
          ENDaysOfWeek lTempDay = this[i].NewDay;
          IEDayDefinition lTempDayDef = this[i].DayDefinition;
          this[i].Date.AsMeterData = this[i - 1].Date.AsMeterData;
          this[i].Season = this[i - 1].Season;
          this[i].NewDay = this[i - 1].NewDay;
          this[i].DayDefinition = this[i - 1].DayDefinition;
          this[i - 1].Date.AsMeterData = lTempDate;
          this[i - 1].Season = lTempSeason;
          this[i - 1].NewDay = lTempDay;
          this[i - 1].DayDefinition = lTempDayDef;
          this[i].SetDirty();
          this[i - 1].SetDirty();
          if (i < Count-1)
            ++i;
        }
        else
          --i;
      }
    }
    #endregion

    #region Public Properties
    public int InUseCount
    {
      get { return this.Count(pDate => pDate.Date.AsMeterData != "0000"); }
    }

    public IEExclusionDate NextFreeItem
    {
      get { return this.FirstOrDefault(pDate => (pDate.Date.Days == 0) && (pDate.Season == 0) && (pDate.NewDay == ENDaysOfWeek.Mon)); }
    }
    public IEExclusionDateList Sorted
    {
      get
      {
        IEExclusionDateList lList = EGTariff.Factory.NewExclusionDateList(DB);
        foreach (IEExclusionDate lItem in this)
        {
          if ((lItem.Date.Days != 0) || (lItem.Season != 0) || (lItem.NewDay != ENDaysOfWeek.Mon))
            lList.Add(lItem);
        }
        lList.Sort();
        return lList;
      }
    }
    #endregion
  }
}
