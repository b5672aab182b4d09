/*
 * Meter type derived from ECMTA1140Family that also accepts the A140_1_A1700_2_3_P1_TESTY set type
 * under the GPRS, MTCR and PORTABLE schemes. It supplies one sign-on, a fixed EnabledRegisters
 * value and a display name, and inherits everything else.
 */
using System;

using TELLERA.Utils;
using TELLERA.COMDEV;
using TELLERA.Meter;
using TELLERA.Classification;

namespace TELLERA.PMU
{
   /// <summary>
   /// Registered at lowest priority and tied to eR_A114001003, the same value GetMeterType returns.
   /// </summary>
   [EGClassIdentifier("ECMTA114001003", ePriority = EG_CLASS_PRIORITY.LOWEST, rMeterType = ENMeterType.eR_A114001003)]
   class ECMTA114001003 : ECMTA1140Family
   {
      // ********************************* PRIVATE METHODS ***********************************
      #region PRIVATE METHODS implmentation of ECPMU
      protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
      {
         // Each scheme listed accepts only the TESTY set type here. Any other pair goes to the
         // base check, which may still accept it.
         switch (pSchemeType)
         {
            case ENSchemeType.GPRS:
            case ENSchemeType.MTCR:
               switch (pSetType)
               {
                  case ENPMUSetType.A140_1_A1700_2_3_P1_TESTY: return true;
               }
               break;
            case ENSchemeType.PORTABLE:
               switch (pSetType)
               {
                  case ENPMUSetType.A140_1_A1700_2_3_P1_TESTY: return true;
               }
               break;
         }
         return base.IsCompatible(pSetType, pSchemeType);
      }
      #endregion

      // ********************************* PUBLIC CONSTRUCTION *******************************
      #region PUBLIC IMPLEMENTATION OF IECommonMeterType
      public override ENMeterType GetMeterType() { return ENMeterType.eR_A114001003; }
      #endregion

      // ********************************* PUBLIC OVERRIDES **********************************
      #region PUBLIC OVERRIDES IESignOn
      protected override IESignOn[] CompatibleSignOns
      {
         get
         {
            // A new single-element array is built on every read of the property.
            return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "003", "01") };
         }
      }
      #endregion

      // ********************************* PUBLIC PROPERTIES *********************************
      public override UInt64 EnabledRegisters { get { return 49277; } }
      #region PUBLOC PROPERTIES
      /// <summary>
      /// The name comes from the shared meter-name constants.
      /// </summary>
      public override String Name { get { return ELMeterTypeCommon.MeterNameA114001003; } }
      #endregion
   }
}
