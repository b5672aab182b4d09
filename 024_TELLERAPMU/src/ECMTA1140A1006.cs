/*
 * Defines one concrete A1140 meter type, built from an ECMDA1140A1006 definition with a single
 * "051", "006", "A1" sign-on and a fixed EnabledRegisters value. It widens set compatibility
 * beyond ECMTA1140VFamily with two extra set types.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   internal class ECMTA1140A1006 : ECMTA1140VFamily
   {
      #region Constructors

      public ECMTA1140A1006()
         : base(new ECMDA1140A1006())
      {
      }

      #endregion Constructors

      #region Protected Methods

      /// <summary>
      /// DailyBilling and HistoricalSecurityA1140 are accepted under Read, Reading and
      /// Configuration. Any other pair is answered by ECMTA1140VFamily, which still refuses
      /// EndOfBilling, BillingLockout and AutomaticBillingDates.
      /// </summary>
      protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
      {
         switch (pSchemeType)
         {
            case ENSchemeType.Read:
            case ENSchemeType.Reading:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.DailyBilling:
                  case ENPMUSetType.HistoricalSecurityA1140:
                     return true;
               }
               break;
            }
            case ENSchemeType.Configuration:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.DailyBilling:
                  case ENPMUSetType.HistoricalSecurityA1140:
                     return true;
               }
               break;
            }
         }
         return base.IsCompatible(pSetType, pSchemeType);
      }

      #endregion Protected Methods

      #region Protected Properties

      protected override IESignOn[] CompatibleSignOns
      {
         get
         {
            // A new one-element array is built on every read.
            return new[] { EGMeterType.Factory.NewSignOn("051", "006", "A1") };
         }
      }

      #endregion Protected Properties

      #region Public Properties

      public override ulong EnabledRegisters
      {
         get
         {
            return 49347;
         }
      }

      #endregion Public Properties
   }
}
