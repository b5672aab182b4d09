using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   /// <summary>
   /// This model is identified by sign-on 051/007/A1. It has the same set rules as A1006 and
   /// differs only in its sign-on and register mask.
   /// </summary>
   internal class ECMTA1140A1007 : ECMTA1140VFamily
   {
      #region Constructors

      public ECMTA1140A1007()
         : base(new ECMDA1140A1007())
      {
      }

      #endregion Constructors

      #region Protected Methods

      /// <summary>
      /// The same two sets are allowed in schemes One, S4 and Two. Everything else uses the V
      /// family rules.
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
                  case ENPMUSetType.Historical_Billings_Som_Previous_Day:
                  case ENPMUSetType.Complete_Historical_Register_Data_Pruned:
                     return true;
               }
               break;
            }
            case ENSchemeType.Two:
            {
               switch (pSetType)
               {
                  case ENPMUSetType.Historical_Billings_Som_Previous_Day:
                  case ENPMUSetType.Complete_Historical_Register_Data_Pruned:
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
            return new[] { EGMeterType.Factory.NewSignOn("051", "007", "A1") };
         }
      }

      #endregion Protected Properties

      #region Public Properties

      public override ulong EnabledRegisters
      {
         get
         {
            // This is a fixed register mask for this model, returned as a constant.
            return 49407;
         }
      }

      #endregion Public Properties
   }
}
