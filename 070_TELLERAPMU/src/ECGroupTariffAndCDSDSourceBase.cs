/*
 * Extends the tariff and source group with lists of SD and CD sources whose counts and item types
 * each subclass supplies. InitFields creates both lists and registers them as sub data;
 * InitialiseDataItems refills them with one source per slot and adds each source's item to the
 * group's data items; DoSubGet loads both lists for the group's page. Both lists must exist before
 * InitialiseDataItems or DoSubGet run.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>Tariff and source group that also holds the cumulative demand (CD) and sliding demand (SD) sources</summary>
	public abstract class ECGroupTariffAndCDSDSourceBase : ECGroupTariffAndSourceBase
	{
		protected ECGroupTariffAndCDSDSourceBase(IEDBConnection pDB, string pTableName, IEPage pPage) : base(pDB, pTableName, pPage)
		{
		}

		protected override void DoSubGet()
		{
			base.DoSubGet();

			// Both lists are loaded after the base class's own sub data, SD before CD, keyed by
			// this group's page ID.
			FSDSources.GetForPage(Page.ID);
			FCDSources.GetForPage(Page.ID);
		}

		protected override void InitFields()
		{
			base.InitFields();

			FSDSources = EGTariff.Factory.NewSDSourceList(DB);
			RegisterSubData(FSDSources);

			FCDSources = EGTariff.Factory.NewCDSourceList(DB);
			RegisterSubData(FCDSources);
		}

		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();

			// Clearing first means that afterwards the list holds exactly GroupMaxSDSources
			// entries, e.g. a count of 4 gives sources with indexes 0 to 3.
			FSDSources.Clear();
			for (int i = 0; i < GroupMaxSDSources; i++)
			{
				IESDSource lSDSource = EGTariff.Factory.NewSDSource(DB, this, i, SDSourceItemType);
				FSDSources.Add(lSDSource);
				DataItems.Add(lSDSource.SDSourceItem);
			}

			// Same rebuild for CD sources; a count of 0 leaves the list empty and adds no data
			// items.
			FCDSources.Clear();
			for (int i = 0; i < GroupMaxCDSources; i++)
			{
				IECDSource lCDSource = EGTariff.Factory.NewCDSource(DB, this, i, CDSourceItemType);
				FCDSources.Add(lCDSource);
				DataItems.Add(lCDSource.CDSourceItem);
			}
		}

		public IESDSourceList SDSources
		{
			get { return FSDSources; }
		}

		public IECDSourceList CDSources
		{
			get { return FCDSources; }
		}

		#region Declaration Section
		private IESDSourceList FSDSources;
		private IECDSourceList FCDSources;
		#endregion

		protected abstract int GroupMaxCDSources { get; }

		protected abstract int GroupMaxSDSources { get; }

		protected abstract ENPMUItemType CDSourceItemType { get; }

		protected abstract ENPMUItemType SDSourceItemType { get; }
	}
}
