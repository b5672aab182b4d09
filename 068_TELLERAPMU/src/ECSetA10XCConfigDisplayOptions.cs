/*
 * Exposes the A10XC configuration display options as a set over its owning group. It extends the
 * base display-options set with four more group items, one extra security report row and typed
 * properties. Each property reads and writes straight through to a group item, so the group holds
 * the state and this set only translates it: it inverts the reverse-run enunciator flag and maps
 * the stored threshold number to and from the threshold enumeration. A threshold added to the
 * enumeration needs a case in ReverseRunThresholdToString, in both switches of ReverseRunThreshold
 * and in the selection list.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// ECSetA10XCConfigDisplayOptions inherits from <see cref="ECSetA10XCDisplayOptions"/>
    /// <para>
    /// Contains the display options items for the A10XC
    /// </para>
    /// </summary>
    internal class ECSetA10XCConfigDisplayOptions : ECSetA10XCDisplayOptions
    {
        public ECSetA10XCConfigDisplayOptions(ECGroupA10XCDisplayOptions pGroup)
            : base(pGroup)
        { }
        /// <summary>
        /// Keeps every row the base report adds and appends one row for the reverse run icon,
        /// reported as enabled, which is the inverse of the stored disable flag.
        /// </summary>
        protected override void DoSecurityReport(IEReportSettingsTable pTable)
        {
            base.DoSecurityReport(pTable);
            pTable.AddRow(ELMeterUIOptions.EnableReverseRunIconLabel, EGFwk.ToText(EnableReverseRunIcon));

        }
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A10XCConfigDisplayOptions;
        }
        protected override void InitialiseDataItems()
        {
            // The base items are registered first, so the four items below follow them in
            // DataItems.
            base.InitialiseDataItems();
            DataItems.Add(Group.EnablePF);
            DataItems.Add(Group.DisableReverseRunEnunciator);
            DataItems.Add(Group.ReverseRunThreshold);
            DataItems.Add(Group.Checksum708);
        }

        /// <summary>
        /// Get the literal representation of a reverse run threshold.
        /// </summary>
        /// <param name="pValue">The threshold value</param>
        /// <returns>The literal representation of the threshold</returns>
        protected String ReverseRunThresholdToString(ENReverseRunThreshold pValue)
        {
            // Each case fills the same localized pattern with that threshold's watt-hour number,
            // so Threshold25Wh gives the pattern filled with 25. Any value outside the eleven
            // cases yields an empty string rather than throwing.
            switch (pValue)
            {
                case ENReverseRunThreshold.Threshold1Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 1);
                case ENReverseRunThreshold.Threshold2Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 2);
                case ENReverseRunThreshold.Threshold5Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 5);
                case ENReverseRunThreshold.Threshold10Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 10);
                case ENReverseRunThreshold.Threshold20Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 20);
                case ENReverseRunThreshold.Threshold25Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 25);
                case ENReverseRunThreshold.Threshold50Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 50);
                case ENReverseRunThreshold.Threshold100Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 100);
                case ENReverseRunThreshold.Threshold150Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 150);
                case ENReverseRunThreshold.Threshold200Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 200);
                case ENReverseRunThreshold.Threshold250Wh:
                    return String.Format(ELMeterUIOptions.ReverseRunThresholdSelection, 250);
                default:
                    return "";
            }
        }
        /// <summary>
        /// The value of the A10XC EnablePF.
        /// </summary>
        public bool EnablePF
        {
            get
            {
                return Group.EnablePF.Value;
            }
            set
            {
                // Writes only on a change, so assigning the current value leaves the group item
                // untouched.
                if (EnablePF != value)
                {
                    Group.EnablePF.Value = value;                    
                }
            }
        }


        /// <summary>
        /// Get or set the A10XC reverse run icon setting.
        /// </summary>
        public bool EnableReverseRunIcon
        {
            get
            {
                // The group stores the opposite sense: a true DisableReverseRunEnunciator reads
                // here as false, and setting this property to true stores false.
                return !Group.DisableReverseRunEnunciator.Value;
            }
            set
            {
                if (EnableReverseRunIcon != value)
                {
                    Group.DisableReverseRunEnunciator.Value = !value;
                }
            }
        }
        /// <summary>
        /// Get or set the A10XC reverse run threshold item.
        /// </summary>
        public ENReverseRunThreshold ReverseRunThreshold
        {
            get
            {
                // The stored value is the threshold in watt-hours. Any number other than the
                // eleven supported ones, such as 0 or 7, reads as Threshold1Wh.
                switch (Group.ReverseRunThreshold.Value)
                {
                    case 1:
                        return ENReverseRunThreshold.Threshold1Wh;
                    case 2:
                        return ENReverseRunThreshold.Threshold2Wh;
                    case 5:
                        return ENReverseRunThreshold.Threshold5Wh;
                    case 10:
                        return ENReverseRunThreshold.Threshold10Wh;
                    case 20:
                        return ENReverseRunThreshold.Threshold20Wh;
                    case 25:
                        return ENReverseRunThreshold.Threshold25Wh;
                    case 50:
                        return ENReverseRunThreshold.Threshold50Wh;
                    case 100:
                        return ENReverseRunThreshold.Threshold100Wh;
                    case 150:
                        return ENReverseRunThreshold.Threshold150Wh;
                    case 200:
                        return ENReverseRunThreshold.Threshold200Wh;
                    case 250:
                        return ENReverseRunThreshold.Threshold250Wh;
                    default:
                        return ENReverseRunThreshold.Threshold1Wh;
                }
            }
            set
            {
                // Compares against the decoded getter value. With a stored 7, which reads as
                // Threshold1Wh, assigning Threshold1Wh writes nothing and 7 stays stored.
                if (ReverseRunThreshold != value)
                {
                    // Writes the watt-hour number that matches the enumeration value. An
                    // enumeration value with no case here is ignored and the stored number is
                    // kept.
                    switch (value)
                    {
                        case ENReverseRunThreshold.Threshold1Wh:
                            Group.ReverseRunThreshold.Value = 1;
                            break;
                        case ENReverseRunThreshold.Threshold2Wh:
                            Group.ReverseRunThreshold.Value = 2;
                            break;
                        case ENReverseRunThreshold.Threshold5Wh:
                            Group.ReverseRunThreshold.Value = 5;
                            break;
                        case ENReverseRunThreshold.Threshold10Wh:
                            Group.ReverseRunThreshold.Value = 10;
                            break;
                        case ENReverseRunThreshold.Threshold20Wh:
                            Group.ReverseRunThreshold.Value = 20;
                            break;
                        case ENReverseRunThreshold.Threshold25Wh:
                            Group.ReverseRunThreshold.Value = 25;
                            break;
                        case ENReverseRunThreshold.Threshold50Wh:
                            Group.ReverseRunThreshold.Value = 50;
                            break;
                        case ENReverseRunThreshold.Threshold100Wh:
                            Group.ReverseRunThreshold.Value = 100;
                            break;
                        case ENReverseRunThreshold.Threshold150Wh:
                            Group.ReverseRunThreshold.Value = 150;
                            break;
                        case ENReverseRunThreshold.Threshold200Wh:
                            Group.ReverseRunThreshold.Value = 200;
                            break;
                        case ENReverseRunThreshold.Threshold250Wh:
                            Group.ReverseRunThreshold.Value = 250;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Get the selection options for the reverse run threshold.
        /// </summary>
        public System.Collections.Generic.List<IESelection<ENReverseRunThreshold>> ReverseRunThresholdSelections
        {
            get
            {
            // Builds a fresh list on each read, ordered from 1 Wh up to 250 Wh, and pairs each
            // threshold with its label from ReverseRunThresholdToString.
            return new System.Collections.Generic.List<IESelection<ENReverseRunThreshold>> {
                  { EGFwk.Factory.NewSelection<ENReverseRunThreshold>(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold1Wh), ENReverseRunThreshold.Threshold1Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold2Wh),  ENReverseRunThreshold.Threshold2Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold5Wh), ENReverseRunThreshold.Threshold5Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold10Wh), ENReverseRunThreshold.Threshold10Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold20Wh), ENReverseRunThreshold.Threshold20Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold25Wh), ENReverseRunThreshold.Threshold25Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold50Wh), ENReverseRunThreshold.Threshold50Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold100Wh), ENReverseRunThreshold.Threshold100Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold150Wh), ENReverseRunThreshold.Threshold150Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold200Wh), ENReverseRunThreshold.Threshold200Wh) },
                  { EGFwk.Factory.NewSelection(ReverseRunThresholdToString(ENReverseRunThreshold.Threshold250Wh), ENReverseRunThreshold.Threshold250Wh) }};
            }
        }
        
    }

}
