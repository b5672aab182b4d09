/*
 * A load profile event that carries, through Config, a configuration record: its period, its
 * active channel mask and its daylight-saving flag.
 */
namespace TELLERA.PMU
{
    internal class ECLoadProfileConfigurationChangeEvent : ECLoadProfileEvent
    {
        private ECLoadProfileConfiguration FConfig;

        public ECLoadProfileConfiguration Config
        {
            get
            {
                return FConfig;
            }
            set
            {
                FConfig = value;
            }
        }

    }
}
