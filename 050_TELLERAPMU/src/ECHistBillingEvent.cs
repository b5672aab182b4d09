/*
 * Holds one billing log event for a PMU group. It is stored in the billing event table, and its
 * timestamp and source items come from the billing item types. The source byte is read as a bit
 * set and turned into a comma-separated list of names.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECHistBillingEvent : ECHistLogEventSource<ECPMUGroup>, IEHistBillingEvent
    {
        public ECHistBillingEvent(IEDBConnection pDB, ECPMUGroup pGroup, int pHistSet, int pIndex)
            : base(
            pDB,
            EDHistBillingEvent.TABLE_NAME,
            pGroup,
            pHistSet,
            pIndex,
            ENPMUItemType.HistBillingEvent_LogEventTimestamp,
            ENPMUItemType.HistBillingEvent_Source) { }

        public override string SourceAsString
        {
            get
            {
                string[] names = new string[] {
                        ELHistoricalSecurity.BillingSourceBillingDate,
                        ELHistoricalSecurity.BillingSourceSeasonChange,
                        ELHistoricalSecurity.BillingSourceTariffChangeover,
                        ELHistoricalSecurity.BillingSourceSerialPort,
                        ELHistoricalSecurity.BillingSourceOpticalPort,
                        ELHistoricalSecurity.BillingSourceBillingButton,
                        ELHistoricalSecurity.BillingSourceCTRatioChange,
                        ELHistoricalSecurity.BillingSourcePowerUp};
                string wRes = "";
                for(int I = 0; I < names.Length; I++)
                {
                    if ((Source & (1 << I)) > 0)
                    {
                        if (wRes != "")
                            wRes += ", ";
                        wRes += names[I];
                    }
                }
                return wRes;
            }
        }
    }
}
