/*
 * Builds a current-values group for a page out of five register lists, each with a fixed number of
 * slots. The constructor attaches three set classes. InitFields creates the lists and registers
 * each one with the base. InitialiseDataItems fills every list with empty slots and adds each
 * slot's items to DataItems. DoSubGet loads every list for the current page. The lists are null
 * until InitFields has run, so loading and item setup depend on it running first. Two lookup
 * methods find an MD or external register by set and position, and throw when no slot matches.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public class ECGroupCurrentValuesA1140 : ECPMUGroup
  {
    #region Private constants

    /// <summary>
    /// These slot counts drive the loops in InitialiseDataItems, and the paired limits multiply: 4
    /// MD sets of 3 records give 12 MD registers, and 3 external sets of 4 give 12 external
    /// registers.
    /// </summary>
    private const Byte MAX_CUMULATIVE_REGISTERS = 16;
    private const Byte MAX_TOU_REGISTERS = 16;
    private const Byte MAX_MD_SETS = 4;
    private const Byte MAX_MD_RECORDS_PER_SET = 3;
    private const Byte MAX_CMD_REGISTERS = 4;
    private const Byte MAX_EXTERNAL_REGISTER_SETS = 3;
    private const Byte MAX_EXTERNAL_REGISTERS_PER_SET = 4;

    #endregion

    #region Private fields

    /// <summary>
    /// Backing lists for the public properties; each stays null until InitFields assigns it.
    /// </summary>
    private IECumulativeRegisterList FCumulativeRegisters;
    private IETOURegisterList FTOURegisters;
    private IEMDRegisterList FMDRegisters;
    private IECMDRegisterList FCMDRegisters;
    private IEExternalRegisterA1120List FExternalRegisters;

    #endregion

    #region Constructors

    public ECGroupCurrentValuesA1140( IEDBConnection pDB, IEPage pPage ) :
      base( pDB, EDGroupCurrentValuesA1140.TABLE_NAME, pPage )
    {
      // The three sets are added in this order; InitialiseDataItems checks whether BestSet is the
      // first of them to decide whether to add one extra item.
      this.Sets.Add( new ECSetCurrentValuesA1160( this ) );
      this.Sets.Add( new ECSetCurrentValuesA114002( this ) );
      this.Sets.Add( new ECSetCurrentValuesA1140( this ) );
    }

    #endregion

    #region Public properties

    public IECumulativeRegisterList CumulativeRegisters
    {
      get { return FCumulativeRegisters; }
    }

    public IETOURegisterList TOURegisters
    {
      get { return FTOURegisters; }
    }

    public IEMDRegisterList MDRegisters
    {
      get { return FMDRegisters; }
    }

    public IECMDRegisterList CMDRegisters
    {
      get { return FCMDRegisters; }
    }

    public IEExternalRegisterA1120List ExternalRegisters
    {
      get { return FExternalRegisters; }
    }

    /// <summary>
    /// Maximum number of cumulative registers supported.
    /// </summary>
    public Byte MaximumCumulativeRegisters
    {
      get { return MAX_CUMULATIVE_REGISTERS; }
    }

    /// <summary>
    /// Maximum number of TOU registers supported.
    /// </summary>
    public Byte MaximumTOURegisters
    {
      get { return MAX_TOU_REGISTERS; }
    }

    /// <summary>
    /// Maximum number of MD register sets supported.
    /// </summary>
    public Byte MaximumMDSets
    {
      get { return MAX_MD_SETS; }
    }

    /// <summary>
    /// Maximum number of MD registers supported in a set.
    /// </summary>
    public Byte MaximumMDRecordsPerSet
    {
      get { return MAX_MD_RECORDS_PER_SET; }
    }

    /// <summary>
    /// Maximum number of CMD registers supported.
    /// </summary>
    public Byte MaximumCMDRegisters
    {
      get { return MAX_CMD_REGISTERS; }
    }

    /// <summary>
    /// Maximum number of external register sets supported.
    /// </summary>
    public Byte MaximumExternalRegisterSets
    {
      get { return MAX_EXTERNAL_REGISTER_SETS; }
    }

    /// <summary>
    /// Maximum number of external registers supported per set.
    /// </summary>
    public Byte MaximumExternalRegistersPerSet
    {
      get { return MAX_EXTERNAL_REGISTERS_PER_SET; }
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Asks each of the five lists to load its rows for this group's page, passing the same Page.ID
    /// to all of them.
    /// </summary>
    protected override void DoSubGet()
    {
      this.CumulativeRegisters.GetForPage( Page.ID );
      this.TOURegisters.GetForPage( Page.ID );
      this.MDRegisters.GetForPage( Page.ID );
      this.CMDRegisters.GetForPage( Page.ID );
      this.ExternalRegisters.GetForPage( Page.ID );
    }

    protected override void DoValidate()
    {
      // Nothing to validate
    }

    protected override void InitFields()
    {
      // Base initialisation runs first, and then the lists are built on the DB connection.
      base.InitFields();
      FCumulativeRegisters = new ECCumulativeRegisterList( DB );
      RegisterSubData( FCumulativeRegisters );
      FTOURegisters = new ECTOURegisterList( DB );
      RegisterSubData( FTOURegisters );
      FMDRegisters = new ECMDRegisterList( DB );
      RegisterSubData( FMDRegisters );
      FCMDRegisters = new ECCMDRegisterList( DB );
      RegisterSubData( FCMDRegisters );
      FExternalRegisters = new ECExternalRegisterA1120List( DB );
      RegisterSubData( FExternalRegisters );
    }

    protected override void InitialiseDataItems()
    {
      // Each list is cleared before it is refilled, so running this again rebuilds the slots
      // instead of appending a second copy.
      CumulativeRegisters.Clear();
      for( Byte i = 0 ; i < this.MaximumCumulativeRegisters ; i++ )
      {
        IECumulativeRegister lCumulativeRegister = new ECCumulativeRegister( this.DB, this, i );
        CumulativeRegisters.Add( lCumulativeRegister );
        // Items are appended in loop order: cumulative, then TOU, MD, CMD and external. With the
        // default limits that is 16 + 32 + 36 + 8 + 24 = 116 items, plus one when the A1160 set
        // applies.
        this.DataItems.Add( lCumulativeRegister.RegisterItem );
      }
      if( this.BestSet is ECSetCurrentValuesA1160 )
      {
        // The extra Int32 item, created with value 0, sits between the cumulative and TOU items,
        // so adding or removing it shifts the position of every later item.
        IEPMUItem<Int32> lItem = EGScheme.Factory.NewDataItem<Int32>( ENPMUItemType.ptStandardSchemeEventLogPointerCMD1, 0 );
        DataItems.Add( lItem );
      }

      TOURegisters.Clear();
      for( Byte i = 0 ; i < this.MaximumTOURegisters ; i++ )
      {
        IETOURegister lTOURegister = new ECTOURegister( this.DB, this, i );
        TOURegisters.Add( lTOURegister );
        this.DataItems.Add( lTOURegister.RegisterItem );
        this.DataItems.Add( lTOURegister.SourceItem );
      }

      MDRegisters.Clear();
      for( Byte lSetIndex = 0 ; lSetIndex < this.MaximumMDSets ; lSetIndex++ )
      {
        for( Byte lRecordIndex = 0 ; lRecordIndex < this.MaximumMDRecordsPerSet ; lRecordIndex++ )
        {
          IEMDRegister lMDRegister = new ECMDRegister( this.DB, this, lSetIndex, lRecordIndex );
          MDRegisters.Add( lMDRegister );
          this.DataItems.Add( lMDRegister.RegisterItem );
          this.DataItems.Add( lMDRegister.SourceItem );
          this.DataItems.Add( lMDRegister.TimestampItem );
        }
      }

      CMDRegisters.Clear();
      for( Byte i = 0 ; i < this.MaximumCMDRegisters ; i++ )
      {
        IECMDRegister lCMDRegister = new ECCMDRegister( this.DB, this, i );
        CMDRegisters.Add( lCMDRegister );
        this.DataItems.Add( lCMDRegister.RegisterItem );
        this.DataItems.Add( lCMDRegister.SourceItem );
      }

      ExternalRegisters.Clear();
      for( Byte lSet = 0 ; lSet < this.MaximumExternalRegisterSets ; lSet++ )
      {
        for( Byte lIndex = 0 ; lIndex < this.MaximumExternalRegistersPerSet ; lIndex++ )
        {
          IEExternalRegisterA1120 lExternalRegister = new ECExternalRegisterA1120( this.DB, this, lSet, lIndex );
          ExternalRegisters.Add( lExternalRegister );
          this.DataItems.Add( lExternalRegister.RegisterItem );
          this.DataItems.Add( lExternalRegister.DescriptionItem );
        }
      }
    }

    #endregion

    #region Public methods

    public IEExternalRegisterA1120 GetExternalRegister( Byte pSet, Byte pIndex )
    {
      // Scans the list linearly in its current contents and returns the first register whose Set
      // and Index both match.
      foreach( IEExternalRegisterA1120 lRegister in this.ExternalRegisters )
      {
        if( ( lRegister.Set == pSet ) && ( lRegister.Index == pIndex ) )
        {
          return lRegister;
        }
      }
      // When nothing matches, a framework exception is raised with the requested set and index in
      // its message. With the slots built in InitialiseDataItems, set 3 index 0 ends here because
      // sets only run 0 to 2.
      throw EGFwk.Factory.NewException( String.Format( ELCurrentValues.InvalidExternalRegisterReference, pSet, pIndex ) );
    }

    public IEMDRegister GetMDRegister( Byte pSetIndex, Byte pRecordIndex )
    {
      foreach( IEMDRegister lMDRegister in this.MDRegisters )
      {
        if( ( lMDRegister.SetIndex == pSetIndex ) && ( lMDRegister.RecordIndex == pRecordIndex ) )
        {
          return lMDRegister;
        }
      }
      // Same rule as the external lookup: with the default slots, set indices run 0 to 3 and
      // record indices 0 to 2, so a request for record 3 throws.
      throw EGFwk.Factory.NewException( String.Format( ELCurrentValues.InvalidMDRegisterReference, pSetIndex, pRecordIndex ) );
    }

    #endregion
  }
}
