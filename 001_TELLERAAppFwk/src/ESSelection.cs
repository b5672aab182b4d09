using System;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A value with its display text; lists and combo boxes show it through ToString.
    /// </summary>
    internal struct ESSelection<ETDataType> : IESelection<ETDataType>
    {
        private readonly string FDisplay;
        private readonly ETDataType FValue;

        public ESSelection(string pDisplay, ETDataType pValue)
        {
            FDisplay = pDisplay;
            FValue = pValue;
        }

        public int CompareTo(IESelection<ETDataType> pOther)
        {
            return string.Compare(FDisplay, pOther.Display, StringComparison.CurrentCulture);
        }

        public override string ToString()
        {
            return FDisplay;
        }

        public string Display { get { return FDisplay; } }

        public ETDataType Value { get { return FValue; } }
    }
}
