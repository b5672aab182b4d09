/*
 * Loads the CD sources of one page by filtering the table on PageID, then reads each row into an
 * existing item with the same set number.
 */
namespace TELLERA.PMU {
  using System;

  using TELLERA.Base;
  using TELLERA.ConfigPlugin;

  internal class ECCDSourceList: ECPersistedList<IECDSource>, IECDSourceList {

    protected override IEDataTable GetDataTable() {

      return new EDCDSource();

    }

    public void GetForPage(int pPageID) {

      IEDataTable vTable = GetDataTable();

      if ((vTable != null) && (vTable is EDCDSource)) { 
      
        ((vTable as EDCDSource)).GetForPage(pPageID);
              
        ReadDataTable(vTable, false);
      }

    }

    protected override IECDSource GetItemToLoad(IEDataRecord pDataRow) {
      
      int vSetNumber = pDataRow.GetIntByName("SetNumber", -1);
      
      // Returns the first item whose Index equals the row's SetNumber. It returns null when none
      // matches, including when SetNumber is missing and reads as -1.
      foreach(IECDSource i in this) if (i.Index == vSetNumber) { return i; }
      
      return null;
      
    }

  }

}
