/*
 * Presents the A1700 date format as a choice of three element orders and a separator character,
 * stored across the byte items of ECGroupDateFormatA1700. Each element is three part bytes coded
 * as day 2, month 4, year 5 and full year 6, and DateFormatToString turns a code into display
 * text. The DateFormat and DateSeparator setters rewrite the first two elements and separators
 * together, but their getters and DateFormatAsString read back only one element and one separator.
 * The selection lists supply values these setters accept.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Defines the contents of the A1700 date format data recorded in the PMU.
  /// </summary>
  /// <remarks>
  /// <para>The date format is applicable to the following schemes:</para>
  /// <list type="bullet">
  /// <item>
  ///<description>A1700</description>
  /// </item>
  /// </list>
  /// </remarks>
  internal class ECSetDateFormatA1700 : ECPMUSet<ECGroupDateFormatA1700>
  {
    // Data item values
    private const byte DEF_DATE_DAY = 2;
    private const byte DEF_DATE_MONTH = 4;
    private const byte DEF_DATE_YEAR = 5;
    private const byte DEF_DATE_FULLYEAR = 6;
    private const char DATE_SEPARATOR_SLASH = '/';
    private const char DATE_SEPARATOR_DASH = '-';
    private const char DATE_SEPARATOR_POINT = '.';
    
    public ECSetDateFormatA1700(ECGroupDateFormatA1700 pGroup)
      : base(pGroup)
    { }

    /// <summary>
    /// Any code other than the four known ones gives the Unknown text, so a zero part prints as
    /// Unknown.
    /// </summary>
    private string DateFormatToString(byte pValue)
    {
      switch (pValue)
      {
        case DEF_DATE_DAY: return ELMeterOptions.DateFormatA1700Day;
        case DEF_DATE_MONTH: return ELMeterOptions.DateFormatA1700Month;
        case DEF_DATE_YEAR: return ELMeterOptions.DateFormatA1700Year;
        case DEF_DATE_FULLYEAR: return ELMeterOptions.DateFormatA1700FullYear;
        default: return ELMeterOptions.Unknown;
      }
    }

    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.DateFormatA1700;
    }

    /// <summary>
    /// All sixteen group items belong to this set, including elements 3 and 4 and separators 3 and
    /// 4, which no property here changes.
    /// </summary>
    protected override void InitialiseDataItems()
    {
      DataItems.Add(Group.DateElement1Part1);
      DataItems.Add(Group.DateElement1Part2);
      DataItems.Add(Group.DateElement1Part3);
      DataItems.Add(Group.DateSeparator1);
      DataItems.Add(Group.DateElement2Part1);
      DataItems.Add(Group.DateElement2Part2);
      DataItems.Add(Group.DateElement2Part3);
      DataItems.Add(Group.DateSeparator2);
      DataItems.Add(Group.DateElement3Part1);
      DataItems.Add(Group.DateElement3Part2);
      DataItems.Add(Group.DateElement3Part3);
      DataItems.Add(Group.DateSeparator3);
      DataItems.Add(Group.DateElement4Part1);
      DataItems.Add(Group.DateElement4Part2);
      DataItems.Add(Group.DateElement4Part3);
      DataItems.Add(Group.DateSeparator4);
    }

    public override void PopulateReport(IEReportSection pReport)
    {
      IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.DateFormatA1700Section);
      pReport.AddSubItem(section);

      // Without view rights the section holds only the access denied text.
      if (EGPMUSecurity.CanView(ENSecurityItem.DateFormat))
      {
        IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
        section.AddSubItem(table);

        table.AddRow(ELMeterOptions.DateFormatA1700Label, DateFormatAsString);
      }
      else { section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied)); }
    }

    /// <summary>
    /// Reads separator 1 but writes separators 1 and 2, so both stay equal after a set.
    /// DateFormatAsString prints separator 2.
    /// </summary>
    public byte DateSeparator
    {
      get { return Group.DateSeparator1.Value; }
      set
      {
        Group.DateSeparator1.Value = value;
        Group.DateSeparator2.Value = value;
      }
    }

    /// <summary>
    /// The setter and getter share one code. 0 is day, month, full year; 1 is month, day, full
    /// year; 2 is full year, month, day.
    /// </summary>
    public byte DateFormat
    {
      set
      {
        // Any value other than 0, 1 or 2 changes nothing. Element 2 repeats element 1 with the
        // year code 5 in place of 6.
        switch (value)
        {
          case 0:
            Group.DateElement1Part1.Value = 2;
            Group.DateElement1Part2.Value = 4;
            Group.DateElement1Part3.Value = 6;
            Group.DateElement2Part1.Value = 2;
            Group.DateElement2Part2.Value = 4;
            Group.DateElement2Part3.Value = 5;
            break;

          case 1:
            Group.DateElement1Part1.Value = 4;
            Group.DateElement1Part2.Value = 2;
            Group.DateElement1Part3.Value = 6;
            Group.DateElement2Part1.Value = 4;
            Group.DateElement2Part2.Value = 2;
            Group.DateElement2Part3.Value = 5;
            break;

          case 2:
            Group.DateElement1Part1.Value = 6;
            Group.DateElement1Part2.Value = 4;
            Group.DateElement1Part3.Value = 2;
            Group.DateElement2Part1.Value = 5;
            Group.DateElement2Part2.Value = 4;
            Group.DateElement2Part3.Value = 2;
            break;
        }
      }
      get
      {
        // Only element 1 part 1 decides the result: 2 gives 0, 4 gives 1, 6 gives 2. Any other
        // code, such as 5, reads as 0.
        switch (Group.DateElement1Part1.Value)
        {
          case 2: return 0;
          case 4: return 1;
          case 6: return 2;
          default: return 0;
        }
      }
    }

    public string DateFormatAsString
    {
      get
      {
        // Placeholder 0 is the separator, cast from its byte to a char. For example, after
        // DateFormat = 1 and DateSeparator = 45, this gives the month, day and full year texts
        // joined by '-'.
        return string.Format("{1}{0}{2}{0}{3}",
          (char)Group.DateSeparator2.Value,
          DateFormatToString(Group.DateElement1Part1.Value),
          DateFormatToString(Group.DateElement1Part2.Value),
          DateFormatToString(Group.DateElement1Part3.Value));
      }
    }

    public List<IESelection<byte>> DateFormatSelections
    {
      get
      {
        List<IESelection<byte>> selections = new List<IESelection<byte>>();
        // Each label lists the element texts in the order the matching DateFormat case writes
        // them, so value 0 reads day, month, full year.
        selections.Add(EGFwk.Factory.NewSelection<byte>(DateFormatToString(DEF_DATE_DAY) + " " + DateFormatToString(DEF_DATE_MONTH) + " " + DateFormatToString(DEF_DATE_FULLYEAR), 0));
        selections.Add(EGFwk.Factory.NewSelection<byte>(DateFormatToString(DEF_DATE_MONTH) + " " + DateFormatToString(DEF_DATE_DAY) + " " + DateFormatToString(DEF_DATE_FULLYEAR), 1));
        selections.Add(EGFwk.Factory.NewSelection<byte>(DateFormatToString(DEF_DATE_FULLYEAR) + " " + DateFormatToString(DEF_DATE_MONTH) + " " + DateFormatToString(DEF_DATE_DAY), 2));
        return selections;
      }
    }

    public List<IESelection<byte>> DateSeparatorSelections
    {
      get
      {
        // Each value is the separator's character code, for example 47 for '/'. The label always
        // shows the DD MM YYYY order, whatever DateFormat holds.
        return new List<IESelection<byte>>()
        { 
          EGFwk.Factory.NewSelection<byte>(String.Format("DD{0}MM{0}YYYY", DATE_SEPARATOR_SLASH), Convert.ToByte(DATE_SEPARATOR_SLASH)),
          EGFwk.Factory.NewSelection<byte>(String.Format("DD{0}MM{0}YYYY", DATE_SEPARATOR_DASH), Convert.ToByte(DATE_SEPARATOR_DASH)),
          EGFwk.Factory.NewSelection<byte>(String.Format("DD{0}MM{0}YYYY", DATE_SEPARATOR_POINT), Convert.ToByte(DATE_SEPARATOR_POINT))
         };
      }
    }
  }
}
