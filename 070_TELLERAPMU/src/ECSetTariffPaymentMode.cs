/*
 * Wraps the tariff payment-mode setting, a byte held in the group next to its logical name, and
 * registers both as data items. PopulateReport writes the mode as a labelled row when the user may
 * view it. The selection lists pair the credit and prepayment labels with the values 0 and 1.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    public class ECSetTariffPaymentMode : ECPMUSet<ECGroupTariffPaymentMode>
    {
        public ECSetTariffPaymentMode(ECGroupTariffPaymentMode pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PaymentMode;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.PaymentMode);
            DataItems.Add(Group.LogicalName);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection Section = EGScheme.Factory.NewReportSection(SectionName);
            pReport.AddSubItem(Section);

            if (EGPMUSecurity.CanView(ENSecurityItem.PaymentMode))
            {
                IEReportSettingsTable reportSettings = EGScheme.Factory.NewReportSettingsTable("","");
                Section.AddSubItem(reportSettings);
                // Only 0 (credit) and 1 (prepayment) produce a row; any other byte leaves the
                // settings table empty.
                switch (PaymentMode)
                {
                    case 0: reportSettings.AddRow(ELTariff.PaymentModeLabel,ELTariff.CreditMode); break;
                    case 1: reportSettings.AddRow(ELTariff.PaymentModeLabel, ELTariff.PrepaymentMode); break;
                }
            }
            else
            {
                Section.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// This is virtual so a subclass can offer a different set; as shown, the read and write
        /// selections list the same two values.
        /// </summary>
        public virtual List<IESelection<byte>> GetPaymentModeReadSelection()
        {
            return new List<IESelection<byte>>()
            {
                EGFwk.Factory.NewSelection<byte>(ELTariff.CreditMode,0),
                EGFwk.Factory.NewSelection<byte>(ELTariff.PrepaymentMode,1)
            };
        }
        public virtual List<IESelection<byte>> GetPaymentModeWriteSelection()
        {
            return new List<IESelection<byte>>()
                       {
                           EGFwk.Factory.NewSelection<byte>(ELTariff.CreditMode, 0),
                           EGFwk.Factory.NewSelection<byte>(ELTariff.PrepaymentMode, 1)
                       };
        }
        protected string SectionName
        {
            get { return ELTariff.PaymentMode; }
        }

        /// <summary>
        /// Reads and writes go straight through to the group's item, so no separate copy of the
        /// mode is kept here.
        /// </summary>
        public byte PaymentMode
        {
            get { return Group.PaymentMode.Value; }
            set
            {
                Group.PaymentMode.Value = value;
            }
        }
    }
}
