namespace TELLERA.PMU
{
    /// <summary>
    /// COSEM interface class IDs.
    /// </summary>
    public enum CosemClass : ushort
    {
        CLASS_DATA = 1,
        CLASS_REGISTER = 3,
        CLASS_PROFILE_GENERIC = 7,
        CLASS_CLOCK = 8
    }
}
