/*
 * Database table for tree items with ItemID, ParentID and ItemName columns, keyed by ItemID, whose
 * delete removes an item together with its whole subtree.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
   public class EDTreeItemBase : ECSQLDataTable
      {
      /// <summary>
      /// Depth first: the rows whose ParentID is pItemID are deleted with their subtrees before the
      /// item's own row. With 5 holding 7 holding 9, rows go 9, then 7, then 5.
      /// </summary>
      private void DoDelete(int pItemID)
         {
         IEResultList lResults = EGStorage.Manager.GetDataSet(
            "select ItemID " +
            " from " + TableName +
            " where ParentID = " + pItemID);

         foreach (IEResult lResult in lResults)
            {
            DoDelete(lResult.GetIntByName("ItemID", -1));
            }
            
         EGStorage.Manager.Execute(
            "delete from " + TableName +
            "      where ItemID = " + pItemID);
         }

      override protected void Delete(int pRecordIdx)
         {
         DoDelete(Records[pRecordIdx].GetIntByName("ItemID", -1));
         }

      override protected string GetCheckReferencesSQL(int pRecordIdx)
         {
         return null;
         }

      override protected string GetCheckUniquenessSQL(int pRecordIdx)
         {
         return null;
         }

      public EDTreeItemBase(string pTableName, string pCorrelationName)
         {
         TableName = pTableName;
         CorrelationName = pCorrelationName;
         KeyIsID = true;

         Columns.Add(EGStorage.Factory.NewDataColumn("ItemID"    , pCorrelationName, ENDataType.Integer, true));
         Columns.Add(EGStorage.Factory.NewDataColumn("ParentID"  , pCorrelationName, ENDataType.Integer, false));
         Columns.Add(EGStorage.Factory.NewDataColumn("ItemName"  , pCorrelationName, ENDataType.String,  false));
         }
      } //class EDTreeItemBase
   }
