/*
 * Pairs a meter type with its data items and assert items, plus a set type, and gathers such pairs
 * into a list marked once at construction as being for reading or for writing. The struct and the
 * list only store and return what they are given, with no checks on any argument.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public struct ESMeterDataItems : IEMeterDataItems
    {
        private readonly IEMeterType FMeterType;
        /// <summary>
        /// The item lists are held by reference, so changes made through the original list objects
        /// show through these properties.
        /// </summary>
        private readonly IEPMUItemList FDataItems;
        private readonly IEPMUAssertItemList FAssertItems;
        private readonly ENPMUSetType FSetType;

        public ESMeterDataItems(IEMeterType pMeterType, IEPMUItemList pDataItems, IEPMUAssertItemList pAssertItems)
        {
            FMeterType = pMeterType;
            FDataItems = pDataItems;
            FAssertItems = pAssertItems;
            // The three-argument form leaves the set type as Undefined, so readers must handle
            // that value.
            FSetType = ENPMUSetType.Undefined;
        }   // ESMeterDataItems.ctor()

        public ESMeterDataItems(IEMeterType pMeterType, IEPMUItemList pDataItems, IEPMUAssertItemList pAssertItems, ENPMUSetType pSetType)
        {
            FMeterType = pMeterType;
            FDataItems = pDataItems;
            FAssertItems = pAssertItems;
            FSetType = pSetType;
        }   // ESMeterDataItems.ctor()

        public IEMeterType MeterType
        {
            get { return FMeterType; }
        }   // ESMeterDataItems.MeterType
        
        public IEPMUItemList DataItems
        {
            get { return FDataItems; }
        }   // ESMeterDataItems.DataItems
        
        public IEPMUAssertItemList AssertItems
        {
            get { return FAssertItems; }
        }   // ESMeterDataItems.AssertItems

        public ENPMUSetType SetType
        {
            get { return FSetType; }
        }   // ESMeterDataItems.SetType
    }   // struct ESMeterDataItems : IEMeterDataItems

    /// <summary>
    /// A list of ESMeterDataItems, flagged as being either for reading or for writing.
    /// </summary>
    public class ECMeterDataItemsList : ECList<IEMeterDataItems>, IEMeterDataItemsList
    {
        /// <summary>
        /// Fixed at construction and readonly, so a list cannot switch between reading and writing;
        /// a new list must be built instead.
        /// </summary>
        private readonly bool FIsForReading;

        public ECMeterDataItemsList (bool pIsForReading)
        {
            FIsForReading = pIsForReading;
        }   // ECMeterDataItemsList.ctor()

        public bool IsForReading
        {
            get { return FIsForReading; }
        }   // ECMeterDataItemsList.IsForReading
    }   // class ECMeterDataItemsList : ECList<IEMeterDataItems>
}
