/*
 * Pairs a PMU data item with a condition operator and tracks a dirty flag that SetState copies
 * from a given state.
 */
using System.Windows.Forms;

using TELLERA.AppFwk;

using System.Xml;


namespace TELLERA.PMU
{
	internal class ECPMUItemCondition : ECBase, IEPMUItemCondition
	{

		// member variables
		private readonly ENConditionOperator FOperator;
		private readonly IEPMUItem FDataItem;
		/// <summary>
		/// Starts dirty until the first SetState.
		/// </summary>
		private bool FIsDirty = true;


		// public properties
		public ENConditionOperator Operator		{ get { return FOperator; } }
		public bool IsDirty						{ get { return FIsDirty; } }
		public IEPMUItem DataItem				{ get { return FDataItem; } }

		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "Operator", FOperator);
			AddDebugData(pNode, "Data Item", FDataItem);
			AddDebugData(pNode, "Is Dirty", FIsDirty);
		}


		// constructor
		public ECPMUItemCondition(IEPMUItem pDataItem, ENConditionOperator pOperator)
		{
			FDataItem = pDataItem;
			FOperator = pOperator;
		}


		// public methods
		public void SetState(IEState pState)
		{
			// Copies the dirty flag, then passes the same state on to the data item, which must
			// not be null.
			FIsDirty = pState.IsDirty;
			FDataItem.SetState(pState);
		}
	}
}
