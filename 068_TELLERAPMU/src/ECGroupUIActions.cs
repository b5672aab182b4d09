/*
 * Keeps the UI actions for a page in an ECUIActionList held as sub-data, not in columns of its own
 * group record. InitFields creates the list and registers it, and DoSubGet fills it for the
 * current page ID. InitialiseDataItems uses the list and so needs InitFields to have run first; it
 * clears the list, then builds four actions whose items all go into DataItems. The field
 * definition arrays give the sizes that the two maximum text size properties add up.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupUIActions : ECPMUGroup
    {
        #region Fields

        /// <summary>
        /// Gives four actions, with indexes 0 to 3, and eight items each, so 32 items in DataItems.
        /// </summary>
        private const byte MAX_UI_ACTIONS = 4;

        /// <summary>
        /// Each entry is one field size; MaxIndexTextSize adds these up.
        /// </summary>
        private readonly byte[] FIndexFieldDefinition = { 1, 1, 1, 1, 1 };
        /// <summary>
        /// Same layout as the index definition, except the first field has size 3.
        /// </summary>
        private readonly byte[] FMainFieldDefinition = { 3, 1, 1, 1, 1 };

        /// <summary>
        /// Assigned only in InitFields.
        /// </summary>
        private IEUIActionList FUIActions;
        #endregion

        #region Init

        public ECGroupUIActions(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupUIActions.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetUIActions(this));
        }

        #endregion

        #region Control

        protected override void DoSubGet()
        {
            this.FUIActions.GetForPage(this.Page.ID);
        }

        protected override void InitFields()
        {
            this.FUIActions = new ECUIActionList(this.DB);
            this.RegisterSubData(this.FUIActions);
        }

        protected override void InitialiseDataItems()
        {
            // The list is cleared first so that running this again does not add a second set of
            // four actions.
            this.FUIActions.Clear();

            for (int vN = 0; vN < MAX_UI_ACTIONS; vN++)
            {
                IEUIAction vAction = new ECUIAction(this.DB, this, vN);
                this.FUIActions.Add(vAction);

                // Per action, the items are added in this order: message control, reserved 1,
                // reserved 2, index digit characters, reserved 3, main digit characters, index
                // digit points, main digit points.
                DataItems.Add(vAction.MessageControlItem);
                DataItems.Add(vAction.Reserved1Item);
                DataItems.Add(vAction.Reserved2Item);
                DataItems.Add(vAction.IndexDigitCharactersItem);
                DataItems.Add(vAction.Reserved3Item);
                DataItems.Add(vAction.MainDigitCharactersItem);
                DataItems.Add(vAction.IndexDigitPointsItem);
                DataItems.Add(vAction.MainDigitPointsItem);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the array itself; readonly only fixes the reference, so a caller can still
        /// change its elements and so change the sizes.
        /// </summary>
        public byte[] IndexFieldDefinition
        {
            get { return FIndexFieldDefinition; }
        }

        public byte[] MainFieldDefinition
        {
            get { return FMainFieldDefinition; }
        }

        public int MaxIndexTextSize
        {
            // Sum of field sizes plus one per gap between fields: {1,1,1,1,1} gives 5 + (5 - 1) =
            // 9.
            get { return IndexFieldDefinition.Aggregate(0, (int pCurrent, byte pField) => { return pCurrent + pField; }) + IndexFieldDefinition.Length - 1; }
        }

        public int MaxMainTextSize
        {
            // Same formula: {3,1,1,1,1} gives 7 + (5 - 1) = 11.
            get { return MainFieldDefinition.Aggregate(0, (int pCurrent, byte pField) => { return pCurrent + pField; }) + MainFieldDefinition.Length - 1; }
        }

        public IEUIActionList Actions
        {
            get { return this.FUIActions; }
        }
        #endregion
    }
}
