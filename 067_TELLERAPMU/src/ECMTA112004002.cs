#region Using Statements
using System.Windows.Forms;
using TELLERABaseObject.Utils;
using System.IO.Ports;
#endregion
namespace TELLERA.PMU
{
    #region Internal Class
    internal class ECMTA112004002 : ECMTA112004Family
    {
        #region Public Methods
        /// <summary>
        /// This is a unique type name for the meter.
        /// This method defines this object as the model
        /// to control the A1120 04 002 meter.
        /// </summary>
        /// <returns></returns>
        public override ENMeterType GetMeterType()
        {
            // This value must stay unique to this class, since it identifies the model.
            return ENMeterType.A1120_04_002;
        }

        /// <summary>
        /// This method returns the compatibe sign on messages
        /// </summary>
        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new array is built on every read, so a caller that changes it does not affect
                // later reads.
                IESignOn[] l_SignOns = new IESignOn[1];

                // Only a sign-on reply matching these three values is treated as this model, so
                // changing any of them stops the tool from recognising this meter.
                l_SignOns[0] = EGMeterType.Factory.NewSignOn("050", "002", "04");
                return l_SignOns;
            }
        }

        /// <summary>
        /// Bit mask of the registers this meter supports
        /// </summary>
        public override ulong EnabledRegisters
        {
            get
            {
                // Each set bit enables one energy register for this model; clearing a bit hides
                // that register from the tool.
                ulong l_Reg = 49189UL;
                return l_Reg;
            }
        }

        /// <summary>
        /// This normal name for A1140 plus MTC02002004 is
        /// A1140 + MTC02002004
        /// </summary>
        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA112004002; }
        }
        #endregion
        #region Constructors
        public ECMTA112004002()
        {
        }
        #endregion
    }
    #endregion
}
