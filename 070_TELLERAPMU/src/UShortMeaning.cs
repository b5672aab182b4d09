namespace TELLERA.PMU
{
    /// <summary>
    /// Pairs a raw 16-bit value with its display text, used for years where the wildcard 65535 does
    /// not fit in a byte.
    /// </summary>
    public class UShortMeaning
    {
        #region Constructors
        public UShortMeaning(ushort value, string meaning)
        {
            Value = value;
            Meaning = meaning;
        }
        #endregion //Constructors

        #region Public Properties

        /// <summary>
        /// Value in binary form.
        /// </summary>
        public ushort Value { get; set; }

        /// <summary>
        /// Meaning of the value 
        /// </summary>
        public string Meaning { get; set; }
        #endregion //Public Properties
    }
}
