/*
 * Turns the communication indicator set into its AMI variant, which reports set type
 * CommunicationIndicatorAMI and also lists the WAN, HAN, EOB, contactor and two reserved items.
 * The report output and the CommunicationIndicator property are inherited unchanged, so the report
 * shows only the base flag.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetCommunicationIndicatorAMI : ECSetCommunicationIndicator
    {
        #region Constructors
        public ECSetCommunicationIndicatorAMI(ECGroupCommunicationIndicator pGroup)
            : base(pGroup)
        {
        }
        #endregion

        #region ECPMUSet implementation
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CommunicationIndicatorAMI;
        }

        /// <summary>
        /// Calling the base first keeps CommunicationIndicator as the first data item, ahead of the
        /// six items added here.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            DataItems.Add(Group.WANIndicator);
            DataItems.Add(Group.HANIndicator);
            DataItems.Add(Group.EOBIndicator);
            DataItems.Add(Group.ContactorIndicator);
            DataItems.Add(Group.Reserved1);
            DataItems.Add(Group.Reserved2);
        }
        #endregion
    }
}
