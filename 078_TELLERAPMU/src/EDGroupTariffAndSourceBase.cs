/*
 * Abstract tariff-and-source group base that only passes table and correlation names to
 * EDGroupTariffBase.
 */
using System;

using TELLERA.Base;
using TELLERA.PMUScheme.Loader;

namespace TELLERA.PMU
{
    public abstract class EDGroupTariffAndSourceBase : EDGroupTariffBase
    {
        public EDGroupTariffAndSourceBase(String pTableName, String pCorrelationName)
            : base(pTableName, pCorrelationName) { }
    }

}
