/*
 * Internal writable side of a result row. It adds IEDBData cells, reads values by index or name,
 * sets them by name, and holds dirty and new flags.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    internal interface IEDBResultInternal : IEDBResult
    {

        void AddData(IEDBData pData);

        ETDataType GetValue<ETDataType>(int pColumnIndex, ETDataType pDefault);

        void SetValue(string pName, object pValue);

        List<IEDBData> Data { get; }

        bool IsDirty { get; set; }

        bool IsNew { get; set; }

        object this[string pName] { get; }

    }

}
