namespace TELLERA.PMU
{
    /// <summary>
    /// Progress of the worksheet: reads done out of all reads.
    /// </summary>
    internal struct ESReadEventHandlerArgs
    {
        public readonly int CompletedReadCount;
        public readonly int TotalReads;

        public ESReadEventHandlerArgs(int pCompletedReadCount, int pTotalReads)
        {
            CompletedReadCount = pCompletedReadCount;
            TotalReads = pTotalReads;
        }
    }
}
