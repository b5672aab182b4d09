
namespace TELLERA.PMU
{
    /// <summary>
    /// Quadrant bit layout for the second apparent-energy channel. The active Q1 to Q4 flags use
    /// bits 0 to 3 and the reactive Q1 to Q4 flags use bits 4 to 7 of one byte.
    /// </summary>
    internal class ECSetVAh2ConfigurationA1700 : ECSetVAhConfigurationBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ECSetVAh2ConfigurationA1700"/> class.
        /// </summary>
        /// <param name="pGroup">The p group.</param>
        public ECSetVAh2ConfigurationA1700(ECGroupVAh2Configuration pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// Gets the type of the p set.
        /// </summary>
        /// <returns></returns>
        protected override ENPMUSetType GetSetType()
        {
            return (ENPMUSetType.VAh2ConfigurationA1700);
        }

        /// <summary>
        /// Gets the active Q1 bit.
        /// </summary>
        /// <value>The active Q1 bit.</value>
        protected override byte ActiveQ1Bit
        {
            get
            {
                // Active bits follow the quadrant number minus one, so Q1 is 0 and Q4 is 3.
                return (0);
            }
        }

        /// <summary>
        /// Gets the reactive Q1 bit.
        /// </summary>
        /// <value>The reactive Q1 bit.</value>
        protected override byte ReactiveQ1Bit
        {
            get
            {
                // Reactive bits are the active bit plus 4, so Q1 is 4 and Q4 is 7.
                return (4);
            }
        }

        /// <summary>
        /// Gets the active Q2 bit.
        /// </summary>
        /// <value>The active Q2 bit.</value>
        protected override byte ActiveQ2Bit
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Gets the reactive Q2 bit.
        /// </summary>
        /// <value>The reactive Q2 bit.</value>
        protected override byte ReactiveQ2Bit
        {
            get
            {
                return (5);
            }
        }

        /// <summary>
        /// Gets the active Q3 bit.
        /// </summary>
        /// <value>The active Q3 bit.</value>
        protected override byte ActiveQ3Bit
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// Gets the reactive Q3 bit.
        /// </summary>
        /// <value>The reactive Q3 bit.</value>
        protected override byte ReactiveQ3Bit
        {
            get
            {
                return (6);
            }
        }

        /// <summary>
        /// Gets the active Q4 bit.
        /// </summary>
        /// <value>The active Q4 bit.</value>
        protected override byte ActiveQ4Bit
        {
            get
            {
                return (3);
            }
        }
        /// <summary>
        /// Gets the reactive Q4 bit.
        /// </summary>
        /// <value>The reactive Q4 bit.</value>
        protected override byte ReactiveQ4Bit
        {
            get
            {
                return (7);
            }
        }
    }
}
