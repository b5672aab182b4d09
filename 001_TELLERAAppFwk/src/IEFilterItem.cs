/*
 * Contract for one named filter criterion on a column: the strings to match, the match type, any
 * or all mode, a change flag, an in-memory test and wildcard patterns.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
    public interface IEFilterItem
    {
        bool IsMatch(string pValue);
        void Reset();
        void HasBeenApplied();

        List<String> Items { get; set; }
        String Column { get; }
        Boolean IsChanged { get; set; }
        ENMatch Match { get; set; }
        String[] MatchTo { get; }
        String Name { get; }
        ENFilter Type { get; set; }
        string this[int pIndex] { get; set; }
    }
}
