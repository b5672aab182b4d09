/*
 * Narrows and extends the set compatibility of ECMTA1140Family for the A1140 models built on it.
 * Listed set types get a fixed answer, and everything else defers to the parent class.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   internal abstract class ECMTA1140VFamily : ECMTA1140Family
   {
      #region Constructors

      protected ECMTA1140VFamily(IEFLAGDeviceDefinition pDefinition)
         : base(pDefinition)
      {
      }

      #endregion Constructors

      #region Protected Methods

      /// <summary>
      /// This method is asked before ECMTA1140Family, so its false answers win. For example,
      /// EndOfBilling under Configuration would be true in the parent, but it returns false here.
      /// RegisterFormatA1120 is accepted only for Read and Reading.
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
                  case ENPMUSetType.A1140HistoricalData:
                  case ENPMUSetType.CommsBillingReset:
                  case ENPMUSetType.RegisterFormatA1120:
                     return true;

                  case ENPMUSetType.EndOfBilling:
                  case ENPMUSetType.BillingLockout:
                  case ENPMUSetType.AutomaticBillingDates:
                     return false;
               }
               break;
            }
            case ENSchemeType.Configuration:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.A1140HistoricalData:
                  case ENPMUSetType.CommsBillingReset:
                     return true;

                  case ENPMUSetType.EndOfBilling:
                  case ENPMUSetType.BillingLockout:
                  case ENPMUSetType.AutomaticBillingDates:
                     return false;
               }
               break;
            }
         }
         return base.IsCompatible(pSetType, pSchemeType);
      }

      #endregion Protected Methods
   }
}
