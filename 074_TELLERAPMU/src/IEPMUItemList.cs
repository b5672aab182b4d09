namespace TELLERA.PMU
{
	/// <summary>
	/// Data items loaded from meter results and stored as one unit.
	/// </summary>
	public interface IEPMUItemList : TELLERA.Base.IEList<IEPMUItem>
	{
		// Returns true if the list has been loaded successfully, else returns false
		// e.g. when all the readings for a single failed then the list items are invalid.
		bool LoadFromResults(IEMeterType pMeterType, IEResultFile pResults, ENCommsMethod pMethod);
		void SetState(TELLERA.Base.IEState pState);

		bool IsDirty { get; }
	}
}
