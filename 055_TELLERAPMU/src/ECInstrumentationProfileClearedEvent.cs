// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	/// <summary>
	/// Profile event with no extra fields; it marks that the profile was cleared.
	/// </summary>
	internal class ECInstrumentationProfileClearedEvent : ECInstrumentationProfileEvent
	{
	}
}
