/*
 * Builds a grid of block threshold items, MAX_TOU_NUMBER TOU entries by four blocks each, and
 * keeps them in a list registered as sub data. Each threshold item is also added to the group, and
 * DoSubGet then loads the stored thresholds for the page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupBlockThresholdsSSWGBase
        : ECPMUGroup
    {
        #region Private Properties

        private IETOUBlockThresholdSSWGList FThresholds;

        private const int MAX_BLOCK_NUMBER = 4;

        #endregion

        #region Abstract Protected Properties

        protected abstract int MAX_TOU_NUMBER { get; }
        protected abstract ENPMUItemType ThresholdItemType { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Uses the BlockThresholdsSSWG table name; the other constructor lets a subclass choose
        /// its own table.
        /// </summary>
        protected ECGroupBlockThresholdsSSWGBase(IEDBConnection pDB, IEPage pPage)
			: base(pDB, EDGroupBlockThresholdsSSWG.TABLE_NAME, pPage)
		{
		}

		protected ECGroupBlockThresholdsSSWGBase(IEDBConnection pDB, string pTableName, IEPage pPage)
			: base(pDB, pTableName, pPage)
		{
		}

		#endregion

		#region Protected Methods

		protected override void InitFields()
		{
			base.InitFields();
			FThresholds = new ECTOUBlockThresholdSSWGList(DB);
			RegisterSubData(FThresholds);
		}


        protected override void InitialiseDataItems()
        {
			// Cleared first so that a repeated call does not stack thresholds. This needs the list
			// made in InitFields.
			FThresholds.Clear();
			IETOUBlockThresholdSSWG BlockThreshold;
			// With 8 TOU entries, for example, this makes 8 × 4 = 32 thresholds, each given its
			// TOU index i and block index j.
			for (int i = 0; i < MAX_TOU_NUMBER; i++)
			{
				for (int j = 0; j < MAX_BLOCK_NUMBER; j++)
				{
					BlockThreshold = new ECTOUBlockThresholdSSWG(this.DB, this, i, j, ThresholdItemType);
					FThresholds.Add(BlockThreshold);
					DataItems.Add(BlockThreshold.ThresholdItem);
				}                
			}
	    }

		protected override void DoSubGet()
		{
			FThresholds.GetForPage(Page.ID);
		} 

		#endregion

		#region Public Properties

		public IETOUBlockThresholdSSWGList BlockThresholds
		{
			get { return FThresholds; }
		}

		#endregion
    }


    class EDGroupBlockThresholdsSSWG  : EDGroupBase
    {
        internal const string TABLE_NAME = "BlockThresholdsSSWG";

        /// <summary>
        /// Passes null in place of column definitions.
        /// </summary>
        internal EDGroupBlockThresholdsSSWG() : base(EDGroupBlockThresholdsSSWG.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

}
