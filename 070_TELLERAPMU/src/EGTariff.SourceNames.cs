/*
 * Turns tariff source enum values into display names by returning the matching string member of
 * ELTariff, as extension methods for four enums. Each method is one switch over its enum, returns
 * on the first match and keeps no state, so the methods can be called in any order. Enum members
 * that mean the same quantity map to the same ELTariff string, so the same text comes back
 * whichever enum a value came from. Any value not listed in a switch, including an integer cast to
 * the enum that has no named member, gets ELTariff.SourceReserved rather than an exception.
 */
using System;

namespace TELLERA.PMU
{
    public static partial class EGTariff
    {
        /// <summary>
        /// Called as an extension, for example source.Name(), on an ENA1120TOUSources value. It
        /// returns one ELTariff string for each named energy source below, so ImportWh gives
        /// ELTariff.SourceImportWh.
        /// </summary>
        public static String Name(this ENA1120TOUSources pSource)
        {
            switch (pSource)
            {
                // The cases map one to one, so adding a member to ENA1120TOUSources also needs a
                // case here, or that member will fall through to the reserved name.
                case ENA1120TOUSources.ImportWh:
                    return ELTariff.SourceImportWh;
                case ENA1120TOUSources.ExportWh:
                    return ELTariff.SourceExportWh;
                case ENA1120TOUSources.Q1Varh:
                    return ELTariff.SourceQ1Varh;
                case ENA1120TOUSources.Q2Varh:
                    return ELTariff.SourceQ2Varh;
                case ENA1120TOUSources.Q3Varh:
                    return ELTariff.SourceQ3Varh;
                case ENA1120TOUSources.Q4Varh:
                    return ELTariff.SourceQ4Varh;
                case ENA1120TOUSources.Vah1:
                    return ELTariff.SourceVah1;
                case ENA1120TOUSources.Vah2:
                    return ELTariff.SourceVah2;
                case ENA1120TOUSources.ImportWhPhaseA:
                    return ELTariff.SourceImportWhPhaseA;
                case ENA1120TOUSources.ImportWhPhaseB:
                    return ELTariff.SourceImportWhPhaseB;
                case ENA1120TOUSources.ImportWhPhaseC:
                    return ELTariff.SourceImportWhPhaseC;
                case ENA1120TOUSources.ExportWhPhaseA:
                    return ELTariff.SourceExportWhPhaseA;
                case ENA1120TOUSources.ExportWhPhaseB:
                    return ELTariff.SourceExportWhPhaseB;
                case ENA1120TOUSources.ExportWhPhaseC:
                    return ELTariff.SourceExportWhPhaseC;
                // The customer-defined members return the same strings as the matching members of
                // ENA1120MDSources, so both enums show the same text for these slots.
                case ENA1120TOUSources.CustomerDefined1:
                    return ELTariff.SourceCustomerDefined1;
                case ENA1120TOUSources.CustomerDefined2:
                    return ELTariff.SourceCustomerDefined2;
                case ENA1120TOUSources.NotUsed:
                    return ELTariff.SourceNotUsed;
                // Catches every other value, including casts such as (ENA1120TOUSources)255 when
                // that is not a named member, and labels it reserved.
                default:
                    return ELTariff.SourceReserved;
            }
        }

        /// <summary>
        /// Works like the energy-source method above, but for ENA1120MDSources. Its names come from
        /// the W, var and VA strings, such as SourceImportW, and not from the Wh strings.
        /// </summary>
        public static String Name(this ENA1120MDSources pSource)
        {
            switch (pSource)
            {
                case ENA1120MDSources.ImportW:
                    return ELTariff.SourceImportW;
                case ENA1120MDSources.ExportW:
                    return ELTariff.SourceExportW;
                case ENA1120MDSources.Q1Var:
                    return ELTariff.SourceQ1Var;
                case ENA1120MDSources.Q2Var:
                    return ELTariff.SourceQ2Var;
                case ENA1120MDSources.Q3Var:
                    return ELTariff.SourceQ3Var;
                case ENA1120MDSources.Q4Var:
                    return ELTariff.SourceQ4Var;
                case ENA1120MDSources.Va1:
                    return ELTariff.SourceVa1;
                case ENA1120MDSources.Va2:
                    return ELTariff.SourceVa2;
                case ENA1120MDSources.ImportWPhaseA:
                    return ELTariff.SourceImportWPhaseA;
                case ENA1120MDSources.ImportWPhaseB:
                    return ELTariff.SourceImportWPhaseB;
                case ENA1120MDSources.ImportWPhaseC:
                    return ELTariff.SourceImportWPhaseC;
                case ENA1120MDSources.ExportWPhaseA:
                    return ELTariff.SourceExportWPhaseA;
                case ENA1120MDSources.ExportWPhaseB:
                    return ELTariff.SourceExportWPhaseB;
                case ENA1120MDSources.ExportWPhaseC:
                    return ELTariff.SourceExportWPhaseC;
                // Shares SourceCustomerDefined1 and SourceCustomerDefined2 with the energy-source
                // method, so the two methods are not told apart by these names alone.
                case ENA1120MDSources.CustomerDefined1:
                    return ELTariff.SourceCustomerDefined1;
                case ENA1120MDSources.CustomerDefined2:
                    return ELTariff.SourceCustomerDefined2;
                case ENA1120MDSources.NotUsed:
                    return ELTariff.SourceNotUsed;
                // Values with no case here come back as SourceReserved, the same fallback the
                // other three methods use.
                default:
                    return ELTariff.SourceReserved;
            }
        }

        /// <summary>
        /// Handles ENTOUSourcesAMI, which has fewer members than ENA1120TOUSources. Its shared
        /// members reuse the same ELTariff strings, so ImportWh gives the same text from either
        /// enum.
        /// </summary>
        public static String Name(this ENTOUSourcesAMI pSource)
        {
            switch (pSource)
            {
                case ENTOUSourcesAMI.ImportWh:
                    return ELTariff.SourceImportWh;
                case ENTOUSourcesAMI.ExportWh:
                    return ELTariff.SourceExportWh;
                case ENTOUSourcesAMI.Q1Varh:
                    return ELTariff.SourceQ1Varh;
                case ENTOUSourcesAMI.Q2Varh:
                    return ELTariff.SourceQ2Varh;
                case ENTOUSourcesAMI.Q3Varh:
                    return ELTariff.SourceQ3Varh;
                case ENTOUSourcesAMI.Q4Varh:
                    return ELTariff.SourceQ4Varh;
                case ENTOUSourcesAMI.Vah1:
                    return ELTariff.SourceVah1;
                // ImportVarh and ExportVarh appear only in this enum's mapping. They take the
                // place of the second VAh source and the per-phase sources, which this switch does
                // not list.
                case ENTOUSourcesAMI.ImportVarh:
                    return ELTariff.SourceImportVarh;
                case ENTOUSourcesAMI.ExportVarh:
                    return ELTariff.SourceExportVarh;
                case ENTOUSourcesAMI.NotUsed:
                    return ELTariff.SourceNotUsed;
                // Any value that is not named above, for example one that is defined only in
                // ENA1120TOUSources, gives SourceReserved.
                default:
                    return ELTariff.SourceReserved;
            }
        }

        /// <summary>
        /// Counterpart of the ENTOUSourcesAMI method for ENMDSourcesAMI. It returns the same
        /// strings as ENA1120MDSources for the members the two enums share.
        /// </summary>
        public static String Name(this ENMDSourcesAMI pSource)
        {
            switch (pSource)
            {
                case ENMDSourcesAMI.ImportW:
                    return ELTariff.SourceImportW;
                case ENMDSourcesAMI.ExportW:
                    return ELTariff.SourceExportW;
                case ENMDSourcesAMI.Q1Var:
                    return ELTariff.SourceQ1Var;
                case ENMDSourcesAMI.Q2Var:
                    return ELTariff.SourceQ2Var;
                case ENMDSourcesAMI.Q3Var:
                    return ELTariff.SourceQ3Var;
                case ENMDSourcesAMI.Q4Var:
                    return ELTariff.SourceQ4Var;
                case ENMDSourcesAMI.Va1:
                    return ELTariff.SourceVa1;
                // ImportVar and ExportVar are mapped only here, and not in the ENA1120MDSources
                // method.
                case ENMDSourcesAMI.ImportVar:
                    return ELTariff.SourceImportVar;
                case ENMDSourcesAMI.ExportVar:
                    return ELTariff.SourceExportVar;
                case ENMDSourcesAMI.NotUsed:
                    return ELTariff.SourceNotUsed;
                // Undefined or unlisted values give SourceReserved, so a caller always gets one of
                // the ELTariff strings back.
                default:
                    return ELTariff.SourceReserved;
            }
        }
    }
}
