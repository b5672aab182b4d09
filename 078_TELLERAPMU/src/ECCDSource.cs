/*
 * Holds one persisted CD source byte for a given set number, tied to its group's page. The value
 * lives in a scheme data item that starts at the default, and the setter marks that item dirty
 * only when the value changes. Records are read and written through the CDSource table columns.
 * The page ID is taken from the group when saving.
 */
namespace TELLERA.PMU {
  using System;

  using TELLERA.Base;
  using TELLERA.ConfigPlugin;

  internal class ECCDSource: ECPersisted, IECDSource {

    /// <summary>
    /// Used both as the initial item value and as the fallback when the record is read.
    /// </summary>
    private const byte DEF_CD_SOURCE = 0xFF;

    private ECPMUGroup FGroup;

    private int FIndex;

    private IEPMUItem<byte> FCDSourceItem;

    public ECCDSource(ECPMUGroup pGroup, int pIndex, ENPMUItemType pCDSourceItemType) {

      FGroup = pGroup;

      FIndex = pIndex;

      FCDSourceItem = EGScheme.Factory.NewDataItem<byte>(pCDSourceItemType, pIndex, DEF_CD_SOURCE);

    }

    protected override void DoSubGet() {
      
    }

    protected override void DoSubSave() {
      
    }

    protected override void DoSubState(IEState pState) {

    }

    protected override void DoValidate() {
      
    }

    protected override bool GetIsDirty() {

      // Also reports dirty when Source was changed, even if the base state is clean.
      return base.GetIsDirty() || FCDSourceItem.IsDirty;

    }

    protected override IEDataTable GetDataTable() {
      
      return new EDCDSource();

    }

    protected override void ReadDataRecord(IEDataRecord pRecord) {
      
      ID = pRecord.GetIntByName("CDSourceID", -1);
      
      // Replaces the constructor's index and gives -1 when the column is absent. ECCDSourceList
      // matches existing items by this index.
      FIndex = pRecord.GetIntByName("SetNumber", -1);
      
      FCDSourceItem.Load(pRecord.GetByteByName("CDSource", DEF_CD_SOURCE));
      
    }

    protected override void WriteDataRecord(IEDataRecord pRecord) {
      
      pRecord.SetValue("CDSourceID", ID);
      
      // Taken from the group's page at save time, so the group must have a page.
      pRecord.SetValue("PageID", FGroup.Page.ID);
      
      pRecord.SetValue("SetNumber", FIndex);
      
      pRecord.SetValue("CDSource", FCDSourceItem.Value);
      
    }

    public byte Source {

      get { return FCDSourceItem.Value; }
      set { 
      
        // Assigning the current value leaves the dirty flag untouched.
        if (Source != value) {

          FCDSourceItem.Value = value;

          FCDSourceItem.SetDirty();

        }
      
      }

    }

    public int Index {
      
      get { return FIndex; }

    }

    public IEPMUItem<byte> CDSourceItem {

      get { return this.FCDSourceItem; }

    }

  }

}
