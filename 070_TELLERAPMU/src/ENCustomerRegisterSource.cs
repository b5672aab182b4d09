/*
 * Byte codes for a customer register's source. 0 to 7 follow the same order as the matching energy
 * codes in ENA1700Source, and 8 to 10 are skipped so Input1 starts at 11.
 */
namespace TELLERA.PMU
{
    public enum ENCustomerRegisterSource : byte
    {
        NoSource        = 0,
        ImportWh        = 1,
        ExportWh        = 2,
        Q1varh          = 3,
        Q2varh          = 4,
        Q3varh          = 5,
        Q4varh          = 6,
        VAh             = 7,
        Input1          = 11,
        Input2          = 12,
        Input3          = 13,
        Input4          = 14
    }
}
