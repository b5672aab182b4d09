using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// This is the common set rules for the A1140 models; each model adds its sign-on and register
   /// mask.
   /// </summary>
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
      /// The pruned billing and trip delta sets replace the full billing register and snapshot
      /// sets, which are forced off. The pruned CR set is allowed only in schemes One and S4.
      /// </summary>
      protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
      {
         switch (pSchemeType)
         {
            case ENSchemeType.One:
            case ENSchemeType.S4:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.Historical_Billing_Registers_Pruned:
                  case ENPMUSetType.Estimate_Billings_Trip_Deltas:
                  case ENPMUSetType.Complete_Historical_Register_Data_Pruned_CR:
                     return true;

                  case ENPMUSetType.Historical_Billing_Registers:
                  case ENPMUSetType.Estimate_Billing_Snapshot_Registers:
                  case ENPMUSetType.Estimate_Billing_Snapshot_Deltas:
                     return false;
               }
               break;
            }
            case ENSchemeType.Two:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.Historical_Billing_Registers_Pruned:
                  case ENPMUSetType.Estimate_Billings_Trip_Deltas:
                     return true;

                  case ENPMUSetType.Historical_Billing_Registers:
                  case ENPMUSetType.Estimate_Billing_Snapshot_Registers:
                  case ENPMUSetType.Estimate_Billing_Snapshot_Deltas:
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
