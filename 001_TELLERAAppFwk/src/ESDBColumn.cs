/*
 * Describes an immutable table column: its name, data type, size, key flag and nullability. The
 * constructor enforces that only Varchar columns carry a size.
 */
using System;

namespace TELLERA.AppFwk
{
    internal struct ESDBColumn : IEDBColumn
    {
        private readonly string       FName;
        private readonly ENDBDataType FType;
        private readonly int          FSize;
        private readonly bool         FIsKey;
        private readonly bool         FIsNullable;

        /// <summary>
        /// The table name is used only in the error messages; the struct does not store it.
        /// </summary>
        public ESDBColumn(string pTableName, string pColumnName, ENDBDataType pType, int pSize, bool pIsKey, bool pIsNullable)
        {
            // A Varchar with size 0 is rejected, for example a Varchar "Code" column of size 0 in
            // "Orders".
            if (pType == ENDBDataType.Varchar && pSize == 0)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.ColumnMissingSizeError, pType, pColumnName, pTableName));
            // Any other type with a positive size is rejected, so an Integer column declared with
            // size 10 throws.
            if (pType != ENDBDataType.Varchar && pSize > 0)
                throw EGFwk.InternalFactory.NewDBException(String.Format(ELFwk.ColumnWithSizeError, pType, pColumnName, pTableName));
            FName       = pColumnName;
            FType       = pType;
            FSize       = pSize;
            FIsKey      = pIsKey;
            FIsNullable = pIsNullable;
        }

        public string Name
        {
            get { return FName; }
        }
        public ENDBDataType Type
        {
            get { return FType; }
        }
        public int Size
        {
            get { return FSize; }
        }
        public bool IsKey
        {
            get { return FIsKey; }
        }
        public bool IsNullable
        {
            get { return FIsNullable; }
        }
    }
}
