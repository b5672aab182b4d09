/*
 * Models one persisted entry on an A1700 meter display: its item type, two text lines, history set
 * number and position in its owning display sequence. The item type decides how long each text
 * line may be. The item type and the group's best set decide which history set numbers are
 * allowed. Several getters enforce these limits as a side effect, cutting stored text or moving
 * the history set. SubMenu items own a nested sequence, which the base class's sub-get, sub-save,
 * sub-state and validate hooks handle alongside this record. Meter output, parsing and address
 * updates run through the element list in order, each element starting from the previous element's
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Persisted to the "DisplayItemA1700" record; all fields below are read and written through
    /// ReadDataRecord and WriteDataRecord except the linked sequence and the elements.
    /// </summary>
    internal class ECA1700DisplayItem : ECPersisted, IEA1700DisplayItem
    {
        #region Privates

        /// <summary>
        /// Owning sequence, fixed at construction. Its Group feeds MaxHistoricalSet, and its ID and
        /// its page ID are written into every saved record.
        /// </summary>
        readonly IEA1700DisplaySequence FSequence;
        /// <summary>
        /// Filled only through AddElement. Insertion order is the order in which AsMeterData, Parse
        /// and UpdateAddress visit the elements.
        /// </summary>
        readonly List<IEA1700DisplayElementBase> FElements = new List<IEA1700DisplayElementBase>();
        ENA1700DisplayItem FItemType;
        /// <summary>
        /// Both lines start as empty strings, so the Trim and Length calls in the getters work
        /// before any record is read.
        /// </summary>
        string FTopLine = "";
        string FBottomLine = "";
        /// <summary>
        /// Set in the constructor only for SubMenu items; otherwise it stays null unless the setter
        /// assigns it.
        /// </summary>
        IEA1700DisplaySequence FLinkedSequence;
        /// <summary>
        /// Zero means no history set, which makes HistPrefix empty; historical items use 1 or
        /// higher.
        /// </summary>
        byte FHistoricalSet = 0;
        /// <summary>
        /// -1 until an order is assigned or read, so unordered items sort ahead of ordered ones in
        /// CompareTo.
        /// </summary>
        int FDisplayOrder = -1;

        /// <summary>
        /// Width of one display line in characters. It is the default top line limit and the
        /// FreeTextMessage bottom line limit.
        /// </summary>
        const int MAX_LINE_SIZE = 16;

        #endregion Privates

        /// <summary>
        /// Order matters here: FSequence and FItemType must be set before MaxHistoricalSet is read,
        /// because that getter switches on the type and reads Sequence.Group.BestSet. Reading it
        /// can also adjust HistoricalSet through its setter.
        /// </summary>
        public ECA1700DisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, ENA1700DisplayItem pType, ENA1700DefaultText pDefaultTextType)
            : base(pDB, "DisplayItemA1700")
        {
            FSequence = pSequence;
            FItemType = pType;

            // Only SubMenu items own a linked sequence. It is a user menu in the same group, and
            // it exits back to this item's sequence. All SubMenu-only branches below assume it
            // exists.
            if (pType == ENA1700DisplayItem.SubMenu)
                FLinkedSequence = new ECA1700DisplaySequence(DB, pSequence.Group, ENA1700DisplaySequenceType.UserMenu) { ExitSequence = pSequence };

            // The default text is copied straight into FTopLine, skipping the setter, so it is
            // neither cut to length nor marked dirty here; the getters cut it later.
            IEA1700DisplayDefaultText lDefaultText = EGTariff.Manager.A1700DefaultTexts.GetItem(pDefaultTextType);
            if (lDefaultText != null)
                FTopLine = lDefaultText.Text;

            // A historical item starts on set 1, so its top line shows the H1: prefix from the
            // start.
            if (MaxHistoricalSet > 0)
                FHistoricalSet = 1;
        }

        /// <summary>
        /// Builds a new TreeNode on every read and stores this item in Tag, so a handler given the
        /// node can reach the item.
        /// </summary>
        public System.Windows.Forms.TreeNode AsNode
        {
            get
            {
                TreeNode n = new TreeNode(DisplayName) { Tag = this };
                // SubMenu nodes list the linked sequence's items as children, so the tree mirrors
                // the nested menu.
                if (ItemType == ENA1700DisplayItem.SubMenu)
                    n.Nodes.AddRange(FLinkedSequence.Nodes);
                return n;
            }
        }

        /// <summary>
        /// For non-SubMenu items the name is the history prefix plus the type name. For example, a
        /// historical item on set 2 gives "H2:" followed by that name.
        /// </summary>
        public string DisplayName
        {
            get
            {
                string result;
                if (ItemType == ENA1700DisplayItem.SubMenu)
                {
                    // Gives a name such as: SubMenu name "Top text" "Bottom text". A blank top
                    // line falls back to the type name, and a blank bottom line is left out.
                    result = EGTariff.Name(ENA1700DisplayItem.SubMenu) + " \"";
                    if (FTopLine.Trim() == "")
                        result += EGTariff.Name(ENA1700DisplayItem.SubMenu);
                    else
                        result += FTopLine.Trim();
                    result += "\"";
                    if (FBottomLine.Trim() != "")
                        result = result + " \"" + FBottomLine.Trim() + "\"";
                }
                else
                    result = HistPrefix + EGTariff.Name(FItemType);
                return result;
            }
        }

        /// <summary>
        /// The limit depends on the item type, minus room for the history prefix. For example,
        /// ActiveRates16 with no history set gives 10. A historical item on set 3 gives 16 minus
        /// the 3 characters of "H3:", so 13.
        /// </summary>
        int GetMaxTopLineSize()
        {
            // returns the actual maximum size of the top line for the current display item
            int result = MAX_LINE_SIZE;
            switch (FItemType)
            {
                // Each type listed here allows no top line text, so any stored top text is cut to
                // empty when a getter enforces the limit.
                case ENA1700DisplayItem.ExitMenu:
                case ENA1700DisplayItem.BillingMessage:
                case ENA1700DisplayItem.OpticalPortEnableMessage:
                case ENA1700DisplayItem.MeterErrorMessage:
                case ENA1700DisplayItem.MeterWarningMessage:
                case ENA1700DisplayItem.FieldTestModeMessage:
                case ENA1700DisplayItem.InstEvent1Message:
                case ENA1700DisplayItem.InstEvent2Message:
                case ENA1700DisplayItem.InstEvent3Message:
                case ENA1700DisplayItem.InstEvent4Message:
                case ENA1700DisplayItem.InstEvent5Message:
                case ENA1700DisplayItem.ConsumerTitle:
                case ENA1700DisplayItem.UtilityTitle:
                case ENA1700DisplayItem.ExitConsumer:
                case ENA1700DisplayItem.DefaultConsumerTitle:
                case ENA1700DisplayItem.ExitUtility:
                case ENA1700DisplayItem.DefaultExitConsumer:
                case ENA1700DisplayItem.DefaultExitUtility:
                case ENA1700DisplayItem.DefaultUtilityTitle:
                case ENA1700DisplayItem.DefaultDisplayDayOfWeek:
                case ENA1700DisplayItem.AlternativeTestDisplay:
                case ENA1700DisplayItem.TestDisplay:
                case ENA1700DisplayItem.InputModuleInstall:
                    result = 0;
                    break;

                case ENA1700DisplayItem.ActiveRates16:
                case ENA1700DisplayItem.ActiveRates32:
                    result = 10;
                    break;
            }
            result -= HistPrefix.Length; // reduce the max size by the historical size prefix
            return result;
        }

        /// <summary>
        /// Reading this property also enforces the limit. Text that is too long is cut through the
        /// TopLineWithoutPrefix setter, which marks the record dirty.
        /// </summary>
        public int MaxTopLineSize
        {
            get
            {
                int result = GetMaxTopLineSize();
                if (TopLineWithoutPrefix.Length > result)
                    TopLineWithoutPrefix = TopLineWithoutPrefix.Substring(0, result);
                return result;
            }
        }

        /// <summary>
        /// Only SubMenu (15) and FreeTextMessage (16) allow bottom text. Every other type returns
        /// 0, so reading this property empties their bottom line.
        /// </summary>
        public int MaxBottomLineSize
        {
            get
            {
                int result = 0;
                switch (FItemType)
                {
                    case ENA1700DisplayItem.SubMenu:
                        result = 15;
                        break;
                    case ENA1700DisplayItem.FreeTextMessage:
                        result = MAX_LINE_SIZE;
                        break;
                }
                // The BottomLine setter checks no length, so this getter is where the limit is
                // applied. For example, a 17 character bottom line on a SubMenu item is cut to 15
                // characters and marked dirty.
                if (BottomLine.Length > result)
                    BottomLine = BottomLine.Substring(0, result);
                return result;
            }
        }

        /// <summary>
        /// Adds the history prefix for items that can be historical; other items return the bare
        /// text.
        /// </summary>
        public string TopLine
        {
            get
            {
                // This getter call has already cut FTopLine to its limit, so the next branch
                // builds the prefixed text from the cut value.
                string result = TopLineWithoutPrefix;
                if (MaxHistoricalSet > 0)
                    result = HistPrefix + FTopLine;
                return result;
            }
            set
            {
                // For items that can be historical, everything up to and including the first colon
                // is dropped, so "H2:Import" becomes "Import". Any text with a colon is treated
                // the same way, so "A:B" is stored as "B".
                string lTopLine = value;
                if (MaxHistoricalSet > 0)
                { // drop the H# prefix from new top lines
                    int i = lTopLine.IndexOf(':');
                    if (i >= 0)
                        lTopLine = lTopLine.Substring(i + 1);
                }
                TopLineWithoutPrefix = lTopLine;
            }
        }

        /// <summary>
        /// Text held without the history prefix, always cut to the current type and prefix limit.
        /// </summary>
        public string TopLineWithoutPrefix
        {
            get
            {
                int maxSize = GetMaxTopLineSize();
                // This cut writes FTopLine directly and does not call SetDirty, unlike the setter
                // below.
                if (FTopLine.Length > maxSize)
                    FTopLine = FTopLine.Substring(0, maxSize);
                return FTopLine;
            }
            set
            {
                string lTopLine = value;
                int maxSize = GetMaxTopLineSize();
                // The value is cut before comparing, so setting a text that cuts down to the
                // stored value does not mark the record dirty.
                if (lTopLine.Length > maxSize)
                    lTopLine = lTopLine.Substring(0, maxSize);
                if (FTopLine != lTopLine)
                {
                    FTopLine = lTopLine;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Stored as given; the length limit is applied only when MaxBottomLineSize is read.
        /// </summary>
        public string BottomLine
        {
            get { return FBottomLine; }
            set
            {
                if (FBottomLine != value)
                {
                    FBottomLine = value;
                    SetDirty();
                }
            }
        }

        public ENA1700DisplayItem ItemType { get { return FItemType; } }
        public IEA1700DisplaySequence Sequence { get { return FSequence; } }

        /// <summary>
        /// The setter marks the item dirty only when the reference changes; the nested sequence's
        /// own changes reach IsDirty through GetIsDirty.
        /// </summary>
        public IEA1700DisplaySequence LinkedSequence
        {
            get { return FLinkedSequence; }
            set
            {
                if (FLinkedSequence != value)
                {
                    FLinkedSequence = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// No range check here; MaxHistoricalSet moves the value into the allowed range when it is
        /// read.
        /// </summary>
        public byte HistoricalSet
        {
            get { return FHistoricalSet; }
            set
            {
                if (FHistoricalSet != value)
                {
                    FHistoricalSet = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Formats as "H" plus the set number plus a colon, so set 2 gives "H2:" and set 12 gives
        /// "H12:". A set of 0 gives the empty string.
        /// </summary>
        public string HistPrefix
        {
            get { return (HistoricalSet > 0) ? string.Format("H{0}:", (object)HistoricalSet) : ""; }
        }

        public int DisplayOrder
        {
            get { return FDisplayOrder; }
            set
            {
                if (FDisplayOrder != value)
                {
                    FDisplayOrder = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Returns 0 when the group has no best set, when the best set is not an
        /// ECSetA1700DisplayBase, or when the type is not one of the historical types listed. When
        /// a best set exists, it also moves HistoricalSet into range through the setter, which
        /// marks the record dirty.
        /// </summary>
        public byte MaxHistoricalSet
        {
            get
            {
                byte result = 0;
                // With no best set, neither the limit nor HistoricalSet is changed, and the result
                // stays 0.
                if (Sequence.Group.BestSet != null)
                {
                    switch (FItemType)
                    {
                        // history sets
                        case ENA1700DisplayItem.HistoricalCumulativeImportWh:
                        case ENA1700DisplayItem.HistoricalCumulativeExportWh:
                        case ENA1700DisplayItem.HistoricalCumulativeQ1varh:
                        case ENA1700DisplayItem.HistoricalCumulativeQ2varh:
                        case ENA1700DisplayItem.HistoricalCumulativeQ3varh:
                        case ENA1700DisplayItem.HistoricalCumulativeQ4varh:
                        case ENA1700DisplayItem.HistoricalCumulativeTotalVAh:
                        case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1:
                        case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2:
                        case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3:
                        case ENA1700DisplayItem.HistoricalTOU1:
                        case ENA1700DisplayItem.HistoricalTOU2:
                        case ENA1700DisplayItem.HistoricalTOU3:
                        case ENA1700DisplayItem.HistoricalTOU4:
                        case ENA1700DisplayItem.HistoricalTOU5:
                        case ENA1700DisplayItem.HistoricalTOU6:
                        case ENA1700DisplayItem.HistoricalTOU7:
                        case ENA1700DisplayItem.HistoricalTOU8:
                        case ENA1700DisplayItem.HistoricalTOU9:
                        case ENA1700DisplayItem.HistoricalTOU10:
                        case ENA1700DisplayItem.HistoricalTOU11:
                        case ENA1700DisplayItem.HistoricalTOU12:
                        case ENA1700DisplayItem.HistoricalTOU13:
                        case ENA1700DisplayItem.HistoricalTOU14:
                        case ENA1700DisplayItem.HistoricalTOU15:
                        case ENA1700DisplayItem.HistoricalTOU16:
                        case ENA1700DisplayItem.HistoricalTOU1MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU2MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU3MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU4MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU5MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU6MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU7MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU8MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU9MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU10MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU11MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU12MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU13MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU14MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU15MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU16MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU17MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU18MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU19MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU20MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU21MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU22MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU23MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU24MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU25MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU26MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU27MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU28MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU29MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU30MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU31MultiUtility:
                        case ENA1700DisplayItem.HistoricalTOU32MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeExternalInput1:
                        case ENA1700DisplayItem.HistoricalCumulativeExternalInput2:
                        case ENA1700DisplayItem.HistoricalCumulativeExternalInput3:
                        case ENA1700DisplayItem.HistoricalCumulativeExternalInput4:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level1:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level1MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level2:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level2MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level3:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level3MultiUtility:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level1TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level2TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand1Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand2Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand3Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand4Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand5Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand6Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand7Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalMaxDemand8Level3TimeAndDate:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand1MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand2MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand3MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand4MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand5MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand6MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand7MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeMaxDemand8MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined1MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined2MultiUtility:
                        case ENA1700DisplayItem.HistoricalCumulativeCustomerDefined3MultiUtility:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand1Level1:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand2Level1:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand3Level1:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand4Level1:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand5Level1:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand1Level2:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand2Level2:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand3Level2:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand4Level2:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand5Level2:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand1Level3:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand2Level3:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand3Level3:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand4Level3:
                        case ENA1700DisplayItem.HistoricalCoincidentDemand5Level3:
                        case ENA1700DisplayItem.HistoricalBillingResetCount:
                        case ENA1700DisplayItem.HistoricalBillingPeriodStartTimeAndDate:
                        case ENA1700DisplayItem.HistoricalBillingPeriodEndTimeAndDate:
                        case ENA1700DisplayItem.HistoricalBillingResetTimeAndDate:
                        case ENA1700DisplayItem.HistoricalBillingTriggerSource:
                        case ENA1700DisplayItem.HistoricalPhaseFailureState1:
                        case ENA1700DisplayItem.HistoricalPhaseFailureState2:
                        case ENA1700DisplayItem.HistoricalPhaseFailureState3:
                        case ENA1700DisplayItem.HistoricalPhaseFailureState4:
                        case ENA1700DisplayItem.HistoricalPhaseFailureState5:
                        case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp1:
                        case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp2:
                        case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp3:
                        case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp4:
                        case ENA1700DisplayItem.HistoricalPhaseFailureTimestamp5:
                        case ENA1700DisplayItem.HistoricalPhaseFailureCount:
                        case ENA1700DisplayItem.HistoricalPowerDownTimestamp1:
                        case ENA1700DisplayItem.HistoricalPowerDownTimestamp2:
                        case ENA1700DisplayItem.HistoricalPowerDownTimestamp3:
                        case ENA1700DisplayItem.HistoricalPowerDownTimestamp4:
                        case ENA1700DisplayItem.HistoricalPowerDownTimestamp5:
                        case ENA1700DisplayItem.HistoricalPowerDownCount:
                        case ENA1700DisplayItem.HistoricalReverseRunTimestamp1:
                        case ENA1700DisplayItem.HistoricalReverseRunTimestamp2:
                        case ENA1700DisplayItem.HistoricalReverseRunTimestamp3:
                        case ENA1700DisplayItem.HistoricalReverseRunTimestamp4:
                        case ENA1700DisplayItem.HistoricalReverseRunTimestamp5:
                        case ENA1700DisplayItem.HistoricalReverseRunCount:
                        case ENA1700DisplayItem.HistoricalOverCurrentPhase1:
                        case ENA1700DisplayItem.HistoricalOverCurrentPhase2:
                        case ENA1700DisplayItem.HistoricalOverCurrentPhase3:
                        case ENA1700DisplayItem.HistoricalOverCurrentTimestamp1:
                        case ENA1700DisplayItem.HistoricalOverCurrentTimestamp2:
                        case ENA1700DisplayItem.HistoricalOverCurrentTimestamp3:
                        case ENA1700DisplayItem.HistoricalOverCurrentCount:
                        case ENA1700DisplayItem.HistoricalRemainingBatterySupportTime:
                            // The limit for every historical type is the best set's
                            // MaximumHistoricalSets. If that is 0, the item is handled as
                            // non-historical below.
                            if (Sequence.Group.BestSet is ECSetA1700DisplayBase)
                                result = (Sequence.Group.BestSet as ECSetA1700DisplayBase).MaximumHistoricalSets;
                            break;
                    }

                    if (result > 0)
                    { // allowed for this display item
                        // Moves the set into the range 1 to result. For example, with a limit of
                        // 4, a set of 0 becomes 1 and a set of 6 becomes 4.
                        if (HistoricalSet < 1)
                            HistoricalSet = 1;
                        else if (HistoricalSet > result)
                            HistoricalSet = result;
                    }
                    else if (HistoricalSet > 0)
                        HistoricalSet = 0; // not a historical display item so can't have a history set
                }
                return result;
            }
        }

        /// <summary>
        /// Loads the nested sequence using the page ID and this item's ID, so ID must already hold
        /// the loaded value.
        /// </summary>
        protected override void DoSubGet()
        {
            if (ItemType == ENA1700DisplayItem.SubMenu)
                FLinkedSequence.GetForParentItem(FSequence.Group.Page.ID, ID);
        }

        protected override void DoSubSave()
        {
            if (ItemType == ENA1700DisplayItem.SubMenu)
            {
                // ParentItemID is set before the nested save so the sequence record refers to this
                // item's ID.
                FLinkedSequence.ParentItemID = ID;
                FLinkedSequence.Save(false);
            }
        }

        /// <summary>
        /// Passes the same state object to the nested sequence, so it follows this item's state.
        /// </summary>
        protected override void DoSubState(IEState pState)
        {
            if (ItemType == ENA1700DisplayItem.SubMenu)
                FLinkedSequence.SetState(pState);
        }

        protected override bool GetIsDirty()
        {
            // A SubMenu item counts as changed when only its linked sequence has changed, so
            // edits made inside the nested menu are still saved.
            return base.GetIsDirty() || ((FLinkedSequence != null) && FLinkedSequence.IsDirty);
        }

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading neither cuts
        /// the text nor marks the record dirty. The linked sequence is loaded separately in
        /// DoSubGet.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue(pRecord, "DisplayItemID", -1);
            // A record without an item type reads as type 0.
            FItemType = (ENA1700DisplayItem)Mapping.GetValue(pRecord, "ItemType", 0);
            FTopLine = Mapping.GetValue(pRecord, "TopLine", "");
            FBottomLine = Mapping.GetValue(pRecord, "BottomLine", "");
            FHistoricalSet = Mapping.GetValue(pRecord, "HistoricalSet", (byte)0);
            FDisplayOrder = Mapping.GetValue(pRecord, "DisplayOrder", -1);
        }

        /// <summary>
        /// Writes the raw fields, not the cut getter values. The sequence ID and page ID come from
        /// the owning sequence, so that sequence and its page must already have their IDs.
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "DisplayItemID", ID);
            Mapping.SetValue(pRecord, "DisplaySequenceID", FSequence.ID);
            Mapping.SetValue(pRecord, "PageID", FSequence.Group.Page.ID);
            Mapping.SetValue(pRecord, "ItemType", (int)FItemType);
            Mapping.SetValue(pRecord, "TopLine", FTopLine);
            Mapping.SetValue(pRecord, "BottomLine", FBottomLine);
            Mapping.SetValue(pRecord, "HistoricalSet", FHistoricalSet);
            Mapping.SetValue(pRecord, "DisplayOrder", FDisplayOrder);
        }

        /// <summary>
        /// Only SubMenu items add a check, and that check is the nested sequence's own Validate.
        /// </summary>
        protected override void DoValidate()
        {
            if (ItemType == ENA1700DisplayItem.SubMenu)
                FLinkedSequence.Validate();
        }

        /// <summary>
        /// No duplicate check is made; an element added twice is visited twice.
        /// </summary>
        public void AddElement(IEA1700DisplayElementBase pElement)
        {
            FElements.Add(pElement);
        }

        /// <summary>
        /// Joins each element's meter text in list order. An empty element list returns "".
        /// </summary>
        public string AsMeterData(IEA1700UserMessageTextList pUserMessages)
        {
            return FElements.Aggregate("", (pCurrent, pElement) => pCurrent + pElement.AsMeterData(this, pUserMessages));
        }

        /// <summary>
        /// Orders items by ascending DisplayOrder, so items still at -1 sort first.
        /// </summary>
        public int CompareTo(IEA1700DisplayItem pItem)
        {
            return FDisplayOrder.CompareTo(pItem.DisplayOrder);
        }

        /// <summary>
        /// Each element parses from the offset returned by the previous one, and the result is the
        /// offset after the last element. For example, starting at 10, an element that returns 14
        /// passes 14 on, and a next element returning 20 makes the result 20. With no elements,
        /// pOffset is returned unchanged.
        /// </summary>
        public UInt16 Parse(string pData, UInt16 pOffset, IEA1700UserMessageTextList pMessages)
        {
            return FElements.Aggregate(pOffset, (pCurrent, pElement) => pElement.Parse(this, pData, pCurrent, pMessages));
        }

        /// <summary>
        /// Uses the same offset chain as Parse: each element receives the previous element's
        /// returned address, and the last element's value is returned. With no elements, pOffset
        /// comes back unchanged.
        /// </summary>
        public ushort UpdateAddress(UInt16 pOffset, IEA1700UserMessageTextList pUserMessages)
        {
            return FElements.Aggregate(pOffset, (pCurrent, pElement) => pElement.UpdateAddress(pCurrent, this, pUserMessages));
        }
    }
}
