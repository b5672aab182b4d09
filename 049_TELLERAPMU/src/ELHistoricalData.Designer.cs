namespace TELLERA.PMU
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELHistoricalData
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ELHistoricalData()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ELHistoricalData", typeof(ELHistoricalData).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        ///   Looks up a localized string similar to Access denied.
        /// </summary>
        internal static string AccessDenied
        {
            get { return ResourceManager.GetString("AccessDenied", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing count.
        /// </summary>
        internal static string BillingCountLabel
        {
            get { return ResourceManager.GetString("BillingCountLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing date.
        /// </summary>
        internal static string BillingDateLabel
        {
            get { return ResourceManager.GetString("BillingDateLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing Event Details.
        /// </summary>
        internal static string BillingEventDetailsSection
        {
            get { return ResourceManager.GetString("BillingEventDetailsSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing period end.
        /// </summary>
        internal static string BillingPeriodEndLabel
        {
            get { return ResourceManager.GetString("BillingPeriodEndLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing period start.
        /// </summary>
        internal static string BillingPeriodStartLabel
        {
            get { return ResourceManager.GetString("BillingPeriodStartLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing button.
        /// </summary>
        internal static string BillingReasonBillingButton
        {
            get { return ResourceManager.GetString("BillingReasonBillingButton", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing date.
        /// </summary>
        internal static string BillingReasonBillingDate
        {
            get { return ResourceManager.GetString("BillingReasonBillingDate", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to CT ratio change.
        /// </summary>
        internal static string BillingReasonCTRatioChange
        {
            get { return ResourceManager.GetString("BillingReasonCTRatioChange", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to External input.
        /// </summary>
        internal static string BillingReasonExternalInput
        {
            get { return ResourceManager.GetString("BillingReasonExternalInput", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Power up.
        /// </summary>
        internal static string BillingReasonPowerUp
        {
            get { return ResourceManager.GetString("BillingReasonPowerUp", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Season change.
        /// </summary>
        internal static string BillingReasonSeasonChange
        {
            get { return ResourceManager.GetString("BillingReasonSeasonChange", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Billing reasons.
        /// </summary>
        internal static string BillingReasonsLabel
        {
            get { return ResourceManager.GetString("BillingReasonsLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tariff changeover.
        /// </summary>
        internal static string BillingReasonTariffChangeover
        {
            get { return ResourceManager.GetString("BillingReasonTariffChangeover", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Via optical port.
        /// </summary>
        internal static string BillingReasonViaOpticalPort
        {
            get { return ResourceManager.GetString("BillingReasonViaOpticalPort", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Via serial port.
        /// </summary>
        internal static string BillingReasonViaSerialPort
        {
            get { return ResourceManager.GetString("BillingReasonViaSerialPort", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to CMD {0}.
        /// </summary>
        internal static string CMDRef
        {
            get { return ResourceManager.GetString("CMDRef", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Coincident demands.
        /// </summary>
        internal static string CoincidentDemandsSubSection
        {
            get { return ResourceManager.GetString("CoincidentDemandsSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cumulative maximum demands.
        /// </summary>
        internal static string CumulativeMaximumDemandsSubSection
        {
            get { return ResourceManager.GetString("CumulativeMaximumDemandsSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cumulative totals.
        /// </summary>
        internal static string CumulativeTotalsSubSection
        {
            get { return ResourceManager.GetString("CumulativeTotalsSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Historical set.
        /// </summary>
        internal static string HistoricalSetLabel
        {
            get { return ResourceManager.GetString("HistoricalSetLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Historical Set {0} of {1}.
        /// </summary>
        internal static string HistoricalSetSection
        {
            get { return ResourceManager.GetString("HistoricalSetSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Index.
        /// </summary>
        internal static string IndexColumnHeader
        {
            get { return ResourceManager.GetString("IndexColumnHeader", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no billing data for historical set {0}..
        /// </summary>
        internal static string InvalidBillingDataReference
        {
            get { return ResourceManager.GetString("InvalidBillingDataReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no CD register for historical set {0}, set {1}, record {2}..
        /// </summary>
        internal static string InvalidCDRegisterReference
        {
            get { return ResourceManager.GetString("InvalidCDRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no CMD register for historical set {0}, index {1}..
        /// </summary>
        internal static string InvalidCMDRegisterReference
        {
            get { return ResourceManager.GetString("InvalidCMDRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no cumulative register for historical set {0}, index {1}..
        /// </summary>
        internal static string InvalidCumulativeRegisterReference
        {
            get { return ResourceManager.GetString("InvalidCumulativeRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no MD register for historical set {0}, set {1}, record {2}..
        /// </summary>
        internal static string InvalidMDRegisterReference
        {
            get { return ResourceManager.GetString("InvalidMDRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no multi-utility register for historical set {0}, index {1}..
        /// </summary>
        internal static string InvalidMURegisterReference
        {
            get { return ResourceManager.GetString("InvalidMURegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no TOU register for historical set {0}, index {1}..
        /// </summary>
        internal static string InvalidTOURegisterReference
        {
            get { return ResourceManager.GetString("InvalidTOURegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to kvar.
        /// </summary>
        internal static string kvarUnits
        {
            get { return ResourceManager.GetString("kvarUnits", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to kW.
        /// </summary>
        internal static string kWUnits
        {
            get { return ResourceManager.GetString("kWUnits", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maximum demands.
        /// </summary>
        internal static string MaximumDemandsSubSection
        {
            get { return ResourceManager.GetString("MaximumDemandsSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0:N3} {1}.
        /// </summary>
        internal static string MDValue
        {
            get { return ResourceManager.GetString("MDValue", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to MU1.
        /// </summary>
        internal static string MU1
        {
            get { return ResourceManager.GetString("MU1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to MU2.
        /// </summary>
        internal static string MU2
        {
            get { return ResourceManager.GetString("MU2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to MU3.
        /// </summary>
        internal static string MU3
        {
            get { return ResourceManager.GetString("MU3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to MU4.
        /// </summary>
        internal static string MU4
        {
            get { return ResourceManager.GetString("MU4", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Multi-utility totals.
        /// </summary>
        internal static string MUTotalsSubSection
        {
            get { return ResourceManager.GetString("MUTotalsSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to No historical sets were read..
        /// </summary>
        internal static string NoSetsReadDescription
        {
            get { return ResourceManager.GetString("NoSetsReadDescription", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to of {0}.
        /// </summary>
        internal static string OfSetsLabel
        {
            get { return ResourceManager.GetString("OfSetsLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Historical Data.
        /// </summary>
        internal static string PageName
        {
            get { return ResourceManager.GetString("PageName", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Power factor.
        /// </summary>
        internal static string PowerFactor
        {
            get { return ResourceManager.GetString("PowerFactor", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate {0} register {1} MD.
        /// </summary>
        internal static string RateRegisterMDReference
        {
            get { return ResourceManager.GetString("RateRegisterMDReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rates.
        /// </summary>
        internal static string RatesSubSection
        {
            get { return ResourceManager.GetString("RatesSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to CD1.
        /// </summary>
        internal static string RegisterCD1
        {
            get { return ResourceManager.GetString("RegisterCD1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to CD2.
        /// </summary>
        internal static string RegisterCD2
        {
            get { return ResourceManager.GetString("RegisterCD2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to CD3.
        /// </summary>
        internal static string RegisterCD3
        {
            get { return ResourceManager.GetString("RegisterCD3", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export var.
        /// </summary>
        internal static string RegisterExportvar
        {
            get { return ResourceManager.GetString("RegisterExportvar", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export varh.
        /// </summary>
        internal static string RegisterExportvarh
        {
            get { return ResourceManager.GetString("RegisterExportvarh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export W.
        /// </summary>
        internal static string RegisterExportW
        {
            get { return ResourceManager.GetString("RegisterExportW", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Wh.
        /// </summary>
        internal static string RegisterExportWh
        {
            get { return ResourceManager.GetString("RegisterExportWh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Wh phase A.
        /// </summary>
        internal static string RegisterExportWhPhaseA
        {
            get { return ResourceManager.GetString("RegisterExportWhPhaseA", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Wh phase B.
        /// </summary>
        internal static string RegisterExportWhPhaseB
        {
            get { return ResourceManager.GetString("RegisterExportWhPhaseB", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Wh phase C.
        /// </summary>
        internal static string RegisterExportWhPhaseC
        {
            get { return ResourceManager.GetString("RegisterExportWhPhaseC", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export W phase A.
        /// </summary>
        internal static string RegisterExportWPhaseA
        {
            get { return ResourceManager.GetString("RegisterExportWPhaseA", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export W phase B.
        /// </summary>
        internal static string RegisterExportWPhaseB
        {
            get { return ResourceManager.GetString("RegisterExportWPhaseB", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export W phase C.
        /// </summary>
        internal static string RegisterExportWPhaseC
        {
            get { return ResourceManager.GetString("RegisterExportWPhaseC", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import var.
        /// </summary>
        internal static string RegisterImportvar
        {
            get { return ResourceManager.GetString("RegisterImportvar", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import varh.
        /// </summary>
        internal static string RegisterImportvarh
        {
            get { return ResourceManager.GetString("RegisterImportvarh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import W.
        /// </summary>
        internal static string RegisterImportW
        {
            get { return ResourceManager.GetString("RegisterImportW", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Wh.
        /// </summary>
        internal static string RegisterImportWh
        {
            get { return ResourceManager.GetString("RegisterImportWh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Wh phase A.
        /// </summary>
        internal static string RegisterImportWhPhaseA
        {
            get { return ResourceManager.GetString("RegisterImportWhPhaseA", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Wh phase B.
        /// </summary>
        internal static string RegisterImportWhPhaseB
        {
            get { return ResourceManager.GetString("RegisterImportWhPhaseB", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Wh phase C.
        /// </summary>
        internal static string RegisterImportWhPhaseC
        {
            get { return ResourceManager.GetString("RegisterImportWhPhaseC", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import W phase A.
        /// </summary>
        internal static string RegisterImportWPhaseA
        {
            get { return ResourceManager.GetString("RegisterImportWPhaseA", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import W phase B.
        /// </summary>
        internal static string RegisterImportWPhaseB
        {
            get { return ResourceManager.GetString("RegisterImportWPhaseB", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import W phase C.
        /// </summary>
        internal static string RegisterImportWPhaseC
        {
            get { return ResourceManager.GetString("RegisterImportWPhaseC", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to No source.
        /// </summary>
        internal static string RegisterNoSource
        {
            get { return ResourceManager.GetString("RegisterNoSource", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q1 var.
        /// </summary>
        internal static string RegisterQ1var
        {
            get { return ResourceManager.GetString("RegisterQ1var", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q1 varh.
        /// </summary>
        internal static string RegisterQ1varh
        {
            get { return ResourceManager.GetString("RegisterQ1varh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q2 var.
        /// </summary>
        internal static string RegisterQ2var
        {
            get { return ResourceManager.GetString("RegisterQ2var", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q2 varh.
        /// </summary>
        internal static string RegisterQ2varh
        {
            get { return ResourceManager.GetString("RegisterQ2varh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q3 var.
        /// </summary>
        internal static string RegisterQ3var
        {
            get { return ResourceManager.GetString("RegisterQ3var", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q3 varh.
        /// </summary>
        internal static string RegisterQ3varh
        {
            get { return ResourceManager.GetString("RegisterQ3varh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q4 var.
        /// </summary>
        internal static string RegisterQ4var
        {
            get { return ResourceManager.GetString("RegisterQ4var", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Q4 varh.
        /// </summary>
        internal static string RegisterQ4varh
        {
            get { return ResourceManager.GetString("RegisterQ4varh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Total VA.
        /// </summary>
        internal static string RegisterTotalVA
        {
            get { return ResourceManager.GetString("RegisterTotalVA", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Total VAh.
        /// </summary>
        internal static string RegisterTotalVAh
        {
            get { return ResourceManager.GetString("RegisterTotalVAh", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to VA1.
        /// </summary>
        internal static string RegisterVA1
        {
            get { return ResourceManager.GetString("RegisterVA1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to VA2.
        /// </summary>
        internal static string RegisterVA2
        {
            get { return ResourceManager.GetString("RegisterVA2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to VAh1.
        /// </summary>
        internal static string RegisterVAh1
        {
            get { return ResourceManager.GetString("RegisterVAh1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to VAh2.
        /// </summary>
        internal static string RegisterVAh2
        {
            get { return ResourceManager.GetString("RegisterVAh2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sliding demand 1.
        /// </summary>
        internal static string SlidingDemand1
        {
            get { return ResourceManager.GetString("SlidingDemand1", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sliding demand 2.
        /// </summary>
        internal static string SlidingDemand2
        {
            get { return ResourceManager.GetString("SlidingDemand2", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        internal static string SourceColumnHeader
        {
            get { return ResourceManager.GetString("SourceColumnHeader", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timestamp.
        /// </summary>
        internal static string TimestampColumnHeader
        {
            get { return ResourceManager.GetString("TimestampColumnHeader", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not available.
        /// </summary>
        internal static string TimestampNotAvailable
        {
            get { return ResourceManager.GetString("TimestampNotAvailable", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate {0}.
        /// </summary>
        internal static string TOURef
        {
            get { return ResourceManager.GetString("TOURef", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string ValueColumnHeader
        {
            get { return ResourceManager.GetString("ValueColumnHeader", resourceCulture); }
        }
    }
}
