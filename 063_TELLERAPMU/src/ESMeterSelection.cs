namespace TELLERA.PMU
{
    /// <summary>
    /// A meter as offered for picking: its ID, name and meter type, without loading the meter.
    /// </summary>
    internal struct ESMeterSelection : IEMeterSelection
    {
        private readonly int FID;
        private readonly string FName;
        private readonly ENMeterType FMeterType;

        public ESMeterSelection(int pID, string pName, ENMeterType pMeterType)
        {
            FID = pID;
            FName = pName;
            FMeterType = pMeterType;
        }

        public int ID
        {
            get { return FID; }
        }

        public string Name
        {
            get { return FName; }
        }

        public ENMeterType MeterType
        {
            get { return FMeterType; }
        }

        /// <summary>
        /// A type the meter type manager does not know shows the unsupported text.
        /// </summary>
        public string MeterTypeName
        {
            get
            {
                IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(FMeterType);
                return lMeterType == null ? ELMeterManager.MeterNameUnsupported : lMeterType.Definition.Name;
            }
        }
    }
}
