namespace TELLERA.PMU
{
	public interface IEPMUAssertItemList : TELLERA.Base.IEList<IEPMUAssertItem>
	{
		/// <summary>
		/// Applies the state to every assert item in the list.
		/// </summary>
		void SetState(TELLERA.Base.IEState pState);

		// Returns true if the list has been loaded successfully, else returns false
		// e.g. when all the readings for a single failed then the list items are invalid.
		bool LoadFromResults(IEMeterType pMeterType, IEResultFile pResults, ENCommsMethod pMethod);

		/// <summary>
		/// True when any item in the list has changed.
		/// </summary>
		bool IsDirty { get; }
	}
}
