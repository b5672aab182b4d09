using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU
{
  /// <summary>
  /// Implements a set definition for historical data
  /// </summary>
  internal class ECSetA1700HistoricalData : ECPMUSet<ECGroupA1700HistoricalData>
  {
    #region Private Constants

    /// <summary>
    /// No source value
    /// </summary>
    private const byte NO_SOURCE = 0;

    #endregion Private Constants

    #region Public Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="pGroup"></param>
    public ECSetA1700HistoricalData(ECGroupA1700HistoricalData pGroup)
      : base(pGroup) { }

    #endregion Public Constructors

    #region Protected Methods

    /// <summary>
    /// Get the set type
    /// </summary>
    /// <returns></returns>
    protected override ENPMUSetType GetSetType()
    {
      return ENPMUSetType.HistoricalDataA1700;
    }

    /// <summary>
    /// Initialise the data items
    /// </summary>
    protected override void InitialiseDataItems()
    {
      // Can't work out exactly how many historical records a meter had (as this relies on overwriting internal data), so if we're not sure
      // just add them all - this will guarantee most of them (and probably more than we're really interested in)
      byte lHistorySets = MaximumHistoricalSets;
      // Kept at one or more so at least the first historical set's items are registered.
      // MaximumHistoricalSets is fixed at 36 here, so this only matters if that property changes.
      if (lHistorySets == 0) lHistorySets = 1;

      // Items are registered for every possible set, not just the sets read. PopulateReport later
      // walks only NumberHistoricalSetsRead sets, and that count must stay within this range or it
      // would touch items that were never registered.
      for (byte i = 0; i < lHistorySets; i++)
      {
        // Cumulatives
        for (byte j = 0; j < Group.MaximumCumulativeRegisters; j++)
        {
          DataItems.Add(Group.GetCumulativeRegister(i, j).RegisterItem);
        }

        // TOU
        for (byte j = 0; j < Group.MaximumTOURegisters; j++)
        {
          DataItems.Add(Group.GetTOURegister(i, j).RegisterItem);
          // The source item is registered next to the value because the report shows the register
          // that fed each rate, not just its total.
          DataItems.Add(Group.GetTOURegister(i, j).SourceItem);
        }

        // MDs
        for (byte j = 0; j < Group.MaximumMDSets; j++)
        {
          for (byte k = 0; k < Group.MaximumMDRecordsPerSet; k++)
          {
            // Each MD record needs value, source and timestamp registered together; GetMDTimestamp
            // reads the timestamp for every row the report shows.
            DataItems.Add(Group.GetMDRegister(i, j, k).RegisterItem);
            DataItems.Add(Group.GetMDRegister(i, j, k).SourceItem);
            DataItems.Add(Group.GetMDRegister(i, j, k).TimestampItem);
          }
        }

        // CMDs
        for (byte j = 0; j < Group.MaximumCMDRegisters; j++)
        {
          DataItems.Add(Group.GetCMDRegister(i, j).RegisterItem);
          DataItems.Add(Group.GetCMDRegister(i, j).SourceItem);
        }

        // MU
        for (byte j = 0; j < Group.MaximumMultiUtilityRegisters; j++)
        {
          DataItems.Add(Group.GetMultiUtilityRegister(i, j).RegisterItem);
        }

        // Details
        DataItems.Add(Group.HistoricalBillingData[i].BillingCountItem);
        DataItems.Add(Group.HistoricalBillingData[i].BillingPeriodStartItem);
        DataItems.Add(Group.HistoricalBillingData[i].BillingPeriodEndItem);
        // The reason flags below are registered one by one because GetBillingReasons and
        // PopulateReport test each flag on its own. Any flag left out here would have nothing read
        // for it.
        DataItems.Add(Group.HistoricalBillingData[i].IsBillingDateItem);
        DataItems.Add(Group.HistoricalBillingData[i].IsSeasonChangeItem);
        DataItems.Add(Group.HistoricalBillingData[i].IsTariffChangeoverItem);
        DataItems.Add(Group.HistoricalBillingData[i].IsViaSerialPortItem);
        DataItems.Add(Group.HistoricalBillingData[i].IsViaOpticalPortItem);
        DataItems.Add(Group.HistoricalBillingData[i].IsBillingButtonItem);
        DataItems.Add(Group.HistoricalBillingData[i].IsExternalInputItem);
        DataItems.Add(Group.HistoricalBillingData[i].IsPowerUpItem);
        DataItems.Add(Group.HistoricalBillingData[i].BillingTimestampItem);
      }
    }

    #endregion Protected Methods

    #region Public Methods

    /// <summary>
    /// Get a cumulative register
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRegisterIndex"></param>
    /// <returns></returns>
    public double GetCumulativeRegister(byte pSetIndex, byte pRegisterIndex)
    {
      return Group.GetCumulativeRegister(pSetIndex, pRegisterIndex).RegisterValue;
    }

    /// <summary>
    /// Get a TOU register
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRegisterIndex"></param>
    /// <returns></returns>
    public double GetTOURegister(byte pSetIndex, byte pRegisterIndex)
    {
      return Group.GetTOURegister(pSetIndex, pRegisterIndex).Register;
    }

    /// <summary>
    /// Get a TOU source
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRegisterIndex"></param>
    /// <returns></returns>
    public byte GetTOUSource(byte pSetIndex, byte pRegisterIndex)
    {
      return Group.GetTOURegister(pSetIndex, pRegisterIndex).Source;
    }


    /// <summary>
    /// Get an MD reference
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRecordIndex"></param>
    /// <returns></returns>
    public string GetMDReference(byte pSetIndex, byte pRecordIndex)
    {
      // Builds a label from a one-based set number and a letter for the record. For example, set
      // index 1 and record index 2 give "MD 2c". Past 26 records the letters run on into
      // non-letter characters.
      return "MD " + (pSetIndex + 1).ToString() + (char)(((int)'a') + pRecordIndex);
    }

    /// <summary>
    /// Get an MD register
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRecordIndex"></param>
    /// <returns></returns>
    public double GetMDRegister(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetMDRegister(pHistSetIndex, pSetIndex, pRecordIndex).Register;
    }

    /// <summary>
    /// Get an MD source
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRecordIndex"></param>
    /// <returns></returns>
    public byte GetMDSource(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
    {
      return Group.GetMDRegister(pHistSetIndex, pSetIndex, pRecordIndex).Source;
    }

    /// <summary>
    /// Get an MD timestamp
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRecordIndex"></param>
    /// <returns></returns>
    public string GetMDTimestamp(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
    {
      DateTime lTimestamp = Group.GetMDRegister(pHistSetIndex, pSetIndex, pRecordIndex).Timestamp;
      // A timestamp equal to EGScheme.DefaultTimestamp means no time was captured, so it is shown
      // as the not-available text instead of a date.
      return lTimestamp == EGScheme.DefaultTimestamp ? ELHistoricalData.TimestampNotAvailable : lTimestamp.ToLongDateString() + " " + lTimestamp.ToLongTimeString();
    }

    /// <summary>
    /// Get a CMD register
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRegisterIndex"></param>
    /// <returns></returns>
    public double GetCMDRegister(byte pSetIndex, byte pRegisterIndex)
    {
      return Group.GetCMDRegister(pSetIndex, pRegisterIndex).Register;
    }

    /// <summary>
    /// Get a CMD source
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRegisterIndex"></param>
    /// <returns></returns>
    public byte GetCMDSource(byte pSetIndex, byte pRegisterIndex)
    {
      return Group.GetCMDRegister(pSetIndex, pRegisterIndex).Source;
    }

    /// <summary>
    /// Get a multi utility register
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <param name="pRegisterIndex"></param>
    /// <returns></returns>
    public double GetMultiUtilityRegister(byte pSetIndex, byte pRegisterIndex)
    {
      return Group.GetMultiUtilityRegister(pSetIndex, pRegisterIndex).RegisterValue;
    }

    /// <summary>
    /// Get the billing date
    /// </summary>
    /// <param name="pSetIndex"></param>
    public DateTime GetBillingDate(byte pSetIndex)
    {
      return Group.GetBillingData(pSetIndex).BillingTimestamp;
    }

    /// <summary>
    /// Get the billing count
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <returns></returns>
    public UInt16 GetBillingCount(byte pSetIndex)
    {
      return Group.GetBillingData(pSetIndex).BillingCount;
    }

    /// <summary>
    /// Get the billing period start
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <returns></returns>
    public DateTime GetBillingPeriodStart(byte pSetIndex)
    {
      return Group.GetBillingData(pSetIndex).BillingPeriodStart;
    }

    /// <summary>
    /// Get the billing period end
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <returns></returns>
    public DateTime GetBillingPeriodEnd(byte pSetIndex)
    {
      return Group.GetBillingData(pSetIndex).BillingPeriodEnd;
    }

    /// <summary>
    /// Get the billing reasons
    /// </summary>
    /// <param name="pSetIndex"></param>
    /// <returns></returns>
    public string GetBillingReasons(byte pSetIndex)
    {
      // Each reason that applies is followed by a newline, so the result ends with a trailing
      // newline. When no flag is set it returns an empty string.
      string lReasons = "";
      if (Group.GetBillingData(pSetIndex).IsBillingDate) lReasons += ELHistoricalData.BillingReasonBillingDate + "\n";
      if (Group.GetBillingData(pSetIndex).IsSeasonChange) lReasons += ELHistoricalData.BillingReasonSeasonChange + "\n";
      if (Group.GetBillingData(pSetIndex).IsTariffChangeover) lReasons += ELHistoricalData.BillingReasonTariffChangeover + "\n";
      if (Group.GetBillingData(pSetIndex).IsViaSerialPort) lReasons += ELHistoricalData.BillingReasonViaSerialPort + "\n";
      if (Group.GetBillingData(pSetIndex).IsViaOpticalPort) lReasons += ELHistoricalData.BillingReasonViaOpticalPort + "\n";
      if (Group.GetBillingData(pSetIndex).IsBillingButton) lReasons += ELHistoricalData.BillingReasonBillingButton + "\n";
      if (Group.GetBillingData(pSetIndex).IsExternalInput) lReasons += ELHistoricalData.BillingReasonExternalInput + "\n";
      if (Group.GetBillingData(pSetIndex).IsPowerUp) lReasons += ELHistoricalData.BillingReasonPowerUp + "\n";

      return lReasons;      
    }

    #endregion Public Methods
        
    #region IEPMUSet Members

    /// <summary>
    /// Populate a report object with this set
    /// </summary>
    /// <param name="pReport"></param>
    public override void PopulateReport(IEReportSection pReport)
    {
      // Check we have single historical data view permission
      if (EGPMUSecurity.CanView(ENSecurityItem.HistoricalData))
      {
        // Work out how many historical sets we've got
        byte lSetsRead = Group.NumberHistoricalSetsRead;

        // Do we have any?
        if (lSetsRead > 0)
        {
          // Go through each of the historical sets
          for (byte i = 0; i < lSetsRead; i++)
          {
            // Make a section for each set
            IEReportSection lHistSection = EGScheme.Factory.NewReportSection(String.Format(ELHistoricalData.HistoricalSetSection, i + 1, lSetsRead));
            pReport.AddSubItem(lHistSection);

            // Add in the cumulatives
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELHistoricalData.CumulativeTotalsSubSection);
            lHistSection.AddSubItem(lSection);

            // Add a table
            IEReportTable lTable = EGScheme.Factory.NewReportTable(false, false);
            lSection.AddSubItem(lTable);

            // Add the columns
            lTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
            lTable.AddColumn(ELHistoricalData.SourceColumnHeader);

            // Go through the registers, adding in value, source
            for (byte j = 0; j < Group.MaximumCumulativeRegisters; j++)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = GetCumulativeRegister(i, j).ToString("N3");
              // The row label comes from j + 1, so cumulative register j is assumed to line up
              // with ENHistoricalRegister value j + 1. This works because value 0 is NoSource.
              // Reordering that enum would mislabel these rows.
              lRow[1].Value = RegisterToString(j + 1, true);
            }

            // Add in the TOU section
            lSection = EGScheme.Factory.NewReportSection(ELHistoricalData.RatesSubSection);
            lHistSection.AddSubItem(lSection);

            // Add a table
            lTable = EGScheme.Factory.NewReportTable(false, false);
            lSection.AddSubItem(lTable);

            // Add the columns
            lTable.AddColumn(ELHistoricalData.IndexColumnHeader);
            lTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
            lTable.AddColumn(ELHistoricalData.SourceColumnHeader);

            // Go through the registers, adding in index, value, source
            for (byte j = 0; j < MaximumTOURegistersToShow; j++)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = String.Format(ELHistoricalData.TOURef, j + 1);
              lRow[1].Value = GetTOURegister(i, j).ToString("N3");
              lRow[2].Value = RegisterToString(GetTOUSource(i, j), true);
            }

            // Add in the MD section
            lSection = EGScheme.Factory.NewReportSection(ELHistoricalData.MaximumDemandsSubSection);
            lHistSection.AddSubItem(lSection);

            // Add a table
            lTable = EGScheme.Factory.NewReportTable(false, false);
            lSection.AddSubItem(lTable);

            // Add the columns
            lTable.AddColumn(ELHistoricalData.IndexColumnHeader);
            lTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
            lTable.AddColumn(ELHistoricalData.SourceColumnHeader);
            lTable.AddColumn(ELHistoricalData.TimestampColumnHeader);

            // Go through the registers, adding in reference, value, source, timestamp
            for (byte j = 0; j < MaximumMDSets; j++)
            {
              // Include an empty row between sets
              if (j > 0) lTable.AddRow();
              for (byte k = 0; k < Group.MaximumMDRecordsPerSet; k++)
              {
                IEReportRow lRow = lTable.AddRow();
                lRow[0].Value = GetMDReference(j, k);
                lRow[1].Value = GetMDRegister(i, j, k).ToString("N3");
                // Passing false selects the demand unit names (W, var, VA) instead of the energy
                // names (Wh, varh, VAh).
                lRow[2].Value = RegisterToString(GetMDSource(i, j, k), false);
                lRow[3].Value = GetMDTimestamp(i, j, k);
              }
            }

            // Add in the Cumulative MD section
            lSection = EGScheme.Factory.NewReportSection(ELHistoricalData.CumulativeMaximumDemandsSubSection);
            lHistSection.AddSubItem(lSection);

            // Add a table
            lTable = EGScheme.Factory.NewReportTable(false, false);
            lSection.AddSubItem(lTable);

            // Add the columns
            lTable.AddColumn(ELHistoricalData.IndexColumnHeader);
            lTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
            lTable.AddColumn(ELHistoricalData.SourceColumnHeader);

            // Go through the registers, adding in reference, value, source
            for (byte j = 0; j < MaximumMDSets; j++)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = String.Format(ELHistoricalData.CMDRef, j + 1);
              lRow[1].Value = GetCMDRegister(i, j).ToString("N3");
              // Cumulative demands are labelled with demand units, the same as MDs.
              lRow[2].Value = RegisterToString(GetCMDSource(i, j), false);
            }

            // Add in the multi utility section
            lSection = EGScheme.Factory.NewReportSection(ELHistoricalData.MUTotalsSubSection);
            lHistSection.AddSubItem(lSection);

            // Add a table
            lTable = EGScheme.Factory.NewReportTable(false, false);
            lSection.AddSubItem(lTable);

            // Add the columns

            lTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
            lTable.AddColumn(ELHistoricalData.SourceColumnHeader);

            // Go through the registers, adding in value, source
            for (byte j = 0; j < Group.MaximumMultiUtilityRegisters; j++)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = GetMultiUtilityRegister(i, j).ToString("N3");
              // Multi-utility rows are labelled by offset from MU1, so register j maps to MU1 + j.
              // Only MU1 to MU4 have names; any higher offset falls through to an empty label.
              lRow[1].Value = RegisterToString(((int)ENHistoricalRegister.MU1 + j), true);
            }

            // Add in the billing event details

            lSection = EGScheme.Factory.NewReportSection(ELHistoricalData.BillingEventDetailsSection);
            lHistSection.AddSubItem(lSection);

            // Use a settings table to display the billing event details
            IEReportSettingsTable lSettings = EGScheme.Factory.NewReportSettingsTable("", "");
            lSection.AddSubItem(lSettings);

            // Add in the details
            DateTime lDate = GetBillingDate(i);
            lSettings.AddRow(ELHistoricalData.BillingDateLabel, lDate.ToLongDateString() + " " + lDate.ToShortTimeString());
            // The "N3" format shows the integer count with three decimals and group separators.
            // For example, 1234 is shown as "1,234.000".
            lSettings.AddRow(ELHistoricalData.BillingCountLabel, GetBillingCount(i).ToString("N3"));

            lDate = GetBillingPeriodStart(i);
            lSettings.AddRow(ELHistoricalData.BillingPeriodStartLabel, lDate.ToLongDateString() + " " + lDate.ToShortTimeString());
            lDate = GetBillingPeriodEnd(i);
            lSettings.AddRow(ELHistoricalData.BillingPeriodEndLabel, lDate.ToLongDateString() + " " + lDate.ToShortTimeString());

            // Create a subsection for the billing reasons
            IEReportSection lSubSection = EGScheme.Factory.NewReportSection(ELHistoricalData.BillingReasonsLabel);
            lSection.AddSubItem(lSubSection);

            // Add a table
            lTable = EGScheme.Factory.NewReportTable(false, false);
            lSubSection.AddSubItem(lTable);

            // Add the columns
            lTable.AddColumn("");

            // Go through the details, add in any billing reasons that apply
            if (Group.GetBillingData(i).IsBillingDate)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonBillingDate;
            }
            if (Group.GetBillingData(i).IsSeasonChange)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonSeasonChange;
            }
            if (Group.GetBillingData(i).IsTariffChangeover)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonTariffChangeover;
            }
            if (Group.GetBillingData(i).IsViaSerialPort)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonViaSerialPort;
            }
            if (Group.GetBillingData(i).IsViaOpticalPort)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonViaOpticalPort;
            }
            if (Group.GetBillingData(i).IsBillingButton)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonBillingButton;
            }
            if (Group.GetBillingData(i).IsExternalInput)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonExternalInput;
            }
            if (Group.GetBillingData(i).IsPowerUp)
            {
              IEReportRow lRow = lTable.AddRow();
              lRow[0].Value = ELHistoricalData.BillingReasonPowerUp;
            }
          }
        }
        else
        {
          // We had *no* records read, so just add in a notice to say that
          IEReportTable lTable = EGScheme.Factory.NewReportTable(false, false);
          // When no sets were read, a one-cell notice is added in place of the per-set sections,
          // so the report always has some content for this set.
          pReport.AddSubItem(lTable);
          lTable.AddColumn("");
          IEReportRow lNewRow = lTable.AddRow();
          lNewRow[0].Value = ELHistoricalData.NoSetsReadDescription;
        }
      }
      else
      {
        // Not allowed to view this data, add in a 'permission' denial notice
        pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHistoricalData.AccessDenied));
      }
    }

    /// <summary>
    /// Convert a register index to a register name
    /// </summary>
    /// <param name="pIndex">Index</param>
    /// <returns>Register name</returns>
    public string RegisterToString(int pIndex, bool pIsCumulative)
    {
      if (pIsCumulative)
      {
        switch (pIndex)
        {
          // NoSource is listed in both branches so an unassigned source reads as the no-source
          // text instead of an empty string.
          case (int)ENHistoricalRegister.NoSource: return ELHistoricalData.RegisterNoSource;
          case (int)ENHistoricalRegister.ImportWh: return ELHistoricalData.RegisterImportWh;
          case (int)ENHistoricalRegister.ExportWh: return ELHistoricalData.RegisterExportWh;
          case (int)ENHistoricalRegister.Q1varh: return ELHistoricalData.RegisterQ1varh;
          case (int)ENHistoricalRegister.Q2varh: return ELHistoricalData.RegisterQ2varh;
          case (int)ENHistoricalRegister.Q3varh: return ELHistoricalData.RegisterQ3varh;
          case (int)ENHistoricalRegister.Q4varh: return ELHistoricalData.RegisterQ4varh;
          case (int)ENHistoricalRegister.VAh: return ELHistoricalData.RegisterTotalVAh;
          case (int)ENHistoricalRegister.CD1: return ELHistoricalData.RegisterCD1;
          case (int)ENHistoricalRegister.CD2: return ELHistoricalData.RegisterCD2;
          case (int)ENHistoricalRegister.CD3: return ELHistoricalData.RegisterCD3;
          case (int)ENHistoricalRegister.MU1: return ELHistoricalData.MU1;
          case (int)ENHistoricalRegister.MU2: return ELHistoricalData.MU2;
          case (int)ENHistoricalRegister.MU3: return ELHistoricalData.MU3;
          case (int)ENHistoricalRegister.MU4: return ELHistoricalData.MU4;
          case (int)ENHistoricalRegister.SlidingDemand1: return ELHistoricalData.SlidingDemand1;
          case (int)ENHistoricalRegister.SlidingDemand2: return ELHistoricalData.SlidingDemand2;
          case (int)ENHistoricalRegister.PowerFactor: return ELHistoricalData.PowerFactor;
        }
      }
      else
      {
        // Only the energy and apparent registers change name here. CD, MU, sliding demand and
        // power factor use the same text in both branches.
        switch (pIndex)
        {
          case (int)ENHistoricalRegister.NoSource: return ELHistoricalData.RegisterNoSource;
          case (int)ENHistoricalRegister.ImportWh: return ELHistoricalData.RegisterImportW;
          case (int)ENHistoricalRegister.ExportWh: return ELHistoricalData.RegisterExportW;
          case (int)ENHistoricalRegister.Q1varh: return ELHistoricalData.RegisterQ1var;
          case (int)ENHistoricalRegister.Q2varh: return ELHistoricalData.RegisterQ2var;
          case (int)ENHistoricalRegister.Q3varh: return ELHistoricalData.RegisterQ3var;
          case (int)ENHistoricalRegister.Q4varh: return ELHistoricalData.RegisterQ4var;
          case (int)ENHistoricalRegister.VAh: return ELHistoricalData.RegisterTotalVA;
          case (int)ENHistoricalRegister.CD1: return ELHistoricalData.RegisterCD1;
          case (int)ENHistoricalRegister.CD2: return ELHistoricalData.RegisterCD2;
          case (int)ENHistoricalRegister.CD3: return ELHistoricalData.RegisterCD3;
          case (int)ENHistoricalRegister.MU1: return ELHistoricalData.MU1;
          case (int)ENHistoricalRegister.MU2: return ELHistoricalData.MU2;
          case (int)ENHistoricalRegister.MU3: return ELHistoricalData.MU3;
          case (int)ENHistoricalRegister.MU4: return ELHistoricalData.MU4;
          case (int)ENHistoricalRegister.SlidingDemand1: return ELHistoricalData.SlidingDemand1;
          case (int)ENHistoricalRegister.SlidingDemand2: return ELHistoricalData.SlidingDemand2;
          case (int)ENHistoricalRegister.PowerFactor: return ELHistoricalData.PowerFactor;
        }
      }

      // Indexes not handled above give an empty label rather than throwing an error.
      return "";
    }

    #endregion IEPMUSet Members

    #region Properties

    /// <summary>
    /// How many historical sets does the meter have
    /// </summary>
    public byte MaximumHistoricalSets
    {
      get {
        // This meter is currently only supported for 36 historical sets
        return 36;
      }
    }

    /// <summary>
    /// How many TOU registers are shown for each set of historical data
    /// </summary>
    public byte MaximumTOURegistersToShow
    {
      get
      {
        // Resolves the TOU rate count from the meter type's feature mask, taking the largest
        // supported flag: 32, then 16, then 8. With none of these flags it returns 0, so the rates
        // table in the report gets its columns but no rows.
        List<ENSupportedTOUs> lFlags = EGMeterType.Manager.GetFlagsFromMask<ENSupportedTOUs>(GetFeatureMask(ENMaskedFeature.SupportedTOUs));
        if (lFlags.Contains(ENSupportedTOUs.Rate32))
          return 32;
        else if (lFlags.Contains(ENSupportedTOUs.Rate16))
          return 16;
        else if (lFlags.Contains(ENSupportedTOUs.Rate8))
          return 8;

        return 0;
      }
    }

    /// <summary>
    /// How many MD sets does the meter have
    /// </summary>
    public byte MaximumMDSets
    {
      get
      {
        // Resolves the MD set count from the feature mask in the order 8, 4, 2, 1, so the largest
        // supported flag wins. With no flag it returns 0 and both the maximum demand and
        // cumulative maximum demand tables have no rows.
        List<ENSupportedMDs> lFlags = EGMeterType.Manager.GetFlagsFromMask<ENSupportedMDs>(GetFeatureMask(ENMaskedFeature.SupportedMDs));
        if (lFlags.Contains(ENSupportedMDs.MD8))
          return 8;
        else if (lFlags.Contains(ENSupportedMDs.MD4))
          return 4;
        else if (lFlags.Contains(ENSupportedMDs.MD2))
          return 2;
        else if (lFlags.Contains(ENSupportedMDs.MD1))
          return 1;

        return 0;
      }
    }
    #endregion Properties
  }
}
