/*
 * Converts a raw unsigned 32-bit value and its power-of-ten scalar into a decimal for display and
 * editing. StepSize is 10 raised to the scalar. ScaledValue multiplies the raw value by StepSize
 * when read and divides by it when set, and DisplayFormat picks the matching number of decimal
 * places. Subclasses supply the section name and the security item that control the report.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECSetDoubleLongUnsignedValueBase : ECPMUSet<ECGroupDoubleLongUnsignedValueBase>
    {
        protected ECSetDoubleLongUnsignedValueBase(ECGroupDoubleLongUnsignedValueBase pGroup) : base(pGroup) { }

        public string DisplayFormat
        {
            // Decimal places are the negated scalar, e.g. scalar -2 gives "N2"; a positive scalar
            // gives no decimal places ("N0").
            get { return "N" + Math.Max(0, Group.ScalarValueItem.Value*-1); }
        }

        /// <summary>
        /// The largest raw value times StepSize; e.g. with scalar -3 this is 4294967.295.
        /// </summary>
        public virtual decimal MaxValue
        {
            get { return UInt32.MaxValue * StepSize; }
        }

        public sbyte ScalarValue
        {
            get { return Group.ScalarValueItem.Value; }
        }

        public decimal ScaledValue
        {
            get {  return Convert.ToDecimal(Group.ValueItem.Value * StepSize); }
            // Convert.ToUInt32 rounds to the nearest whole number, with halves going to the even
            // value, and throws OverflowException outside the UInt32 range. With scalar -2,
            // setting 123.456 stores 12346.
            set { Group.ValueItem.Value = Convert.ToUInt32(value / StepSize); }
        }

        public decimal StepSize
        {
            // Math.Pow works in double, and the result is converted to decimal; e.g. scalar -2
            // gives 0.01, so a raw value of 12345 reads as 123.45 and is shown as "123.45".
            get { return Convert.ToDecimal(Math.Pow(10, Group.ScalarValueItem.Value)); }
        }

        protected abstract ENSecurityItem SecurityItem { get; }
        protected abstract string SectionName { get; }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.ValueItem);
            DataItems.Add(Group.ScalarUnitItem);
            DataItems.Add(Group.ScalarValueItem);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection schedule = EGScheme.Factory.NewReportSection(SectionName);
            pReport.AddSubItem(schedule);
            if (EGPMUSecurity.CanView(SecurityItem))
            {
                IEReportSettingsTable reportTable = EGScheme.Factory.NewReportSettingsTable("", "");
                schedule.AddSubItem(reportTable);
                // The section name serves as both the section heading and the row label.
                reportTable.AddRow(SectionName, FormattedValue);
            }
            else
            {
                schedule.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        protected virtual string FormattedValue
        {
            get { return ScaledValue.ToString(DisplayFormat); }
        }
    }
}
