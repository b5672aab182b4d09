/*
 * Holds one column's pairing with a correlation name, and the name it should carry in a result
 * set. ResultName falls back to the column's own name until MakeUnique gives it a qualified one.
 */
using System;
using System.Xml;

namespace TELLERA.AppFwk
{
    internal class ECDBColumnMapping : ECBase, IEDBColumnMapping
    {
        private readonly IEDBColumn FColumn;
        private readonly string FCorrelationName;
        /// <summary>
        /// An empty string means no altered name has been set; IsNameAltered and ResultName both
        /// depend on that.
        /// </summary>
        private string FResultName = String.Empty;

        public ECDBColumnMapping(IEDBColumn pColumn, string pCorrelationName)
        {
            FColumn          = pColumn;
            FCorrelationName = pCorrelationName;
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Column",          FColumn         );
            AddDebugData(pNode, "CorrelationName", FCorrelationName);
            AddDebugData(pNode, "ResultName",      FResultName     );
        }

        public void MakeUnique()
        {
            // Prefixes the column name with the correlation name and a double underscore, so that
            // equal column names from different sources stay distinct; correlation "o" and column
            // "ID" give "o__ID".
            FResultName = FCorrelationName + "__" + FColumn.Name;
        }

        public IEDBColumn Column
        {
            get { return FColumn; }
        }
        public string CorrelationName
        {
            get { return FCorrelationName; }
        }
        public bool IsNameAltered
        {
            get { return FResultName != String.Empty; }
        }
        public string ResultName
        {
            get
            {
                if (!IsNameAltered)
                    return FColumn.Name;
                return FResultName;
            }
        }
    }
}
