using TELLERA.Base;

namespace TELLERA.PMU {
	/// <summary>
	/// TELLERA PMU Editor - A list of switch time templates
	/// </summary>
	public class ECSwitchingTimeTemplateList: ECPersistedList<IESwitchingTimeTemplate>, IESwitchingTimeTemplateList {
		private IEDayDefinition FDayDefinition;
		/// <summary>
		/// Standard constructor
		/// </summary>
		/// <param name="pDayDefinition">The owner day definition</param>
		public ECSwitchingTimeTemplateList(IEDayDefinition pDayDefinition) : base() {
			FDayDefinition = pDayDefinition;
			// New items made by the list belong to this list's day.
			OnNeedNewItem += new EHNeedNewItem(ECSwitchingTimeTemplateList_OnNeedNewItem);
		}
		private IESwitchingTimeTemplate ECSwitchingTimeTemplateList_OnNeedNewItem() {
			return new ECSwitchingTimeTemplate(FDayDefinition);
		}
		protected override IEDataTable GetDataTable() {
			return new EDSwitchingTimeTemplate();
		}
		public void GetForDay() {
			IEDataTable lTable = GetDataTable();
			if (lTable != null && lTable is EDSwitchingTimeTemplate) {
				(lTable as EDSwitchingTimeTemplate).GetForDay(FDayDefinition.ID);
				// We populate the table directly so we don't get infinite loops
				ReadDataTable(lTable,false);
			}
		}
	}
}
