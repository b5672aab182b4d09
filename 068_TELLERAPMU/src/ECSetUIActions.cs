/*
 * Edits and reports an ECGroupUIActions group's user interface actions, four of them. Each action
 * has a message control, index and main display characters, decimal points, and three reserved
 * items. InitialiseDataItems registers every item of the first four group actions and wraps each
 * action in an ECUIActionHelper, which the report and the UIActions list use. IsValidKey screens a
 * single keystroke while an OBIS-style text is typed. ValidateText checks a finished text against
 * the display's field sizes and throws a validation exception on the first rule it breaks. Both
 * treat '.' as the field separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetUIActions : ECPMUSet<ECGroupUIActions>
    {
        /// <summary>
        /// Helpers kept in the same order as Group.Actions and built in InitialiseDataItems, so
        /// they exist only after that has run.
        /// </summary>
        private List<ECUIActionHelper> FUIActions;
        private const int MAX_UI_ACTIONS = 4;
        
        public ECSetUIActions(ECGroupUIActions pGroup) : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.UserInterfaceAction;
        }

        protected override void InitialiseDataItems()
        {
            FUIActions = new List<ECUIActionHelper>();

            // Group.Actions must hold at least MaxUIActions (4) entries or the indexing throws.
            // Each action adds its eight items in a fixed order, giving 32 items in all.
            for (int i = 0; i < MaxUIActions; i++)
            {
                DataItems.Add(Group.Actions[i].MessageControlItem);
                DataItems.Add(Group.Actions[i].Reserved1Item);
                DataItems.Add(Group.Actions[i].Reserved2Item);
                DataItems.Add(Group.Actions[i].IndexDigitCharactersItem);
                DataItems.Add(Group.Actions[i].Reserved3Item);
                DataItems.Add(Group.Actions[i].MainDigitCharactersItem);
                DataItems.Add(Group.Actions[i].IndexDigitPointsItem);
                DataItems.Add(Group.Actions[i].MainDigitPointsItem);

                FUIActions.Add(new ECUIActionHelper(Group.Actions[i]));
            }
        }

        /// <summary>
        /// Starts as true and turns false only when every part of the condition below holds.
        /// </summary>
        public bool IsValidKey(char pKey, string pCurrentOBISText, byte[] pDisplayFieldSizes)
        {
            bool lResult = true;

            // The field count is the number of dot-separated parts, so '1.2' counts 2 and an empty
            // text counts 1.
            int lFields = pCurrentOBISText.Split('.').Length;
            bool lMaxFields = lFields >= pDisplayFieldSizes.Length;

            int lMaxChars = pDisplayFieldSizes.Aggregate(0, (pCurrent, pFieldSize) => pCurrent + pFieldSize);
            // The character count leaves out the dots. For sizes {3,3} and text '123.45' there are
            // 2 fields, so another dot is at the limit, and 5 of 6 characters are used, so one
            // more character still fits.
            bool lMaxCharacters = pCurrentOBISText.Length - (lFields - 1) >= lMaxChars;

            // A key is rejected when it is not a control key such as backspace, is not a dot still
            // allowed by the field limit, and is either refused by IsValidOBISCharacter or arrives
            // once the character total is reached.
            if (!char.IsControl(pKey) &&
                (pKey != '.' || lMaxFields) &&
                (!EGScheme.Manager.IsValidOBISCharacter(pKey.ToString()) || lMaxCharacters))
            {
                lResult = false;
            }
            return lResult;
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.UIActionsSection);
            pReport.AddSubItem(lSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.UIActions))
            {

                IEReportTable lTable = EGScheme.Factory.NewReportTable(true, true);
                lSection.AddSubItem(lTable);
                lTable.AddColumn(ELMeterUIOptions.UIActionNumberLabel);
                lTable.AddColumn(ELMeterUIOptions.UIActionEnabledLabel);
                lTable.AddColumn(ELMeterUIOptions.UIActionIndexLabel);
                lTable.AddColumn(ELMeterUIOptions.UIActionMainLabel);

                foreach (var lUIAction in FUIActions)
                {
                    IEReportRow lRow = lTable.AddRow();
                    // Shows Index plus one, so an Index of 0 appears as 1.
                    lRow[0].Value = string.Format("{0}", lUIAction.Index + 1);
                    lRow[1].Value = lUIAction.Enabled.ToText();
                    lRow[2].Value = lUIAction.IndexText;
                    lRow[3].Value = lUIAction.MainText;
                }
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }

        public void ValidateText(string pText, byte[] pDisplayFieldSizes)
        {
            // An empty text is accepted without any check.
            if (pText != "")
            {
                var lParts = pText.Split('.');

                //check that there are not more parts than the size of the DisplayFieldSizes array
                if (lParts.Length > pDisplayFieldSizes.Length)
                {
                    throw EGFwk.Factory.NewValidationException("");
                }

                //check that all characters are the correct obis char
                int lTotalCharacters = 0;
                for (int i = 0; i < lParts.Length; i++)
                {
                    // An empty part, as from '12..3' or a trailing dot, is rejected.
                    if (lParts[i] == "")
                    {
                        throw EGFwk.Factory.NewValidationException("");
                    }
                    if (lParts[i].Any(pChar => !EGScheme.Manager.IsValidOBISCharacter(pChar.ToString())))
                    {
                        throw EGFwk.Factory.NewValidationException("");
                    }
                    lTotalCharacters += lParts[i].Length;

                    //check that there is not a partially filled field
                    if (i < lParts.Length - 1)
                    {
                        // Each part but the last must end exactly on a field boundary, where the
                        // running character total equals a running sum of field sizes. With sizes
                        // {3,2,4}, '123.45.6789' passes at totals 3 and 5, while '12.345' fails
                        // because the first sum, 3, already exceeds the total of 2. A part may
                        // span several fields, as '1234.567' does with sizes {2,2,3}.
                        int lCurrentSum = 0;
                        foreach (var lFieldSize in pDisplayFieldSizes)
                        {
                            lCurrentSum += lFieldSize;
                            if (lCurrentSum == lTotalCharacters)
                            {
                                break;
                            }
                            if (lCurrentSum > lTotalCharacters)
                            {
                                throw EGFwk.Factory.NewValidationException("");
                            }
                        }
                    }
                }

                //check that there are not more characters than the sum of the DisplayFieldSizes array
                int lMaxChars = pDisplayFieldSizes.Aggregate(0, (pCurrent, pFieldSize) => pCurrent + pFieldSize);
                // The last part is bounded only here, by the total of all field sizes. This check
                // also catches a non-last part longer than all fields together, which the boundary
                // loop ends on without throwing.
                if (lTotalCharacters > lMaxChars)
                {
                    throw EGFwk.Factory.NewValidationException("");
                }
            }
        }

        /// <summary>
        /// Maximum number of UI Actions permitted.
        /// </summary>
        public int MaxUIActions
        {
            get
            {
                return MAX_UI_ACTIONS;
            }
        }

        /// <summary>
        /// List of UI Actions
        /// </summary>
        public List<ECUIActionHelper> UIActions
        {
            get
            {
                // Returns the list this set holds, so callers share the same helpers the report
                // reads.
                return FUIActions;
            }
        }
    }
}
