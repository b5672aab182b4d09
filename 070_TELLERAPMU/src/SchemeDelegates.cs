using System;

namespace TELLERA.PMU
{
    public delegate void EHSendScanMessage(String pText);

    public delegate void EHSchemeTreeItemCreated(IESchemeTreeItem pItem);

    public delegate bool EHSchemeCreated();

    public delegate void EHEmptyDelegate();

    public delegate void EHConnectionTypeChanged(int pMeterID, ENConnectionType pNewType);

    /// <summary>
    /// The creation dates of the audit trail events to read, both days included.
    /// </summary>
    public struct ESAuditTrailFilter
    {
        public DateTime EventCreatedFrom;
        public DateTime EventCreatedTo;
    }
}
