/*
 * Persists one link between a scheme and a meter type as a row of the SchemeMeter table. The
 * scheme and the meter type are each held in a field. Reading a record restores only the meter
 * type, so whoever loads the object must set Scheme afterwards. Writing stores both values. Each
 * setter marks the object dirty only when the reference actually changes.
 */
using System.Data;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>Implementation of the IESchemeMeter interface. </summary>
  public class ECSchemeMeter : ECPersisted, IESchemeMeter
  {
    private IESchemeBase FScheme;
    private IEMeterType FMeterType;

    /// <summary> Create new instance of IESchemeMeter. </summary>
    /// <param name="pDB">the IEDatabase connection</param>
    public ECSchemeMeter(IEDBConnection pDB)
      : base(pDB, EDSchemeMeter.TABLE_NAME)
    {
    }

    /// <inheritdoc />
    protected override void ReadDataRecord(IEDBResult pRecord)
    {
      // Reads the stored integer, with -1 when the column has no value, casts it to ENMeterType
      // and asks the meter type manager for the matching object.
      MeterType = EGMeterType.Manager.GetMeterType((ENMeterType)Mapping.GetValue(pRecord, EDSchemeMeter.METER_TYPE, -1));
    }

    /// <inheritdoc />
    protected override void WriteDataRecord(IEDBResult pRecord)
    {
      // Scheme and MeterType must both be set before saving, because their ID and MeterType are
      // read here without a null check.
      Mapping.SetValue(pRecord, EDSchemeMeter.SCHEME_ID, Scheme.ID);
      Mapping.SetValue(pRecord, EDSchemeMeter.METER_TYPE, (int)MeterType.MeterType);
    }

    /// <inheritdoc />
    public IEMeterType MeterType
    {
      get { return FMeterType; }
      set
      {
        // The comparison is by reference, so assigning the same object again leaves the dirty flag
        // untouched.
        if (FMeterType != value)
        {
          FMeterType = value;
          SetDirty();
        }
      }
    }

    /// <inheritdoc />
    public IESchemeBase Scheme
    {
      get { return FScheme; }
      set
      {
        if (FScheme != value)
        {
          FScheme = value;
          SetDirty();
        }
      }
    }
  }
}
