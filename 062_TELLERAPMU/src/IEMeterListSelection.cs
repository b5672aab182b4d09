namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the behaviour of a MeterListSelection
    /// </summary>
    public interface IEMeterListSelection
    {
        /// <summary>
        /// Key of the stored MeterList, usable with IEMeterListFactory.NewMeterList(pDB, pID) to
        /// load the full list.
        /// </summary>
        int ID { get; }
        /// <summary>
        /// Display text shown in the selection drop-down.
        /// </summary>
        string Name { get; }
    }
}
