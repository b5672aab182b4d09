namespace TELLERA.PMU
{
    /// <summary>
    /// The page that reads the meter's firmware and CE versions. ETariff.cs holds the same
    /// declaration but stays out of the build with the tariff area; build one of the two.
    /// </summary>
    public interface IEVersionInfoPage : IEPage
    {
        string FirmwareBuild { get; }
        string CEVersion { get; }
    }
}
