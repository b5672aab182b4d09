/*
 * Holds the description of one data column: its name, source name, correlation name, data type and
 * whether it is a key. The two shorter constructors take the source name from the name, and the
 * shortest also leaves the correlation name empty. Everything is fixed at construction except the
 * correlation name, which has a setter.
 */
using System;

namespace TELLERA.Base
{
    internal class ECDataColumn : IEDataColumn
    {
        
        // private fields
        private bool FIsKey;
        private string FName = "";
        private string FSourceName = "";
        private string FCorrelationName = "";
        private ENDataType FType = ENDataType.VarChar;

        //
        // constructor
        //
        public ECDataColumn(
            string pName
            , string pSourceName
            , string pCorrelationName
            , ENDataType pType
            , bool pIsKey
            )
        {
            FName = pName;
            FSourceName = pSourceName;
            FCorrelationName = pCorrelationName;
            FType = pType;
            FIsKey = pIsKey;
        }

        public ECDataColumn(
            string pName
            , string pCorrelationName
            , ENDataType pType
            , bool pIsKey
            )
        {
            FName = pName;
            // Without a separate source name the column name is used for both, so SourceName
            // equals Name.
            FSourceName = pName;
            FCorrelationName = pCorrelationName;
            FType = pType;
            FIsKey = pIsKey;
        }

        public ECDataColumn(
            string pName
            , ENDataType pType
            , bool pIsKey
            )
        {
            FName = pName;
            FSourceName = pName;
            FCorrelationName = "";
            FType = pType;
            FIsKey = pIsKey;
        }

        #region IEDataColumn Members

        public string Name
        {
            get { return FName; }
        }

        public string SourceName
        {
            get { return FSourceName; }
        }

        public string CorrelationName
        {
            get { return FCorrelationName; }
            // The only member that can change after construction; setting it does not affect Name
            // or SourceName.
            set { FCorrelationName = value; }
        }

        public ENDataType Type
        {
            get { return FType; }
        }

        public bool IsKey
        {
            get { return FIsKey; }
        }
        #endregion
    }
}
