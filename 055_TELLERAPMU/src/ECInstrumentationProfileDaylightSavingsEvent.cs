// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	/// <summary>
	/// Profile event with no data beyond the base event; the type alone tells it apart.
	/// </summary>
	internal class ECInstrumentationProfileDaylightSavingsEvent : ECInstrumentationProfileEvent
	{
	}
}
