/*
 * Defines one concrete A1140 meter type, built from an ECMDA1140A1003 definition with a single
 * "051", "003", "A1" sign-on and a fixed EnabledRegisters value. Unlike the plain models, it also
 * widens set compatibility on top of ECMTA1140VFamily.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   internal class ECMTA1140A1003 : ECMTA1140VFamily
   {
      #region Constructors

      public ECMTA1140A1003()
         : base(new ECMDA1140A1003())
      {
      }

      #endregion Constructors

      #region Protected Methods

      /// <summary>
      /// DailyBilling is accepted under Read, Reading and Configuration. Every other pair goes to
      /// ECMTA1140VFamily, so that class's explicit refusals still apply here.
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
                     return true;
               }
               break;
            }
            case ENSchemeType.Configuration:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.DailyBilling:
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
            return new[] { EGMeterType.Factory.NewSignOn("051", "003", "A1") };
         }
      }

      #endregion Protected Properties

      #region Public Properties

      public override ulong EnabledRegisters
      {
         get
         {
            return 49277;
         }
      }

      #endregion Public Properties
   }
}
