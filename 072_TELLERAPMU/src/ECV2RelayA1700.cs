namespace TELLERA.PMU
{
    /// <summary>
    /// One A1700 relay read from a V2 scheme, before it is written as a relay row.
    /// </summary>
    internal class ECV2RelayA1700
    {
        public bool IsIncluded;
        public byte Mode;
        public byte Source;
        public byte LEDTrackingSource;
        public double PulseValue;
        public uint PulseWidth;
        public bool Demand90Enabled;
        public byte ActiveMDs;
        public uint ActiveRates;
        public byte AlarmMode;
        public bool NormallyClosed;
        public ulong AlarmFlags;
        public ulong InstAlarmFlags;
    }
}
