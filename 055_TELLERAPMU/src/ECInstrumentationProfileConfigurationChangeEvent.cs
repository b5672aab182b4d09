// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	/// <summary>
	/// Profile event that carries the instrumentation profile configuration attached to it.
	/// </summary>
	internal class ECInstrumentationProfileConfigurationChangeEvent : ECInstrumentationProfileEvent
	{
		private ECInstrumentationProfileConfiguration FConfig;

		#region Properties

		public ECInstrumentationProfileConfiguration Config
		{
			get => FConfig;
			set => FConfig = value;
		}

		#endregion

	}
}
