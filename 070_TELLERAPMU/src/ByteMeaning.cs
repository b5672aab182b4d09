namespace TELLERA.PMU
{
    /// <summary>
    /// Pairs a raw byte value with the text shown for it in a pick-list, so a list can hold both
    /// wildcard codes and plain numbers.
    /// </summary>
    public class ByteMeaning
    {
        #region Constructors
        public ByteMeaning(byte value, string meaning)
        {
            Value = value;
            Meaning = meaning;
        }
        #endregion //Constructors

        #region Public Properties
        /// <summary>
        /// Value in binary form.
        /// </summary>
        public byte Value { get; set; }

        /// <summary>
        /// Meaning of the value 
        /// </summary>
        public string Meaning { get; set; }
        #endregion //Public Properties
    }
}
