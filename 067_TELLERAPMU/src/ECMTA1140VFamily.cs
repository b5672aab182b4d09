/*
 * Abstract base that adjusts the 1140 family's compatibility. Under billing-point and load-profile
 * schemes it refuses three active import/export demand set types and accepts the reactive
 * cumulative-demand sets. Every other case is deferred to the base class.
 */
namespace TELLERA.PMU
	{
	abstract class ECMTA1140VFamily : ECMTA1140Family
		{
		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
			{
			switch (pSchemeType)
				{
				case ENSchemeType.BillingPoints:
				case ENSchemeType.BillingPointsSinglePhase:
					switch (pSetType)
						{ 
						case ENPMUSetType.MaximumDemandActiveImportAndExport:
						case ENPMUSetType.CumulativeMaximimumDemandActiveImport:
						case ENPMUSetType.CumulativeMaximimumDemandActiveImportActiveExport:
							return false;
						case ENPMUSetType.CumulativeMaximimumDemandActiveImportReactive:
						case ENPMUSetType.CumulativeMaximimumDemandActiveImportReactiveApparent:
						// CumulativeMaximimumDemandBlockRegister is accepted only here, for
						// billing points. It is missing from the load-profile list below, so there
						// the base class decides.
						case ENPMUSetType.CumulativeMaximimumDemandBlockRegister:
							return true;
						}
					break;
				case ENSchemeType.LoadProfile:
					switch (pSetType)
						{
						// We don't want this strategy as multi scheme
						case ENPMUSetType.MaximumDemandActiveImportAndExport:
						case ENPMUSetType.CumulativeMaximimumDemandActiveImport:
						case ENPMUSetType.CumulativeMaximimumDemandActiveImportActiveExport:
							return false;
						case ENPMUSetType.CumulativeMaximimumDemandActiveImportReactive:
						case ENPMUSetType.CumulativeMaximimumDemandActiveImportReactiveApparent:
							return true;
						}
					break;
				}
			return base.IsCompatible(pSetType, pSchemeType);
			}
		}
	}
