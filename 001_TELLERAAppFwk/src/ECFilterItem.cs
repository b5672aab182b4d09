/*
 * One named filter criterion on a column: a list of strings, a match type (exact, start or
 * anywhere) and whether any or all of the strings must match. IsMatch tests a value in memory, and
 * MatchTo gives the same strings as %-wildcard patterns. The setters of Items, Match and Type
 * raise IsChanged only when the value really differs, and HasBeenApplied clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.AppFwk
{
    class ECFilterItem : IEFilterItem
    {

        private List<String> FItems = new List<string>();
        private ENFilter FType = ENFilter.Exact;
        private ENMatch FMatch = ENMatch.Any;
        private readonly String FName = "";
        private readonly String FColumn = "";
        private bool FIsChanged;

        public ECFilterItem(string pName, string pColumn)
        {
            this.FName = pName;
            this.FColumn = pColumn;
            // Reset leaves IsChanged true, so a new item counts as changed until HasBeenApplied is
            // called.
            this.Reset();
        }

        /// <summary>
        /// pItem is the filter string and pValue is the value under test. Anywhere checks whether
        /// the value contains the item, Exact uses string equality and Start checks the value's
        /// prefix; a type that is not handled gives false.
        /// </summary>
        private bool IsMatchWithItem(String pItem, String pValue)
        {
            switch (this.FType)
            {
                case ENFilter.Anywhere: return pValue.Contains(pItem);
                case ENFilter.Exact: return pValue == pItem;
                case ENFilter.Start: return pValue.StartsWith(pItem);
            }
            return false;
        }




        /// <summary>
        /// No items means no restriction, so every value matches. Example with items a and b, Type
        /// Start and value abc: Any gives true because abc starts with a, and All gives false
        /// because it does not start with b.
        /// </summary>
        public bool IsMatch(string pValue)
        {
            if (this.FItems.Count > 0)
            {
                switch (FMatch)
                {
                    case ENMatch.All: return FItems.All(pItem => IsMatchWithItem(pItem, pValue));
                    case ENMatch.Any: return FItems.Any(pItem => IsMatchWithItem(pItem, pValue));
                }
            }
            return true;
        }

        public void Reset()
        {
            this.FItems.Clear();
            this.FType = ENFilter.Exact;
            this.FMatch = ENMatch.Any;
            this.FIsChanged = true;
        }

        public void HasBeenApplied()
        {
            this.IsChanged = false;
        }


        public List<String> Items
        {
            get { return this.FItems; }
            set
            {
                // A different list is compared element by element with the old one, and IsChanged
                // is set only if the count or some string differs. Assigning the same list
                // instance changes nothing.
                if (this.FItems != value)
                {
                    // Test to see if the items are the same!
                    if (this.FItems.Count != value.Count)
                    {
                        this.IsChanged = true;
                    }
                    else
                    {
                        for (int I = 0; I < this.FItems.Count; I++)
                        {
                            if (this.FItems[I] != value[I])
                            {
                                this.IsChanged = true;
                                break;
                            }
                        }
                    }
                    this.FItems = value;
                }
            }
        }
        public String Column { get { return this.FColumn; } }
        public bool IsChanged
        {
            get { return this.FIsChanged; }
            set { this.FIsChanged = value; }
        }
        public ENMatch Match
        {
            get { return this.FMatch; }
            set
            {
                if (this.FMatch != value)
                {
                    this.FMatch = value;
                    this.IsChanged = true;
                }
            }
        }

        public String[] MatchTo
        {
            get
            {
                // Builds a new array on each call. For item ab, Anywhere gives %ab%, Start gives
                // ab% and Exact leaves ab, in line with the tests in IsMatchWithItem.
                String[] lMatchTo = new String[this.Items.Count];
                for (int I = 0; I < this.Items.Count; I++)
                {
                    lMatchTo[I] = this.Items[I];
                    if (this.FType == ENFilter.Anywhere)
                    {
                        lMatchTo[I] = "%" + lMatchTo[I] + "%";
                    }
                    else if (this.FType == ENFilter.Start)
                    {
                        lMatchTo[I] = lMatchTo[I] + "%";
                    }
                }

                return lMatchTo;
            }
        }
        public String Name { get { return this.FName; } }
        public ENFilter Type
        {
            get { return this.FType; }
            set
            {
                if (this.FType != value)
                {
                    this.FType = value;
                    this.IsChanged = true;
                }
            }
        }

        public string this[int pIndex]
        {
            get { return FItems[pIndex]; }
            set { FItems[pIndex] = value; }
        }
    }
}
