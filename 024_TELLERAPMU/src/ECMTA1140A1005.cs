/*
 * Defines one concrete A1140 meter type on the ECMTA1140VFamily rules, built from an
 * ECMDA1140A1005 definition. It accepts a single sign-on made from "051", "005", "A1" and reports
 * a fixed EnabledRegisters value.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
   internal class ECMTA1140A1005 : ECMTA1140VFamily
   {
      #region Constructors

      public ECMTA1140A1005()
         : base(new ECMDA1140A1005())
      {
      }

      #endregion Constructors

      #region Protected Properties

      protected override IESignOn[] CompatibleSignOns
      {
         get
         {
            // A new one-element array is built on every read.
            return new[] { EGMeterType.Factory.NewSignOn("051", "005", "A1") };
         }
      }

      #endregion Protected Properties

      #region Public Properties

      public override ulong EnabledRegisters
      {
         get
         {
            return 49215;
         }
      }

      #endregion Public Properties
   }
}
