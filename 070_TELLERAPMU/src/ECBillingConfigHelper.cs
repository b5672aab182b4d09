/*
 * Holds one billing quantity's selection (rate, block, total or combined flags) and its rate and
 * block limits, and builds a display name from them. ObjectName starts from QuantityName, then
 * adds Total, or Combined or a rate number, then a block number, depending on the limits and the
 * selection. The fields stay settable through properties after construction.
 */
namespace TELLERA.PMU
{
    /// <summary>
    /// Facilitates the exchange of billing config values between the
    /// form and the display control.
    /// </summary>
    public class ECBillingConfigHelper
    {
        private readonly ENBillingConfigQuantity FQuantity;
        private readonly int FMaxRates;
        private readonly int FMaxBlocks;
        private int FRates;
        private int FBlocks;
        private bool FIsTotalSelected;
        private bool FIsCombinedSelected;

        /// <summary>
        /// When Rates equals this value, ObjectName shows the Combined label instead of a rate
        /// number.
        /// </summary>
        private const int COMBINED_RATE = 0xC0;

        /// <summary>
        /// Constructor for new object.
        /// </summary>
        /// 
        /// <param name="pQuantity">Quantity for this object.</param>
        public ECBillingConfigHelper(ENBillingConfigQuantity pQuantity, int pMaxRates, int pMaxBlocks)
        {
            FQuantity = pQuantity;
            FMaxRates = pMaxRates;
            FMaxBlocks = pMaxBlocks;
            FRates = 0;
            FBlocks = 0;
            FIsTotalSelected = false;
            FIsCombinedSelected = false;
        }

        /// <summary>
        /// With no block limit, HasBlocks is false, so ObjectName never adds a block part.
        /// </summary>
        public ECBillingConfigHelper(ENBillingConfigQuantity pQuantity, int pMaxRates)
            : this(pQuantity, pMaxRates, 0)
        { }

        /// <summary>
        /// Constructor for attribute object.
        /// </summary>
        /// 
        /// <param name="pQuantity">Quantity for this object.</param>
        /// <param name="pIsTotalOrCombined">Whether total (or combined, when a block is given) is selected.</param>
        /// <param name="pRate">Selected rate.</param>
        /// <param name="pBlock">Selecrted block.</param>
        public ECBillingConfigHelper(ENBillingConfigQuantity pQuantity, bool pIsTotalOrCombined, int pRate, int pBlock) : this(pQuantity, pRate, pBlock)
        {
            // The chained constructor passes pRate and pBlock as the limits, so MaxRates and
            // MaxBlocks equal the selection, and HasRates is true only when pRate > 0. Total
            // applies only with no block. For example, true with pBlock 2 selects combined, and
            // true with pBlock 0 selects total.
            FIsTotalSelected = (pIsTotalOrCombined) && (pBlock == 0);
            FIsCombinedSelected = (pIsTotalOrCombined) && (pBlock > 0);
            // These restore the selection, which the chained constructor set to zero.
            FRates = pRate;
            FBlocks = pBlock;
        }

        public ENBillingConfigQuantity Quantity { get { return FQuantity; } }

        /// <summary>
        /// Only Rates is compared with COMBINED_RATE; IsCombinedSelected is not read here. For
        /// example, ImportActive with rate limit and block limit above zero, Rates 3 and Blocks 2
        /// gives the import kWh label followed by the rate label and 3, then the block label and 2.
        /// </summary>
        public string ObjectName
        {
            get
            {
                string mName = QuantityName;
                // Total replaces both the rate and the block parts. A null QuantityName stays null
                // through every branch.
                if ((IsTotalSelected) && (mName != null))
                    mName += " " + ELTariff.Total;
                else
                {
                    if ((HasRates) && (mName != null))
                    {
                        if (Rates == COMBINED_RATE)
                            mName += string.Format(" {0}", ELTariff.Combined);
                        else
                            mName += string.Format(" {0} {1}", ELTariff.Rate, Rates);
                    }
                    // This block is outside the rate test, so a quantity can show a block number
                    // without a rate part.
                    if ((HasBlocks) && (mName != null))
                    {
                        mName += string.Format(" {0} {1}", ELTariff.Block, Blocks);
                    }
                }
                return mName;
            }
        }

        public string QuantityName
        {
            get
            {
                switch (FQuantity)
                {
                    case ENBillingConfigQuantity.ImportActive: return ELTariff.ImportkWh;
                    case ENBillingConfigQuantity.ImportReactive: return ELTariff.Importkvarh;
                    case ENBillingConfigQuantity.ImportApparent: return ELTariff.ImportkVAh;
                    case ENBillingConfigQuantity.ImportActiveDemand: return string.Format("{0} - {1}", ELTariff.MaximumDemand, ELTariff.ImportkW);
                    case ENBillingConfigQuantity.ImportReactiveDemand: return string.Format("{0} - {1}", ELTariff.MaximumDemand, ELTariff.Importkvar);

                    case ENBillingConfigQuantity.ExportActive: return ELTariff.ExportkWh;
                    case ENBillingConfigQuantity.ExportReactive: return ELTariff.Exportkvarh;
                    case ENBillingConfigQuantity.ExportApparent: return ELTariff.ExportkVAh;
                    case ENBillingConfigQuantity.ExportActiveDemand: return string.Format("{0} - {1}", ELTariff.MaximumDemand, ELTariff.ExportkW);
                    case ENBillingConfigQuantity.ExportReactiveDemand: return string.Format("{0} - {1}", ELTariff.MaximumDemand, ELTariff.Exportkvar);
                    
                    // Other quantities have no label, which makes ObjectName null as well.
                    default: return null;
                }
            }
        }

        /// <summary>
        /// This depends on the limit, not on the selected rate, so a rate of 0 is still shown when
        /// the limit is above zero.
        /// </summary>
        public bool HasRates { get { return FMaxRates > 0; } }

        public bool HasBlocks { get { return FMaxBlocks > 0; } }

        public int MaxRates { get { return FMaxRates; } }

        public int MaxBlocks { get { return FMaxBlocks; } }

        public int Rates { get { return FRates; } set { FRates = value; } }

        public int Blocks { get { return FBlocks; } set { FBlocks = value; } }

        public bool IsTotalSelected { get { return FIsTotalSelected; } set { FIsTotalSelected = value; } }

        public bool IsCombinedSelected { get { return FIsCombinedSelected; } set { FIsCombinedSelected = value; } }
    }
}
