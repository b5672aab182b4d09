namespace TELLERA.PMU
{
    internal class ECIntensityGenerator
    {
        // NOTE: The code for setting the intensities of the bar charts is known to 
        // deliver unreliable results, however it seems to work with the particular 
        // measurement values we use on a typical 4-rate tariff meter. The logic was 
        // developed by trial and error. If any regression occurs when a rate is updated 
        // or when adding/removing a rate, investigate this logic first!
        private ECIntensityValueWalker FWalker;
        private int FCurrent;

        /// <summary>
        /// Index 0 resets to FF and every multiple of 7 takes the walker's next value, so one shade
        /// covers seven bars. Output is padded to two hex digits, e.g. 10 gives "0A".
        /// </summary>
        public string NextIntensity(int pIndex)
        {
            if (pIndex == 0)
            {
                FCurrent = 255;
            }
            else if (pIndex % 7 == 0)
            {
                // The first walker value is used without MoveNext. The walker is not reset at
                // index 0, so a later pass continues its sequence.
                if (FWalker == null)
                {
                    FWalker = new ECIntensityValueWalker();
                }
                else
                {
                    FWalker.MoveNext();
                }

                FCurrent = FWalker.Current.Value;
            }
            string returnValue = FCurrent.ToString("X");
            if (returnValue.Length == 1)
            {
                returnValue = "0" + returnValue;
            }

            return returnValue;
        }
    }
}
