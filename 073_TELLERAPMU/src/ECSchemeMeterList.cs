using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>Implementation of the IESchemeMeterList interface. </summary>
  public class ECSchemeMeterList : ECPersistedList<IESchemeMeter>, IESchemeMeterList
  {
    /// <summary> Creates new instance of IESchemeMeterList without loading data. </summary>
    /// <param name="pDB">the IEDatabase connection</param>
    public ECSchemeMeterList(IEDBConnection pDB)
      : base(pDB, EDSchemeMeter.TABLE_NAME)
    {
      // New rows are created through the scheme factory, so each loaded item is an IESchemeMeter
      // bound to this connection.
      OnNeedNewItem += new EHNeedNewPersistedItem(EGScheme.Factory.NewSchemeMeter);
    }

    /// <inheritdoc />
    public void GetForScheme(IESchemeBase pScheme)
    {
      // Loads only rows whose SchemeID equals the given scheme's ID.
      LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSchemeMeter.SCHEME_ID }, new object[] { pScheme.ID }), true);
      foreach (IESchemeMeter schemeMeter in this)
      {
        schemeMeter.Scheme = pScheme;
        // Every loaded link is reset to a state with all five flags false, so setting Scheme above
        // does not leave it marked for saving.
        schemeMeter.SetState(EGFwk.Factory.NewState(false, false, false, false, false)); // hax
      }
    }
  }
}
