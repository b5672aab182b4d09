#region namespace imports

#endregion

namespace TELLERA.PMU
{
    /// <summary>
    /// Implementation of ECTariffManager. Manager-specific methods are implemented in this class.
    /// </summary>
    internal partial class ECTariffManager : IETariffManager
    {
        /// <summary>
        /// Returns the A1120 unit for the customer-defined register parameter.
        /// </summary>
        /// <param name="pSource">Contains all selected power component for a customer-defined register</param>
        /// <param name="pIsCumulative">Flag indicating that the source will be combined together to form a cumulative of peak demand source</param>
        /// <returns>A1120 unit defined</returns>
        private ushort GetA1120UnitsForCustomerDefinedRegister(ushort pSource, bool pIsCumulative)
        {
            // Stays 0 when no active, reactive or apparent bit is set, so an empty or unrecognised
            // source yields unit 0.
            ushort vUnit = 0;
            // Precedence is active, then reactive, then apparent: a source mixing components takes
            // the unit of the first matching bit, e.g. active plus reactive gives an active unit.
            if ((pSource & (ushort)ENPMUCDSources.ActiveEnergy) > 0)
            {
                // Cumulative callers are time-of-use registers and want an energy unit; demand
                // callers pass false and want a power unit.
                if (pIsCumulative)
                {
                    vUnit = (ushort)ENA1120DefinedUnit.ActiveEnergyCumulative;
                }
                else
                {
                    vUnit = (ushort)ENA1120DefinedUnit.ActivePower;
                }
            }
            else if ((pSource & (ushort)ENPMUCDSources.ReactiveEnergy) > 0)
            {
                if (pIsCumulative)
                {
                    vUnit = (ushort)ENA1120DefinedUnit.ReactiveEnergyCumulative;
                }
                else
                {
                    vUnit = (ushort)ENA1120DefinedUnit.ReactivePower;
                }
            }
            else if ((pSource & (((ushort)ENPMUCDSources.AE1) | ((ushort)ENPMUCDSources.AE2))) > 0)
            {
                if (pIsCumulative)
                {
                    vUnit = (ushort)ENA1120DefinedUnit.ApparentEnergyCumulative;
                }
                else
                {
                    vUnit = (ushort)ENA1120DefinedUnit.ApparentPower;
                }
            }
            return vUnit;
        }

        /// <summary>
        /// Returns the A1120 unit for the MD source.
        /// </summary>
        /// <param name="pSource">Contains MD source</param>
        /// <param name="pCD1Source">Contains selected power component for the customer-defined register 1 register</param>
        /// <param name="pCD2Source">Contains selected power component for the customer-defined register 2 register</param>
        /// <returns>A1120 unit defined</returns>
        private ushort GetA1120UnitsFromMDSource(ENA1120MDSources pSource, ushort pCD1Source, ushort pCD2Source)
        {
            switch (pSource)
            {
                case ENA1120MDSources.ImportW: case ENA1120MDSources.ExportW:
                    return (ushort)ENA1120DefinedUnit.ActivePower;
                case ENA1120MDSources.Q1Var: case ENA1120MDSources.Q2Var: case ENA1120MDSources.Q3Var: case ENA1120MDSources.Q4Var:
                    return (ushort)ENA1120DefinedUnit.ReactivePower;
                case ENA1120MDSources.Va1: case ENA1120MDSources.Va2:
                    return (ushort)ENA1120DefinedUnit.ApparentPower;
                case ENA1120MDSources.CustomerDefined1:
                    // Demand registers never accumulate, so customer-defined sources are resolved
                    // as power units.
                    return GetA1120UnitsForCustomerDefinedRegister(pCD1Source, false);
                case ENA1120MDSources.CustomerDefined2:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD2Source, false);
            }
            // Any demand source not listed, including a value outside the enum, falls through to
            // 0, the same value as an unresolved customer-defined source.
            return 0;
        }

        /// <summary>
        /// Returns the A1120 unit for the TOU source.
        /// </summary>
        /// <param name="pSource">Contains TOU source</param>
        /// <param name="pCD1Source">Contains selected power component for the customer-defined register 1 register</param>
        /// <param name="pCD2Source">Contains selected power component for the customer-defined register 2 register</param>
        /// <returns>A1120 unit defined</returns>
        private ushort GetA1120UnitsFromTOUSource(ENA1120TOUSources pSource, ushort pCD1Source, ushort pCD2Source)
        {
            switch (pSource)
            {
                case ENA1120TOUSources.ImportWh: case ENA1120TOUSources.ExportWh:
                    return (ushort)ENA1120DefinedUnit.ActiveEnergyCumulative;
                case ENA1120TOUSources.Q1Varh: case ENA1120TOUSources.Q2Varh: case ENA1120TOUSources.Q3Varh: case ENA1120TOUSources.Q4Varh:
                    return (ushort)ENA1120DefinedUnit.ReactiveEnergyCumulative;
                case ENA1120TOUSources.Vah1: case ENA1120TOUSources.Vah2:
                    return (ushort)ENA1120DefinedUnit.ApparentEnergyCumulative;
                case ENA1120TOUSources.CustomerDefined1:
                    // Time-of-use registers accumulate, so customer-defined sources are resolved
                    // as cumulative energy units.
                    return GetA1120UnitsForCustomerDefinedRegister(pCD1Source, true);
                case ENA1120TOUSources.CustomerDefined2:
                    return GetA1120UnitsForCustomerDefinedRegister(pCD2Source, true);
            }
            // Unlisted time-of-use sources give 0, matching the empty result of the
            // customer-defined lookup.
            return 0;
        }
    }
}
