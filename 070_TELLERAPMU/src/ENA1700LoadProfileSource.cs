/*
 * Byte codes for the channel a load profile records: 0 to 13 run without gaps, and 255 stands
 * apart for an unset channel.
 */
namespace TELLERA.PMU
{
    public enum ENA1700LoadProfileSource : byte
    {
        ImportWh       = 0,
        ExportWh       = 1,
        ImportCapvarh  = 2,
        ExportCapvarh  = 3,
        ImportIndvarh  = 4,
        ExportIndvarh  = 5,
        TotalVA        = 6,
        CustDef1       = 7,
        CustDef2       = 8,
        CustDef3       = 9,
        Input1         = 10,
        Input2         = 11,
        Input3         = 12,
        Input4         = 13,
        Undefined      = 255,
    }
}
