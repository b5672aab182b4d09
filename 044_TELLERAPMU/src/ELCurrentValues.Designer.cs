namespace TELLERA.PMU
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELCurrentValues
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ELCurrentValues()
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
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ELCurrentValues", typeof(ELCurrentValues).Assembly);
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
        ///   Looks up a localized string similar to Anti-creep time.
        /// </summary>
        internal static string AntiCreepTimeLabel
        {
            get { return ResourceManager.GetString("AntiCreepTimeLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to CMD {0}.
        /// </summary>
        internal static string CMDName
        {
            get { return ResourceManager.GetString("CMDName", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Coincident Demands.
        /// </summary>
        internal static string CoincidentDemandsSection
        {
            get { return ResourceManager.GetString("CoincidentDemandsSection", resourceCulture); }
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
        ///   Looks up a localized string similar to Cumulative Registers.
        /// </summary>
        internal static string CumulativeRegistersSection
        {
            get { return ResourceManager.GetString("CumulativeRegistersSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cumulative totals.
        /// </summary>
        internal static string CumulativeTotalsSubSection
        {
            get { return ResourceManager.GetString("CumulativeTotalsSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to External {0}.{1}.
        /// </summary>
        internal static string ExternalRegisterReference
        {
            get { return ResourceManager.GetString("ExternalRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to External Registers.
        /// </summary>
        internal static string ExternalRegistersSection
        {
            get { return ResourceManager.GetString("ExternalRegistersSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} hours.
        /// </summary>
        internal static string HoursValue
        {
            get { return ResourceManager.GetString("HoursValue", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0:N3} kWh.
        /// </summary>
        internal static string ImportValue
        {
            get { return ResourceManager.GetString("ImportValue", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Index.
        /// </summary>
        internal static string IndexColumnHeader
        {
            get { return ResourceManager.GetString("IndexColumnHeader", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no CD register for set {0}, record {1}..
        /// </summary>
        internal static string InvalidCDRegisterReference
        {
            get { return ResourceManager.GetString("InvalidCDRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no external register for set {0}, index {1}..
        /// </summary>
        internal static string InvalidExternalRegisterReference
        {
            get { return ResourceManager.GetString("InvalidExternalRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is no MD register for set {0}, record {1}..
        /// </summary>
        internal static string InvalidMDRegisterReference
        {
            get { return ResourceManager.GetString("InvalidMDRegisterReference", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to kvarh.
        /// </summary>
        internal static string kvarhUnits
        {
            get { return ResourceManager.GetString("kvarhUnits", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to kvar.
        /// </summary>
        internal static string kvarUnits
        {
            get { return ResourceManager.GetString("kvarUnits", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to kWh.
        /// </summary>
        internal static string kWhUnits
        {
            get { return ResourceManager.GetString("kWhUnits", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to kW.
        /// </summary>
        internal static string kWUnits
        {
            get { return ResourceManager.GetString("kWUnits", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maximum Demands.
        /// </summary>
        internal static string MaximumDemandsSection
        {
            get { return ResourceManager.GetString("MaximumDemandsSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maximum demands.
        /// </summary>
        internal static string MaximumDemandsSubSection
        {
            get { return ResourceManager.GetString("MaximumDemandsSubSection", resourceCulture); }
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
        ///   Looks up a localized string similar to Multi-Utility Registers.
        /// </summary>
        internal static string MURegistersSection
        {
            get { return ResourceManager.GetString("MURegistersSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Multi-utility totals.
        /// </summary>
        internal static string MUTotalsSubSection
        {
            get { return ResourceManager.GetString("MUTotalsSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Current Values.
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
        ///   Looks up a localized string similar to Power up time.
        /// </summary>
        internal static string PowerUpTimeLabel
        {
            get { return ResourceManager.GetString("PowerUpTimeLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 1 import.
        /// </summary>
        internal static string Rate1ImportLabel
        {
            get { return ResourceManager.GetString("Rate1ImportLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 1 register 1 MD.
        /// </summary>
        internal static string Rate1Register1MDValueLabel
        {
            get { return ResourceManager.GetString("Rate1Register1MDValueLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 1 register 2.
        /// </summary>
        internal static string Rate1Register2Label
        {
            get { return ResourceManager.GetString("Rate1Register2Label", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 1 register 2 MD.
        /// </summary>
        internal static string Rate1Register2MDValueLabel
        {
            get { return ResourceManager.GetString("Rate1Register2MDValueLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 1 register 3.
        /// </summary>
        internal static string Rate1Register3Label
        {
            get { return ResourceManager.GetString("Rate1Register3Label", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 1 register 3 MD.
        /// </summary>
        internal static string Rate1Register3MDValueLabel
        {
            get { return ResourceManager.GetString("Rate1Register3MDValueLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 1 time.
        /// </summary>
        internal static string Rate1TimeLabel
        {
            get { return ResourceManager.GetString("Rate1TimeLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 2 import.
        /// </summary>
        internal static string Rate2ImportLabel
        {
            get { return ResourceManager.GetString("Rate2ImportLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 2 register 1 MD.
        /// </summary>
        internal static string Rate2Register1MDValueLabel
        {
            get { return ResourceManager.GetString("Rate2Register1MDValueLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 2 register 2.
        /// </summary>
        internal static string Rate2Register2Label
        {
            get { return ResourceManager.GetString("Rate2Register2Label", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 2 register 2 MD.
        /// </summary>
        internal static string Rate2Register2MDValueLabel
        {
            get { return ResourceManager.GetString("Rate2Register2MDValueLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 2 register 3.
        /// </summary>
        internal static string Rate2Register3Label
        {
            get { return ResourceManager.GetString("Rate2Register3Label", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 2 register 3 MD.
        /// </summary>
        internal static string Rate2Register3MDValueLabel
        {
            get { return ResourceManager.GetString("Rate2Register3MDValueLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate 2 time.
        /// </summary>
        internal static string Rate2TimeLabel
        {
            get { return ResourceManager.GetString("Rate2TimeLabel", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rates.
        /// </summary>
        internal static string RatesSubSection
        {
            get { return ResourceManager.GetString("RatesSubSection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0:N3} kW.
        /// </summary>
        internal static string Register1MDValue
        {
            get { return ResourceManager.GetString("Register1MDValue", resourceCulture); }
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
        ///   Looks up a localized string similar to {0:N3} {1}.
        /// </summary>
        internal static string RegisterValue
        {
            get { return ResourceManager.GetString("RegisterValue", resourceCulture); }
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
        internal static string TOURateName
        {
            get { return ResourceManager.GetString("TOURateName", resourceCulture); }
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
