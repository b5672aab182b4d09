/*
 * Abstract tariff group base that adds nothing and forwards table and correlation names to
 * EDGroupBase.
 */
using System;

using TELLERA.Base;
using TELLERA.PMUScheme.Loader;
using TELLERA.PMUScheme.Scheme;

namespace TELLERA.PMU
{
    public abstract class EDGroupTariffBase : EDGroupBase
    {
        public EDGroupTariffBase(String pTableName, String pCorrelationName)
            : base(pTableName, pCorrelationName) { }
    }

}
