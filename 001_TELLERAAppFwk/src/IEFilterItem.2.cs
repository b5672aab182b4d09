/*
 * One filter criterion on a column. It holds a list of items, a string indexer, an ENFilter type,
 * an ENMatch mode, change tracking, and IsMatch to test a string value.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{

    public interface IEFilterItem
    {

        bool IsMatch(string pValue);

        void Reset();

        void HasBeenApplied();


        List<string> Items { get; set; }

        string Column { get; }

        bool IsChanged { get; set; }

        ENMatch Match { get; set; }

        string[] MatchTo { get; }

        string Name { get; }

        ENFilter Type { get; set; }

        string this[int pIndex] { get; set; }

   }

}
