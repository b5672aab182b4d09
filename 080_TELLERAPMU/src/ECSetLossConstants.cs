/*
 * Forwards four float constants and a sign flag to a loss-constants group's items, and lists those
 * five items as the set's data items.
 */
namespace TELLERA.PMU
{
    class ECSetLossConstants : ECPMUSet<ECGroupLossConstants>
    {
        public ECSetLossConstants(ECGroupLossConstants pGroup) : base(pGroup) { }

        /// <summary>
        /// A stored 0 reads true and any other value reads false. Setting true writes 0 and setting
        /// false writes 1, so a stored 2 reads false and becomes 1 if written back.
        /// </summary>
        public bool ConsumerPays { get { return Group.SignOfLosses.Value == 0; } set { Group.SignOfLosses.Value = (byte)(value ? 0 : 1); } } 

        public float FLWLC { get { return Group.FLWLC.Value; } set { Group.FLWLC.Value = value; } }
        public float FLVARLC { get { return Group.FLVARLC.Value; } set { Group.FLVARLC.Value = value; } }

        public float NLWLC { get { return Group.NLWLC.Value; } set { Group.NLWLC.Value = value; } }
        public float NLVARLC { get { return Group.NLVARLC.Value; } set { Group.NLVARLC.Value = value; } }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LossConstants;
        }

        /// <summary>
        /// SignOfLosses is added last, after the four floats, unlike the order of the properties
        /// above.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.FLWLC);
            DataItems.Add(Group.FLVARLC);
            DataItems.Add(Group.NLWLC);
            DataItems.Add(Group.NLVARLC);
            DataItems.Add(Group.SignOfLosses);
        }
        public override void PopulateReport(IEReportSection pReport)
        {
        }


    }
}
