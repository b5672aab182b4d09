/*
 * Plug-in kinds, implicitly numbered from SchemeManager at 0 to SSLoadManagementRelayControl at
 * 24. Adding or moving a member anywhere but the end shifts the value of every later member.
 */
namespace TELLERA.PMU
{
	/// <summary>
	/// Used to define a PlugIn's type.
	/// </summary>
	public enum ENPlugInType
	{
		SchemeManager,
		ExamplePMUPlugIn,
		InstallCheckPlugIn,
		PMULiveLinkPlugIn,
		PMUVerificationPlugIn,
		MeterManager,
		MeterListManager,
		PMUContactorControlPlugIn,
		PMUDiagnosticsPlugIn,
		PMUVirtualMeterPlugIn,
		ExampleDLMSPlugIn,
		SSContactorControlPlugIn,
		SSFirmwareUpgradePlugIn,
		SSFirmwareUpgradeAM100PlugIn,
		SSLiveLinkPlugIn,
		DLMSMeterBrowser,
		SSMeterReset,
		SSLiveLinkUK,
		SSContactorControlRalmevelPlugIn,
		SSInstrumentationFix,
		SSFirmwareUpgradeA1700PlugIn,
		SSTestModePlugIn,
		SSPasswordsPlugIn,
		SSInvertPhaseAngle,
		SSLoadManagementRelayControl
	}
}
