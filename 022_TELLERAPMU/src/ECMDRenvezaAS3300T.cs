namespace TELLERA.PMU
{
    /// <summary>
    /// Near-twin of ECMDRenvezaAS330T below; keep the meter type and name source paired, since
    /// swapping either would report one model under the other's identity.
    /// </summary>
    public class ECMDRenvezaAS3300T : ECMDRenvezaBase
    {

        #region Methods
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.RenvezaAS3300T;
        }

        #endregion

        #region properties

        public override string Name
        {
            get
            {
                // Name comes from ERMDRenvezaAS3300T, so the display name changes only there.
                return ERMDRenvezaAS3300T.MeterName;
            }

        }

        #endregion
    }

    public class ECMDRenvezaAS330T : ECMDRenvezaBase
    {

        #region Methods
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.RenvezaAS330T;
        }

        #endregion

        #region properties
        public override string Name
        {
            get
            {
                return ERMDRenvezaAS330T.MeterName;
            }

        }

        #endregion
    }

}
