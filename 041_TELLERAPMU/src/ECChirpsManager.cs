/*
 * Locates the Chirps folder and launches the Chirps program. The root comes from the ChirpsPath
 * app setting, defaulting to .\\Chirps, and a path starting with a dot is resolved against the
 * entry assembly's directory. The results and scripts folders both return that root.
 * GetResultsFolderShortName asks kernel32 for its short form, and InvokeChirps starts Chirpspc.exe
 * in the root with a two-digit hex flag argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using TELLERA.AppFwk;
using System.Runtime.InteropServices;

namespace TELLERA.PMU
{
	internal class ECChirpsManager : IEChirpsManager
	{
		private string GetChirpsRoot()
		{
			string tPath = EGFwk.GetAppSetting<string>("ChirpsPath", ".\\Chirps");
			if (tPath[0] == '.')
			{
				tPath = System.IO.Path.GetFullPath(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + tPath);
			}
			return tPath;
		}

		[DllImport ("kernel32.dll", EntryPoint = "GetShortPathName", SetLastError = true)]
		private static extern int GetShortPathName(string pPathName, StringBuilder pShortName, int pShortNameBufferSize);

		public string GetResultsFolderShortName()
		{
			StringBuilder shortName = new StringBuilder(300);
			int lLength;
			try
			{
				lLength = GetShortPathName(GetResultsFolder(), shortName, 300);
			}
			catch (TypeLoadException)
			{
				// No kernel32 (Mono off Windows): no 8.3 names, so the folder keeps its long name,
				// as GetShortPathName gives it on a Windows volume without them.
				lLength = shortName.Append(GetResultsFolder()).Length;
			}
			if (lLength == 0)
			{
				// A zero length from GetShortPathName means failure, reported with the last Win32
				// error code.
				throw EGFwk.Factory.NewException((Marshal.GetLastWin32Error()).ToString());
			}
			return shortName.ToString();
		}

		public string GetResultsFolder()
		{
			return GetChirpsRoot();
		}

		public string GetScriptsFolder()
		{
			return GetChirpsRoot();
		}

		public void InvokeChirps(bool pEnableAuto, bool pEnableManual)
		{
			string rootPath = GetChirpsRoot();
			// Bit 0 is added when automatic mode is disabled and bit 1 when manual mode is
			// disabled, so disabling both gives 0x3F, passed as "3F".
			int cmdEnable = 60;	//0x3C
			if (!pEnableAuto)
			{
				cmdEnable |= 1;
			}
			if (!pEnableManual)
			{
				cmdEnable |= 2;
			}
			EGFwk.Execute("Chirpspc.exe", rootPath, String.Format("{0:X2}", cmdEnable), ProcessWindowStyle.Maximized, false);
		}
	}
}
