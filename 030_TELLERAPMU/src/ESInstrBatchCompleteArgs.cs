namespace TELLERA.PMU
{
    /// <summary>
    /// Progress of the instrumentation reads: values read out of all values queued.
    /// </summary>
    internal struct ESInstrBatchCompleteArgs
    {
        public readonly int CompletedReadCount;
        public readonly int TotalReads;

        public ESInstrBatchCompleteArgs(int pCompletedReadCount, int pTotalReads)
        {
            CompletedReadCount = pCompletedReadCount;
            TotalReads = pTotalReads;
        }
    }
}
