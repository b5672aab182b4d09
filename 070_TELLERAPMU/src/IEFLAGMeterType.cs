/*
 * A meter type that gives compatible sign-ons for a scheme type and exposes an
 * IEFLAGDeviceDefinition.
 */
namespace TELLERA.PMU
{
    public interface IEFLAGMeterType : IEMeterType
    {
        IESignOn[] GetCompatibleSignOns(ENSchemeType pSchemeType);
        IEFLAGDeviceDefinition Definition { get; }
    }
}
