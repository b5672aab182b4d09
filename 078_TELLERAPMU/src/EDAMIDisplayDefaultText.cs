/*
 * Defines the DisplayDefaultText table that the default display texts are read from and written
 * to. It sets the correlation name, the integer ID key and the four data columns whose names
 * ECAMIDisplayDefaultText uses. Deleting a record runs a DELETE keyed on that record's ID.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class EDAMIDisplayDefaultText : ECSQLDataTable
    {
        #region EDAMIDisplayDefaultText Constructors

        public EDAMIDisplayDefaultText()
            : base()
        {
            TableName = "DisplayDefaultText";
            CorrelationName = "d";
            KeyIsID = true;

            Columns.Add(EGStorage.Factory.NewDataColumn("DisplayDefaultTextID", "d", ENDataType.Integer, true));
            Columns.Add(EGStorage.Factory.NewDataColumn("DisplayID", "d", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("Format", "d", ENDataType.Integer, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("EnglishText", "d", ENDataType.StringCode, false));
            Columns.Add(EGStorage.Factory.NewDataColumn("OBISText", "d", ENDataType.StringCode, false));
        }

        #endregion

        protected override void Delete(int pRecordIdx)
        {
            // The key value comes from GetCodeForColumn and is joined straight into the statement
            // text.
            EGStorage.Manager.Execute("DELETE FROM DisplayDefaultText " + 
                     "     WHERE DisplayDefaultTextID = " + 
                     GetCodeForColumn(pRecordIdx, "DisplayDefaultTextID"));
        }

        protected override string GetCheckReferencesSQL(int pRecordIdx)
        {
            // Both check methods return null, so this table supplies no reference or uniqueness
            // SQL.
            return null;
        }

        protected override string GetCheckUniquenessSQL(int pRecordIdx)
        {
            return null;
        }
    }
}
