using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
    internal partial class ECPMULiveLinkPlugInManager
    {
        /// <summary>
        /// Number of values one request asks the meter for: six request bytes at 605001, answered
        /// with six values of seven bytes at 606001.
        /// </summary>
        private const int VALUES_PER_REQUEST = 6;

        /// <summary>
        /// One poll: reads the blocks the page needs, then asks for the request queue six codes at
        /// a time. The replies arrive through FMeterManager_OnCommand, which stores them and loads
        /// the data items.
        /// </summary>
        private void DoPollMeter()
        {
            lock (this)
            {
                if (!FIsLoggedOn || FBlocks == null)
                    return;
                foreach (IEFLAGDataSet lDataSet in FBlocks)
                {
                    foreach (IEFLAGDataSetCompatible lBlock in lDataSet.Blocks)
                    {
                        IEFLAGDataDefinition lDefinition = lBlock as IEFLAGDataDefinition;
                        if (lDefinition != null && lDefinition.Code.Length == 3 && lDefinition.Code != "605" && lDefinition.Code != "606")
                            FMeterManager.ReadPacket(lDefinition.Code, lDefinition.BlockNumber.ToString("X3"), (uint)lDefinition.ByteCount);
                    }
                }
                string lQueue = FPage.GetVisionRequestQueue().Value;
                FStopPolling = false;
                FPage.QueueChanged = false;
                for (FTargetPacket = 1; FTargetPacket * VALUES_PER_REQUEST * 2 <= lQueue.Length && FIsLoggedOn; FTargetPacket++)
                {
                    FCurrentQueue = lQueue.Substring((FTargetPacket - 1) * VALUES_PER_REQUEST * 2, VALUES_PER_REQUEST * 2);
                    FVisionRead = true;
                    FMeterManager.WritePacket("605", "001", FCurrentQueue, VALUES_PER_REQUEST);
                    FMeterManager.ReadPacket("605", "001", VALUES_PER_REQUEST);
                    FVisionRead = false;
                }
            }
        }
    }
}
