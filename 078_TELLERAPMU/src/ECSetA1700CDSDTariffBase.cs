/*
 * Handles the SD sources of a tariff group. It exposes one or two sources, depending on the
 * meter's supported SD feature mask, and offers the selectable source values from another mask. It
 * reports the sources that are set and clears any source whose value is no longer a valid
 * selection. A Source value of 0 means unset throughout.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
  public abstract class ECSetA1700CDSDTariffBase<tGroup> : ECSetA1700CDTariffBase<tGroup>, IESetA1700CDSDTariffBase where tGroup : ECGroupA1700TariffBase
  {
    public ECSetA1700CDSDTariffBase(tGroup pGroup) : base(pGroup)
    { }

    #region IESetA1700CDTariffBase

    protected override void DoSubReport(IEReportSection pSection)
    {
      base.DoSubReport(pSection);

      #region Header

      // An empty text item goes in before the SD table, separating it from the base report
      // content.
      pSection.AddSubItem(EGScheme.Factory.NewReportText());

      IEReportTable lHeader = EGScheme.Factory.NewReportTable(false, false);
      lHeader.AddColumn(ELTariff.SDHeader);
      lHeader.AddColumn(ELTariff.SourceHeader);

      foreach (IESDSource lSource in SDSources)
        if (lSource.Source != 0)
        {
          IEReportRow lRow = lHeader.AddRow();
          // The stored Index starts at 0, so the first source is shown with the number 1.
          lRow[0].Value = ELTariff.SDHeader + " " + (lSource.Index + 1);
          lRow[1].Value = MDCDSDSourceAsString((ENA1700Source)lSource.Source);
        }

      pSection.AddSubItem(lHeader);

      #endregion
    }

    public override void RefreshValidRegisters()
    {
      base.RefreshValidRegisters();
      bool lFound;

      // Each set source is checked against the current selections. One not found, for example
      // after the feature mask changes, is reset to 0.
      foreach (IESDSource lSource in SDSources)
        if (lSource.Source != 0)
        {
          lFound = false;
          foreach (IESelection lBnkSel in SDSourcesSelections)
            if ((byte)lBnkSel.ResultObject == lSource.Source)
            {
              lFound = true;
              break;
            }

          if (!lFound)
            lSource.Source = 0;
        }
    }

    protected int MaxNoSDSources
    {
      get
      {
        // Two sources are allowed only when the supported SD list includes ENSD5_30; otherwise
        // only one is allowed.
        if(EGMeterType.Manager.GetSupportedSDsFromMask(GetFeatureMask(ENMaskedFeature.ENSupportedSDs)).Contains(ENSupportedSDs.ENSD5_30))
          return 2;
        else
          return 1;
      }
    }

    public IESDSourceList SDSources
    {
      get
      {
        // A new list is built on every read. It holds the first MaxNoSDSources entries of
        // Group.SDSources.
        IESDSourceList lSources = EGTariff.Factory.NewSDSourceList();

        // add another sds source to the list for each supported SD.
        for(int lCount = 0; lCount < MaxNoSDSources; lCount ++)
          lSources.Add(Group.SDSources[lCount]);

        return lSources;
      }
    }

    public IESelectionList SDSourcesSelections
    {
      get
      {
        IESelectionList lSelList = EGGlobal.Factory.NewSelectionList();

        // Each selection pairs the display string with the source's byte value.
        foreach (ENA1700Source lSource in EGMeterType.Manager.GetA1700SourcesFromMask(GetFeatureMask(ENMaskedFeature.ENSourceSD5)))
          lSelList.Add(EGGlobal.Factory.NewSelection(MDCDSDSourceAsString(lSource), (byte)lSource));

        return lSelList;
      }
    }

    #endregion
  }
}
