/*
 * Keeps a WinForms view in step with an A1700 display group. PopulateA1700Display stores the
 * group, fills the category list from the group's best set, and lists the items of the chosen
 * sequence. The sequence combo's index is the channel; it picks the default, consumer or utility
 * sequence and filters which display items can be added. Each edit (add, move, remove, line text)
 * goes through the sequence, then Changed updates the group's meter data and marks it dirty, and
 * RefreshItems rebuilds the list. Handlers check IsPopulating so that they ignore events raised
 * during population.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Edits the A1700 display sequences: pick the default, consumer or utility sequence, add the
    /// display items the meter allows for it, move and remove them, and change their top and
    /// bottom lines.
    /// </summary>
    internal class ECA1700DisplayEditor : ECPMUEditor
    {
        /// <summary>
        /// Null until PopulateA1700Display runs; while it is null, BestSet and Sequence return null
        /// and ApplyMode locks the editing controls.
        /// </summary>
        private ECGroupA1700Display FGroup;

        private Label lblSequence;
        private ComboBox cbSequence;
        private Label lblCategory;
        private ComboBox cbCategory;
        private ComboBox cbDisplayItem;
        private Button btnAdd;
        private ListBox lbItems;
        private Button btnUp;
        private Button btnDown;
        private Button btnRemove;
        private Label lblTopLine;
        private TextBox txtTopLine;
        private Label lblBottomLine;
        private TextBox txtBottomLine;

        public ECA1700DisplayEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            InitializeComponent();
        }

        private ECSetA1700DisplayBase BestSet
        {
            get { return FGroup == null ? null : FGroup.BestSet as ECSetA1700DisplayBase; }
        }

        private byte Channel
        {
            // SelectedIndex is -1 when nothing is selected, and Math.Max turns that into 0, the
            // default sequence; for example, index 2 gives channel 2, the utility sequence.
            get { return (byte)Math.Max(0, cbSequence.SelectedIndex); }
        }

        /// <summary>
        /// The sequence chosen in the editor: channel 0 the default, 1 the consumer and 2 the
        /// utility sequence.
        /// </summary>
        public IEA1700DisplaySequence Sequence
        {
            get
            {
                if (FGroup == null)
                    return null;
                switch (Channel)
                {
                    case EGTariff.A1700_CHANNEL_CONSUMER: return FGroup.Consumer;
                    case EGTariff.A1700_CHANNEL_UTILITY: return FGroup.Utility;
                    default: return FGroup.Default;
                }
            }
        }

        private IEA1700DisplayItem SelectedItem
        {
            get { return lbItems.SelectedItem as IEA1700DisplayItem; }
        }

        public void PopulateA1700Display(ECGroupA1700Display pGroup)
        {
            FGroup = pGroup;
            PopulationStarted();
            try
            {
                cbCategory.Items.Clear();
                if (BestSet != null)
                    cbCategory.Items.AddRange(BestSet.DisplayFormatSelectionTypes.Cast<object>().ToArray());
                // After Clear the index is -1, so setting it to 0 raises
                // cbCategory_SelectedIndexChanged. That handler does not check IsPopulating, and
                // this call is what fills the display item list.
                if (cbCategory.Items.Count > 0)
                    cbCategory.SelectedIndex = 0;
                // Lists the items with nothing selected, so ShowLines clears both line boxes.
                RefreshItems(null);
            }
            finally
            {
                PopulationCompleted();
            }
        }

        public override void ApplyMode()
        {
            // A null group also locks the controls, since every edit path dereferences FGroup
            // through Sequence.
            bool lReadOnly = IsReadOnly || FGroup == null;
            foreach (Control lControl in new Control[] { cbDisplayItem, btnAdd, btnUp, btnDown, btnRemove, txtTopLine, txtBottomLine })
                SetState(lControl, lReadOnly);
        }

        private void RefreshItems(IEA1700DisplayItem pSelect)
        {
            RefreshStarted();
            try
            {
                lbItems.Items.Clear();
                // Only items that are not marked deleted are listed, and each is shown by its
                // DisplayName.
                if (Sequence != null)
                    lbItems.Items.AddRange(Sequence.Items.NonDeletedItems.Cast<object>().ToArray());
                lbItems.DisplayMember = "DisplayName";
                // Reselects pSelect after the rebuild; passing null leaves nothing selected.
                if (pSelect != null)
                    lbItems.SelectedItem = pSelect;
                ShowLines();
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
            // The items on offer depend on both the category value and the channel, so this runs
            // again when either combo changes.
            if (BestSet != null && lCategory != null)
                cbDisplayItem.Items.AddRange(BestSet.GetDisplayFormatSelections(lCategory.Value, Channel).Cast<object>().ToArray());
            if (cbDisplayItem.Items.Count > 0)
                cbDisplayItem.SelectedIndex = 0;
        }

        private void ShowLines()
        {
            IEA1700DisplayItem lItem = SelectedItem;
            txtTopLine.Text = lItem == null ? "" : lItem.TopLine;
            txtBottomLine.Text = lItem == null ? "" : lItem.BottomLine;
            // A negative maximum size is clamped to 0.
            txtTopLine.MaxLength = lItem == null ? 0 : Math.Max(0, lItem.MaxTopLineSize);
            txtBottomLine.MaxLength = lItem == null ? 0 : Math.Max(0, lItem.MaxBottomLineSize);
        }

        private void Changed()
        {
            // Runs after every successful edit: the group's meter data is updated first, then the
            // group is marked dirty.
            FGroup.UpdateMeterData();
            FGroup.SetDirty();
        }

        /// <summary>
        /// Adds pDisplayID before the selected item of the chosen sequence, or at its end.
        /// </summary>
        public IEA1700DisplayItem AddDisplayItem(ENA1700DisplayItem pDisplayID)
        {
            // Assumes Sequence is not null; btnAdd_Click checks this before calling.
            IEA1700DisplayItem lItem = Sequence.AddDisplayItem(pDisplayID, false, SelectedItem);
            Changed();
            RefreshItems(lItem);
            return lItem;
        }

        public void MoveSelected(bool pDown)
        {
            IEA1700DisplayItem lItem = SelectedItem;
            List<IEA1700DisplayItem> lItems = Sequence.Items.NonDeletedItems;
            int lIndex = lItems.IndexOf(lItem);
            // Stops when nothing is selected, or when the item is already last and moving down, or
            // already first and moving up. For example, with 3 items, index 2 cannot move down and
            // index 0 cannot move up.
            if (lItem == null || (pDown && lIndex >= lItems.Count - 1) || (!pDown && lIndex <= 0))
                return;
            if (pDown)
                Sequence.MoveItemDown(lItem);
            else
                Sequence.MoveItemUp(lItem);
            Changed();
            RefreshItems(lItem);
        }

        public void RemoveSelected()
        {
            if (SelectedItem == null)
                return;
            Sequence.RemoveDisplayItem(SelectedItem);
            Changed();
            RefreshItems(null);
        }

        private void cbSequence_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while populating; otherwise the new channel changes both the addable items
            // and the listed sequence.
            if (IsPopulating)
                return;
            RefreshDisplayItems();
            RefreshItems(null);
        }

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDisplayItems();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            IESelection<ESA1700Display> lSelection = cbDisplayItem.SelectedItem as IESelection<ESA1700Display>;
            if (lSelection != null && Sequence != null)
                AddDisplayItem(lSelection.Value.DisplayID);
        }

        private void lbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPopulating)
                ShowLines();
        }

        private void txtLine_Validated(object sender, EventArgs e)
        {
            IEA1700DisplayItem lItem = SelectedItem;
            if (IsPopulating || lItem == null)
                return;
            // Counts as an edit only for the box that raised the event and only when its text
            // differs; otherwise it returns without calling Changed.
            if (sender == txtTopLine && lItem.TopLine != txtTopLine.Text)
                lItem.TopLine = txtTopLine.Text;
            else if (sender == txtBottomLine && lItem.BottomLine != txtBottomLine.Text)
                lItem.BottomLine = txtBottomLine.Text;
            else
                return;
            Changed();
            // Rebuilds the list and reselects the edited item.
            RefreshItems(lItem);
        }

        /// <summary>
        /// The sequence combo is loaded in channel order (default, consumer, utility) and set to 0
        /// before any handler is attached, so that first selection raises no refresh.
        /// </summary>
        private void InitializeComponent()
        {
            lblSequence = new Label { AutoSize = true, Location = new System.Drawing.Point(8, 11), Text = ELA1700Display.SequenceLabel };
            cbSequence = new ComboBox { Name = "cbSequence", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(110, 8), Size = new System.Drawing.Size(200, 21) };
            cbSequence.Items.AddRange(new object[] { ELA1700Display.DefaultSequence, ELA1700Display.ConsumerSequence, ELA1700Display.UtilitySequence });
            cbSequence.SelectedIndex = 0;
            lblCategory = new Label { AutoSize = true, Location = new System.Drawing.Point(8, 41), Text = ELA1700Display.CategoryLabel };
            cbCategory = new ComboBox { Name = "cbCategory", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(110, 38), Size = new System.Drawing.Size(200, 21), DisplayMember = "Display" };
            cbDisplayItem = new ComboBox { Name = "cbDisplayItem", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(110, 68), Size = new System.Drawing.Size(300, 21), DisplayMember = "Display" };
            btnAdd = new Button { Name = "btnAdd", Location = new System.Drawing.Point(420, 67), Size = new System.Drawing.Size(75, 23), Text = ELA1700Display.AddButton };
            lbItems = new ListBox { Name = "lbItems", Location = new System.Drawing.Point(8, 100), Size = new System.Drawing.Size(402, 260) };
            btnUp = new Button { Name = "btnUp", Location = new System.Drawing.Point(420, 100), Size = new System.Drawing.Size(75, 23), Text = ELA1700Display.UpButton };
            btnDown = new Button { Name = "btnDown", Location = new System.Drawing.Point(420, 130), Size = new System.Drawing.Size(75, 23), Text = ELA1700Display.DownButton };
            btnRemove = new Button { Name = "btnRemove", Location = new System.Drawing.Point(420, 160), Size = new System.Drawing.Size(75, 23), Text = ELA1700Display.RemoveButton };
            lblTopLine = new Label { AutoSize = true, Location = new System.Drawing.Point(8, 373), Text = ELA1700Display.TopLineLabel };
            txtTopLine = new TextBox { Name = "txtTopLine", Location = new System.Drawing.Point(110, 370), Size = new System.Drawing.Size(200, 20) };
            lblBottomLine = new Label { AutoSize = true, Location = new System.Drawing.Point(8, 403), Text = ELA1700Display.BottomLineLabel };
            txtBottomLine = new TextBox { Name = "txtBottomLine", Location = new System.Drawing.Point(110, 400), Size = new System.Drawing.Size(200, 20) };

            cbSequence.SelectedIndexChanged += cbSequence_SelectedIndexChanged;
            cbCategory.SelectedIndexChanged += cbCategory_SelectedIndexChanged;
            btnAdd.Click += btnAdd_Click;
            btnUp.Click += (pSender, pArgs) => MoveSelected(false);
            btnDown.Click += (pSender, pArgs) => MoveSelected(true);
            btnRemove.Click += (pSender, pArgs) => RemoveSelected();
            lbItems.SelectedIndexChanged += lbItems_SelectedIndexChanged;
            txtTopLine.Validated += txtLine_Validated;
            txtBottomLine.Validated += txtLine_Validated;

            Controls.AddRange(new Control[] { lblSequence, cbSequence, lblCategory, cbCategory, cbDisplayItem, btnAdd, lbItems,
                btnUp, btnDown, btnRemove, lblTopLine, txtTopLine, lblBottomLine, txtBottomLine });
            Name = "ECA1700DisplayEditor";
        }
    }
}
