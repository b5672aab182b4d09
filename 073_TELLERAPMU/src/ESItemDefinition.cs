/*
 * Holds a PMU item type together with an array of index values, and renders both as indented text
 * for diagnostic dumps.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public struct ESItemDefinition : IEItemDefinition
    {
        private readonly ENPMUItemType FItemType;
        private readonly int[] FIndices;

        public ESItemDefinition(ENPMUItemType pItemType, int[] pIndices)
        {
            FItemType = pItemType;
            FIndices = pIndices;
        }   // ESItemDefinition.ctor()

        /// <summary>
        /// Joins the indices with commas, adding a comma only before each entry after the first:
        /// indices {3,7} give "Indices={3,7}" and an empty array gives "Indices={}"; each of the
        /// two output lines starts with pIndent and ends with a newline.
        /// </summary>
        public string Dump(string pIndent)
        {
            string LI = "";
            foreach (int I in FIndices)
            {
                if (LI != "") LI += ",";
                LI += I;
            }
            return pIndent + "ItemType=" + FItemType + "\n" + pIndent + "Indices={" + LI + "}\n";
        }   // ESItemDefinition.Dump()

        public ENPMUItemType ItemType
        {
            get { return FItemType; }
        }   // ESItemDefinition.ItemType
        
        public int[] Indices
        {
            get { return FIndices; }
        }   // ESItemDefinition.Indices
    }   // struct ESItemDefinition : IEItemDefinition
}
