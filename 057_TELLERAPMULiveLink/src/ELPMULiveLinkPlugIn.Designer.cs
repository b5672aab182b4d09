using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace TELLERA.PMULiveLink
{
	[CompilerGenerated]
	[GeneratedCode( "System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0" )]
	[DebuggerNonUserCode]
	internal class ELPMULiveLinkPlugIn
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		internal ELPMULiveLinkPlugIn()
		{
		}

		[EditorBrowsable( EditorBrowsableState.Advanced )]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if ( resourceMan == null )
				{
					var temp = new ResourceManager( "TELLERA.PMULiveLink.ELPMULiveLinkPlugIn", typeof( ELPMULiveLinkPlugIn ).Assembly );
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable( EditorBrowsableState.Advanced )]
		internal static CultureInfo Culture
		{
			get => resourceCulture;
			set => resourceCulture = value;
		}

		internal static string MissingParameter => ResourceManager.GetString( "MissingParameter", resourceCulture );

		internal static string PlugInEditorTitle => ResourceManager.GetString( "PlugInEditorTitle", resourceCulture );

		internal static string PlugInName => ResourceManager.GetString( "PlugInName", resourceCulture );

		internal static string StartLiveLinkSecurityItem => ResourceManager.GetString( "StartLiveLinkSecurityItem", resourceCulture );

		internal static string VerificationPlugInName => ResourceManager.GetString( "VerificationPlugInName", resourceCulture );
	}
}
