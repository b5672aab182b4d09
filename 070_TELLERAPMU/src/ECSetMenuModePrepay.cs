using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sets the Device Display menu structure for prepayment operation
    /// </summary>
    public class ECSetMenuModePrepay : ECPMUSet<ECGroupMenuModePrepay>
    {
        #region Private Constants ...
        /// <summary>
        /// Maximum number of menu items
        /// </summary>
        private const int MAX_ITEMS = 512;
        #endregion

        #region Private Fields ...
        /// <summary>
        /// Items restricted for TOU tariff mode
        /// </summary>
        private readonly System.Collections.Generic.List<uint> FRestrictedIDsForTOU = new System.Collections.Generic.List<uint>()
        {
            17104896u,
            17170432u,
            17235968u,
            17760768u,
            17826304u,
            33685504u,
            50462720u
        };

        /// <summary>
        /// Items restricted for Block+TOU or Block tariff mode
        /// </summary>
        private readonly System.Collections.Generic.List<uint> FRestrictedIDsForBlock = new System.Collections.Generic.List<uint>()
        {
            16973824u,
            17760512u,
            17826048u,
            33619968u,
            50397184u
        };
        #endregion

        #region Construction ...
        /// <summary>
        /// Construction using a group that holds the data items for this set
        /// </summary>
        /// <param name="pGroup">Group that holds the data items for this set</param>
        public ECSetMenuModePrepay(ECGroupMenuModePrepay pGroup) : base(pGroup)
        {
            // No other constructor code is required
        } // ECSetMenuModePrepay
        #endregion

        #region Private Methods ...
        /// <summary>
        /// Writes a report item to the report table for a menu mode item and its sub-items, if it is not restricted
        /// </summary>
        /// <param name="pTable">The report table the items are written to</param>
        /// <param name="pRestrictedItemIDs">List of restricted menu item IDs that are not written; sub-items of these are also not written</param>
        /// <param name="pElement">The menu mode item to write</param>
        /// <param name="pColumn">Column number to write to</param>
        private void AddToReport(IEReportTable pTable, System.Collections.Generic.List<uint> pRestrictedItemIDs, IEDisplayElement pElement, int pColumn)
        {
            // The restriction check comes before the row is added, so a restricted item hides its
            // whole subtree, not just its own row.
            if (pRestrictedItemIDs.Contains(pElement.ID)) // Is the item restricted?
                return; // Don't write it or any of its children

            // Each item gets its own row, with the description placed in the column matching its
            // depth; column 0 is the top level.
            pTable.AddRow()[pColumn].Value = pElement.Description; // Write description to report

            // Children are written one column further right, in order, directly after their
            // parent's row.
            foreach (IEDisplayElement SubItem in pElement.SubItems) // Write children
                AddToReport(pTable, pRestrictedItemIDs, SubItem, pColumn + 1);
        } // AddToReport

        /// <summary>
        /// Gets the maximum number of columns required for menu mode items and their sub-items
        /// </summary>
        /// <param name="pElements">Menu mode items from which sub-items are examined</param>
        /// <param name="pLevel">Level of the items in the menu structure</param>
        /// <returns>Maximum number of columns required for menu mode items and their sub-items</returns>
        private int GetLevelCount(System.Collections.Generic.IEnumerable<IEDisplayElement> pElements, int pLevel = 0)
        {
            // Return the maximum of the number of levels of the sub-items and the level for this item
            return
                (from item in pElements
                 select GetLevelCount(item.SubItems, pLevel + 1))
                .Concat(new[] { pLevel })
                .Max();
        } // GetLevelCount
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.MenuModePrepay;
        } // GetSetType

        /// <summary>
        /// Initialises the list of data items this set is to hold
        /// Override to add data items
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.OBISCode);
            // Every one of the MaxItems slots is registered, including empty ones, so the slots
            // cleared by the RestrictedItemIDs setter are still sent.
            for (int n = 0; n < MaxItems; ++n) // Ids
                DataItems.Add(Group.Items[n].IdItem);
        } // InitialiseDataItems

        /// <summary>
        /// Generates a report for a set
        /// </summary>
        /// <param name="pReport">Report into which the set is written</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection Section = EGScheme.Factory.NewReportSection(ELTariff.MenuModePrepay);
            pReport.AddSubItem(Section);

            // Access denied?
            if (!EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                Section.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
                return;
            }

            // Read once, because each get of RestrictedItemIDs builds a new list from the group
            // items.
            System.Collections.Generic.List<uint> RestrictedItemIDs = this.RestrictedItemIDs;
            System.Collections.Generic.List<IEDisplayElement> DisplayElements = this.GetDisplayElements();

            // Only top-level items are checked; if all of them are restricted, AddToReport would
            // write no rows, so a message is shown instead of an empty table.
            bool HasVisibleItems = DisplayElements.Any(pItem => !RestrictedItemIDs.Contains(pItem.ID));
            if (!HasVisibleItems)
            {
                Section.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.NoSelectedItems));
                return;
            }
           
            IEReportTable Table = EGScheme.Factory.NewReportTable(true, true);
            // GetLevelCount gives the deepest level reached; a flat list of top-level items gives
            // 1, and one level of sub-items gives 2.
            int LevelCount = GetLevelCount(DisplayElements);
            // Column 0 is Category, column 1 is Group, and deeper columns are numbered from 1, so
            // column 2 becomes Level 1.
            for (int n = 0; n < LevelCount; ++n) // Columns
                Table.AddColumn(n == 0 ? ELTariff.Category : n == 1 ? ELTariff.Group : string.Format(ELTariff.Level, n - 1), ENReportTextJustification.Left);

            foreach (IEDisplayElement Item in DisplayElements) // Rows
                AddToReport(Table, RestrictedItemIDs, Item, 0);

            Section.AddSubItem(Table);
        } // PopulateReport
        #endregion

        #region Properties ...
        /// <summary>
        /// Gets the maximum number of menu items in selection list, subject to additional restrictions
        /// </summary>
        protected int MaxItems
        {
            // 512 group item slots are used by InitialiseDataItems and by the RestrictedItemIDs
            // setter.
            get { return MAX_ITEMS; }
        } // MaxItems

        /// <summary>
        /// Gets a list of all possible items in the menu in the tariff mode given by Group.Page.TariffOperatingMode
        /// </summary>
        /// <returns>List of menu items</returns>
        public System.Collections.Generic.List<IEDisplayElement> DisplayElements
        {
            get { return EGTariff.GetAS300PPPPrepaymentModeDisplayElements(Group.Page.TariffOperatingMode); }
        } // DisplayElements

        /// <summary>
        /// Gets a list of all possible items in the menu in the tariff mode given by Group.Page.TariffOperatingMode
        /// </summary>
        /// <param name="is808Release">808 plus release is different hide some items</param>
        /// <returns>List of menu items</returns>
        public System.Collections.Generic.List<IEDisplayElement> GetDisplayElements(bool is808Release = false)
        {
            // The 808 release has its own list, which hides some items.
            if (is808Release)
                return EGTariff.GetAS300PPPPrepaymentModeDisplayElements808Release(Group.Page.TariffOperatingMode);

            return EGTariff.GetAS300PPPPrepaymentModeDisplayElements(Group.Page.TariffOperatingMode);
        } // GetDisplayElements

        /// <summary>
        /// Gets or sets menu items that must not be selected by the user, eg: meter ID cannot be removed.
        /// When set, items not restricted are removed and replaced with restricted ones
        /// Raises an exception if too many restextrictions are set
        /// </summary>
        public System.Collections.Generic.List<uint> RestrictedItemIDs
        {
            get
            {
                // TOU mode uses its own fixed list; every other mode, including Block and
                // Block+TOU, uses the block list.
                System.Collections.Generic.List<uint> TariffModeRestrictions = Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOU ? FRestrictedIDsForTOU : FRestrictedIDsForBlock;
                // The fixed IDs for the current mode are left out, so callers only see the IDs
                // that were chosen; the setter adds them back. Empty slots are skipped.
                return
                    (from item in Group.Items
                     where item.IdItem.HasValue && !TariffModeRestrictions.Contains(item.IdItem.Value)
                     select item.IdItem.Value)
                    .ToList(); // Loads the list NOW
            }

            // The list passed in is changed in place, because the fixed IDs are added to it and it
            // is then sorted. The count check covers the chosen IDs plus the fixed ones, so fewer
            // than 512 can be chosen.
            set
            {
                // Add all the high priority items that cannot be removed
                value.AddRange(Group.Page.TariffOperatingMode == ENTariffOperatingMode.TOU ? FRestrictedIDsForTOU : FRestrictedIDsForBlock);

                // Raise exception if too many IDs
                if (value.Count > this.MaxItems)
                    throw EGFwk.Factory.NewValidationException( // Bingo, too many!
                        string.Format(ELTariff.TooManyDisplayRestrictions, this.MaxItems));

                // Sort
                value.Sort();

                // Assign IDs to the appropriate Group items in order
                int n = 0;
                // The IDs are written in ascending order from slot 0, and later slots are then
                // cleared, so no old IDs are left behind after the list gets shorter.
                foreach (uint ID in value)
                    Group.Items[n++].IdItem.Value = ID;

                // Zero remaining unused Id Items
                while (n < this.MaxItems)
                    Group.Items[n++].IdItem.LoadFromObject(null);
            } // set
        } // RestrictedItemIDs
        #endregion
    } // ECSetMenuModePrepay
} // TELLERA.PMU
