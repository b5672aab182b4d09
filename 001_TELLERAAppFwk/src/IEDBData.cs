/*
 * Holds one column's value together with its name, its CLR Type and a null flag.
 */
using System;

namespace TELLERA.AppFwk
{

    public interface IEDBData
    {

        string ColumnName { get; } 

        Type DataType { get; }

        object Data { get; set; }

        bool IsNull { get; }

   }

}
