namespace TELLERA.PMU
{
    /// <summary>
    /// One A1120/AMI relay read from a V2 scheme, before it is written as a relay row.
    /// </summary>
    internal class ECV2Relay
    {
        public bool IsIncluded;
        public byte Mode;
        public byte Data1;
        public byte Data2;
        public byte Data3;
        public byte Data4;
        public byte Data5;
        public byte Data6;
        public byte Data7;
    }
}
