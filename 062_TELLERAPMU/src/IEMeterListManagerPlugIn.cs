
namespace TELLERA.PMU {
    /// <summary>
    /// Orders scheme sequence items by their sequence number.
    /// </summary>
    internal class ECSchemeSequenceItemSorter : ECSorter {

        public ECSchemeSequenceItemSorter(string pSortBy)
            : base(pSortBy) {
        }

        protected override int DoCompare(object p1, object p2) {
            int b = base.DoCompare(p1, p2);
            // The base comparison runs first and stays the result for every other key; for
            // "SequenceNumber" it is replaced, so the base result is discarded.
            if (base.SortBy == "SequenceNumber") {
                // Both items must be IESchemeSequenceItem, or the "as" casts yield null and this
                // throws.
                b = (p1 as IESchemeSequenceItem).SequenceNumber.CompareTo((p2 as IESchemeSequenceItem).SequenceNumber);
            }
            return b;
        }

        protected override bool ValidateSortBy(string pSortBy) {
            // Accepts the base class's keys as well as "SequenceNumber".
            return base.ValidateSortBy(pSortBy)
                    || pSortBy == "SequenceNumber";
        }

        /// <summary>
        /// Lists only "SequenceNumber", not the keys the base class accepts.
        /// </summary>
        public override string[] GetSortCriteria() {
            return new string[] {
                "SequenceNumber"
            };
        }

    }

    public interface IEMeterListManagerPlugIn {

        /// <summary>
        /// Adds a new security group to meter control
        /// </summary>
        /// <param name="pID">The unique ID that other plugins use to refer to this group.</param>
        /// <param name="pName">The name to display</param>
        void AddSecurityGroup(int pID, string pName);

        /// <summary>
        /// Adds a new security control item to a security group
        /// </summary>
        /// <param name="pGroupID">The ID of the group to which to add</param>
        /// <param name="pItemID">The ID of the security item.</param>
        /// <param name="pItemName">The name to display</param>
        void AddSecurityItem(int pGroupID, int pItemID, string pItemName);

        /// <summary>
        /// Adds a new security control item to a security group
        /// </summary>
        /// <param name="pGroupID">The ID of the group to which to add</param>
        /// <param name="pItemID">The ID of the security item.</param>
        /// <param name="pItemName">The name to display</param>
        void AddSecurityItem(int pGroupID, int pItemID, string pItemName, string pAccessLevels);
    }

}
