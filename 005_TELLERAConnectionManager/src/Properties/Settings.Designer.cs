namespace TELLERA.ConnectionManager.Properties
{
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)System.Configuration.SettingsBase.Synchronized(new Settings());

		public Settings()
		{
		}

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[System.Configuration.UserScopedSetting]
		[System.Diagnostics.DebuggerNonUserCode]
		[System.Configuration.DefaultSettingValue("-1")]
		public int LastConnectionID
		{
			get
			{
				return (int)this["LastConnectionID"];
			}
			set
			{
				this["LastConnectionID"] = value;
			}
		}
	}
}
