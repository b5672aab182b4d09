/*
 * PopulateA1120TariffAndDisplay binds a group and gives its best set to the tariff panel. It then
 * loads the display categories and reloads the item list for the selected channel. The channel
 * combo picks one of three sequences, and its index is passed as the channel to every group call.
 * Add, move and remove each call a group method through Run, which marks the group dirty on
 * success and shows the error message on failure. Each of these changes is followed by
 * RefreshItems, which rebuilds the list from FGroup.HelperLists. InitializeComponent must run
 * first, because every other method uses the controls it creates.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Edits the A1120 tariff (on the tariff tab) and the automatic, manual and utility display
    /// sequences (on the display tab): add the display items the meter allows, move and remove
    /// them.
    /// </summary>
    internal class ECA1120TariffAndDisplayEditor : ECPMUEditor
    {
        /// <summary>
        /// Null until the editor is populated; ApplyMode treats null as read-only.
        /// </summary>
        private ECGroupA1120TariffAndDisplay FGroup;

        private TabControl tcEditor;
        private ECTariffEditorPanel pnlTariff;
        private ComboBox cbChannel;
        private ComboBox cbCategory;
        private ComboBox cbDisplayItem;
        private Button btnAdd;
        private ListBox lbItems;
        private Button btnUp;
        private Button btnDown;
        private Button btnRemove;

        public ECA1120TariffAndDisplayEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();
        }

        private ECSetA1120TariffAndDisplayBase<ECGroupA1120TariffAndDisplay> BestSet
        {
            // The cast yields null when the best set is of another type, which leaves the category
            // and display item lists empty.
            get { return FGroup == null ? null : FGroup.BestSet as ECSetA1120TariffAndDisplayBase<ECGroupA1120TariffAndDisplay>; }
        }

        private byte Channel
        {
            // With no selection, SelectedIndex is -1, and Math.Max turns it into 0, the automatic
            // sequence. Index 1 selects the manual sequence and 2 the utility sequence.
            get { return (byte)Math.Max(0, cbChannel.SelectedIndex); }
        }

        private IEA1120DisplayHelperItem SelectedItem
        {
            get { return lbItems.SelectedItem as IEA1120DisplayHelperItem; }
        }

        public void PopulateA1120TariffAndDisplay(ECGroupA1120TariffAndDisplay pGroup)
        {
            FGroup = pGroup;
            PopulationStarted();
            // The finally block makes PopulationCompleted run even if the tariff panel or the set
            // throws while loading.
            try
            {
                pnlTariff.Populate(pGroup, pGroup == null ? null : pGroup.BestSet as IESetPolyphaseTariffBase);
                cbCategory.Items.Clear();
                if (BestSet != null)
                    cbCategory.Items.AddRange(BestSet.DisplayFormatSelectionTypes.Cast<object>().ToArray());
                // Setting SelectedIndex raises cbCategory's handler, which fills cbDisplayItem for
                // the current category and channel.
                if (cbCategory.Items.Count > 0)
                    cbCategory.SelectedIndex = 0;
                RefreshItems(null);
            }
            finally
            {
                PopulationCompleted();
            }
        }

        public override void ApplyMode()
        {
            bool lReadOnly = IsReadOnly || FGroup == null;
            pnlTariff.IsReadOnly = lReadOnly;
            // cbChannel and cbCategory are not in this array, so the sequences stay browsable when
            // the editor is read-only.
            foreach (Control lControl in new Control[] { cbDisplayItem, btnAdd, btnUp, btnDown, btnRemove })
                SetState(lControl, lReadOnly);
        }

        private void RefreshItems(IEA1120DisplayHelperItem pSelect)
        {
            RefreshStarted();
            try
            {
                lbItems.Items.Clear();
                if (FGroup != null)
                    lbItems.Items.AddRange(FGroup.HelperLists[Channel].Cast<object>().ToArray());
                // pSelect is selected again only if it is among the items just reloaded; otherwise
                // nothing is selected.
                if (pSelect != null)
                    lbItems.SelectedItem = pSelect;
            }
            finally
            {
                RefreshCompleted();
            }
        }

        private void RefreshDisplayItems()
        {
            cbDisplayItem.Items.Clear();
            IESelection<byte> lCategory = cbCategory.SelectedItem as IESelection<byte>;
            // The offered items depend on both the category and the channel, which is why a
            // channel change also calls this method.
            if (lCategory != null && BestSet != null)
                cbDisplayItem.Items.AddRange(BestSet.GetDisplayFormatSelections(lCategory.Value, Channel).Cast<object>().ToArray());
            if (cbDisplayItem.Items.Count > 0)
                cbDisplayItem.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds a display item to the end of the chosen channel's sequence; the group refuses an
        /// item beyond the sequence's size.
        /// </summary>
        public IEA1120DisplayHelperItem AddDisplayItem(ENA1120DisplayDefaults pDisplayID)
        {
            // The caller must have checked that FGroup is set; btnAdd_Click does this before it
            // calls here.
            IEA1120DisplayHelperItem lItem = FGroup.AddDisplayItem(Channel, pDisplayID);
            FGroup.SetDirty();
            RefreshItems(lItem);
            return lItem;
        }

        /// <summary>
        /// Any exception from the action is shown and swallowed. SetDirty runs only when the action
        /// completes without an exception.
        /// </summary>
        private void Run(Action pAction)
        {
            try
            {
                pAction();
                FGroup.SetDirty();
            }
            catch (Exception lException)
            {
                EGFwk.ShowError(lException.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            IESelection<ESA1120Display> lSelection = cbDisplayItem.SelectedItem as IESelection<ESA1120Display>;
            if (lSelection != null && FGroup != null)
                Run(() => AddDisplayItem(lSelection.Value.DisplayID));
        }

        private void Move(bool pDown)
        {
            IEA1120DisplayHelperItem lItem = SelectedItem;
            int lIndex = lbItems.SelectedIndex;
            // Nothing happens if no item is selected, if the item is already last and the move is
            // down, or if it is already first and the move is up.
            if (lItem == null || (pDown && lIndex >= lbItems.Items.Count - 1) || (!pDown && lIndex <= 0))
                return;
            Run(() => FGroup.MoveDisplayItem(Channel, pDown, lItem));
            // The list is reloaded even when Run caught an error, so it shows the group's actual
            // order either way.
            RefreshItems(lItem);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            IEA1120DisplayHelperItem lItem = SelectedItem;
            if (lItem == null)
                return;
            Run(() => FGroup.RemoveDisplayItem(Channel, lItem));
            // Null is passed because the removed item is no longer there to select.
            RefreshItems(null);
        }

        /// <summary>
        /// Channel entries are added in the order automatic, manual, utility, and that order gives
        /// Channel's index its meaning. The channel handler does nothing while IsPopulating is
        /// true.
        /// </summary>
        private void InitializeComponent()
        {
            tcEditor = new TabControl { Name = "tcEditor", Dock = DockStyle.Fill };
            TabPage tpTariff = new TabPage(ELA1120TariffAndDisplay.TariffTab) { Name = "tpTariff" };
            TabPage tpDisplay = new TabPage(ELA1120TariffAndDisplay.DisplayTab) { Name = "tpDisplay" };
            pnlTariff = new ECTariffEditorPanel { Name = "pnlTariff", Dock = DockStyle.Fill };
            tpTariff.Controls.Add(pnlTariff);

            cbChannel = new ComboBox { Name = "cbChannel", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(200, 21) };
            cbChannel.Items.AddRange(new object[] { ELA1120TariffAndDisplay.AutomaticSequence, ELA1120TariffAndDisplay.ManualSequence, ELA1120TariffAndDisplay.UtilitySequence });
            cbChannel.SelectedIndex = 0;
            cbCategory = new ComboBox { Name = "cbCategory", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Display", Location = new System.Drawing.Point(8, 38), Size = new System.Drawing.Size(200, 21) };
            cbDisplayItem = new ComboBox { Name = "cbDisplayItem", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Display", Location = new System.Drawing.Point(8, 68), Size = new System.Drawing.Size(320, 21) };
            btnAdd = new Button { Name = "btnAdd", Location = new System.Drawing.Point(336, 67), Size = new System.Drawing.Size(75, 23), Text = ELA1120TariffAndDisplay.AddButton };
            lbItems = new ListBox { Name = "lbItems", Location = new System.Drawing.Point(8, 100), Size = new System.Drawing.Size(320, 300) };
            btnUp = new Button { Name = "btnUp", Location = new System.Drawing.Point(336, 100), Size = new System.Drawing.Size(75, 23), Text = ELA1120TariffAndDisplay.UpButton };
            btnDown = new Button { Name = "btnDown", Location = new System.Drawing.Point(336, 130), Size = new System.Drawing.Size(75, 23), Text = ELA1120TariffAndDisplay.DownButton };
            btnRemove = new Button { Name = "btnRemove", Location = new System.Drawing.Point(336, 160), Size = new System.Drawing.Size(75, 23), Text = ELA1120TariffAndDisplay.RemoveButton };

            cbChannel.SelectedIndexChanged += (pSender, pArgs) => { if (!IsPopulating) { RefreshDisplayItems(); RefreshItems(null); } };
            cbCategory.SelectedIndexChanged += (pSender, pArgs) => RefreshDisplayItems();
            btnAdd.Click += btnAdd_Click;
            btnUp.Click += (pSender, pArgs) => Move(false);
            btnDown.Click += (pSender, pArgs) => Move(true);
            btnRemove.Click += btnRemove_Click;

            tpDisplay.Controls.AddRange(new Control[] { cbChannel, cbCategory, cbDisplayItem, btnAdd, lbItems, btnUp, btnDown, btnRemove });
            tcEditor.TabPages.Add(tpTariff);
            tcEditor.TabPages.Add(tpDisplay);
            Controls.Add(tcEditor);
            Name = "ECA1120TariffAndDisplayEditor";
        }
    }
}
