using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFLAGDataSet
	/// </summary>
	internal class ECFLAGDataSet : ECBase, IEFLAGDataSet
	{
		private readonly byte FPriority;
		private readonly IEMeterTypeList FMeterTypes = EGMeterType.Factory.NewMeterTypeList();
		private readonly IEFLAGDataSetCompatibleList FBlocks = EGScheme.Factory.NewFLAGDataSetCompatibleList();

		/// <summary>
		/// Constructor (New)
		/// </summary>
		public ECFLAGDataSet(byte pPriority)
		{
			FPriority = pPriority;
		}

		protected override void AddDebugData(System.Xml.XmlNode pNode)
		{
			AddDebugData(pNode, "Meter Types", FMeterTypes);
			AddDebugData(pNode, "Blocks", FBlocks);
			AddDebugData(pNode, "Priority", FPriority);
		}

		/// <summary>
		/// The object to compare to
		/// </summary>
		/// <param name="pItem">The FLAG Data Set</param>
		/// <returns>The result of the comparison</returns>
		public int CompareTo(IEFLAGDataSet pItem)
		{
			// Orders by ascending priority, then by descending meter type count, so sets covering
			// more meter types come first.
			int retVal = FPriority.CompareTo(pItem.Priority);

			if (retVal == 0)
				retVal = pItem.MeterTypes.Count.CompareTo(FMeterTypes.Count);

			return retVal;
		}

		/// <summary>
		/// Gets the FLAG data block at a particular index.
		/// </summary>
		/// <param name="pIdx">Index</param>
		/// <returns>FLAG Data block</returns>
		public IEFLAGDataSetCompatible GetBlock(int pIdx)
		{
			// Negative indexes and indexes past the end throw instead of failing in the list
			// indexer.
			if (pIdx < 0 || pIdx >= FBlocks.Count)
				throw EGFwk.Factory.NewException(ELSchemeManager.GetMeterBlockInvalidIndexError);

			return FBlocks[pIdx];
		}

		/// <summary>
		/// Gets the meter types
		/// </summary>
		public IEMeterTypeList MeterTypes
		{
			get { return FMeterTypes; }
		}

		/// <summary>
		/// Gets the meter blocks
		/// </summary>
		public IEFLAGDataSetCompatibleList Blocks
		{
			get { return FBlocks; }
		}

		/// <summary>
		/// Gets the priority
		/// </summary>
		public byte Priority
		{
			get { return FPriority; }
		}
	}
}
