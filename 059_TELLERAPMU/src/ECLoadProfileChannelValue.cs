using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    //= ENLoadProfileChannelSource
    //= Load Profile Channel Value
    /// <summary>
    /// A wrapper for a load profile value and its source.
    /// </summary>
    internal class ECLoadProfileChannelValue : ECBase
    {
        /// <summary>
        /// Holds a channel source constant as an int, so any enum can be stored and it is never
        /// range checked here.
        /// </summary>
        private int FSource;
        private double FDataVal;

        #region debug
        // ---------------------------------------------------------------
        protected override void AddDebugData(System.Xml.XmlNode pNode)
        {
            AddDebugData(pNode, "Source", FSource);
            AddDebugData(pNode, "Value", FDataVal);
        }
        #endregion

        //- Properties

        //= ENLoadProfileChannelSource
        //= A channel value
        public int Source
        {
            get
            {
                return FSource;
            }
            set
            {
                FSource = value;
            }
        }

        //= double
        //= The value for this channel
        public double Value
        {
            get
            {
                return FDataVal;
            }
            set
            {
                FDataVal = value;
            }
        }
    }
}
