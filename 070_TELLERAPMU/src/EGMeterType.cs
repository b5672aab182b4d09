/*
 * Holds display code constants for meter scroll items and maps connection routes to their
 * localized names. It also lazily locates the single meter type factory and the single meter type
 * manager. Each lookup asks EGFwk for objects tagged with the matching marker attribute and
 * requires exactly one match. It then casts that object to the expected interface and caches it in
 * a static field, so later calls skip the search.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
	/// <remarks>The following constants refer to features of the scroll items in the meter type definition database tables.
	/// REQ114 describes the pbCap1 and pbCap2 bit masks.</remarks>
	public static class EGMeterType {
		
		#region Internal Constants
		
		/// <summary>
		/// Cached lookup results. Each stays null until its property finds exactly one tagged
		/// object that casts, so a failed lookup is tried again on the next access.
		/// </summary>
		private static IEMeterTypeManager FManager;
		private static IEMeterTypeFactory FFactory;
		
		#endregion
		
		#region Public Constants
		
		public const ushort A1120_UNIT_V = 0x0004;
		public const ushort A1120_UNIT_W = 0x001C;
		public const ushort A1120_UNIT_A = 0x0030;
		public const ushort A1120_UNIT_R = 0x0040;
		public const ushort A1120_UNIT_H1 = 0x00C0;
		public const ushort A1120_UNIT_H2 = 0x0100;
		/// <summary>
		/// Several unit codes are the OR of others shown here: VA 0x34 is V 0x04 | A 0x30, VAR 0x74
		/// is VA | R 0x40, WH 0xDC is W 0x1C | H1 0xC0, VAH 0xF4 is VA | H1, and VARH 0x174 is VAR
		/// | H2 0x100.
		/// </summary>
		public const ushort A1120_UNIT_VA = 0x0034;
		public const ushort A1120_UNIT_VAR = 0x0074;
		public const ushort A1120_UNIT_WH = 0x00DC;
		public const ushort A1120_UNIT_VAH = 0x00F4;
		public const ushort A1120_UNIT_VARH = 0x0174;
		public const ushort A1120_UNIT_NONE = 0x0000;
		
		public const byte A1120_CHEVRON_SECURITY = 0x08;
		public const byte A1120_CHEVRON_EXPORT = 0x02;
		public const byte A1120_CHEVRON_IMPORT = 0x01;
		public const byte A1120_CHEVRON_NONE = 0x00;
		
		public const byte A1120_ICON_HIS = 0x80;
		public const byte A1120_ICON_DAILY = 0x40;
		public const byte A1120_ICON_DEM = 0x10;
		/// <summary>
		/// The combined icon codes OR single flags together. For example, HDEM 0x90 is HIS 0x80 |
		/// DEM 0x10, DHDEM 0xD0 also adds DAILY 0x40, and MD 0x18 is DEM | MAX 0x08.
		/// </summary>
		public const byte A1120_ICON_HDEM = 0x90;
		public const byte A1120_ICON_DHDEM = 0xD0;
		public const byte A1120_ICON_MAX = 0x08;
		public const byte A1120_ICON_HMAX = 0x88;
		public const byte A1120_ICON_DHMAX = 0xC8;
		public const byte A1120_ICON_CUM = 0x04;
		public const byte A1120_ICON_HCUM = 0x84;
		public const byte A1120_ICON_DHCUM = 0xC4;
		public const byte A1120_ICON_TOU = 0x01;
		public const byte A1120_ICON_HTOU = 0x81;
		public const byte A1120_ICON_DHTOU = 0xC1;
		public const byte A1120_ICON_NONE = 0x00;
		public const byte A1120_ICON_MD = 0x18;
		public const byte A1120_ICON_CMD = 0x1C;
		public const byte A1120_ICON_HMD = 0x98;
		public const byte A1120_ICON_DHMD = 0xD8;
		public const byte A1120_ICON_HCMD = 0x9C;
		public const byte A1120_ICON_DHCMD = 0xDC;
		
		#endregion
		
		/// <summary>
		/// Any route value without its own case, including a value outside the enum, falls through
		/// to RouteUnknown.
		/// </summary>
		public static string ToName(this ENConnectionRoute pRoute) {
			switch (pRoute) {
				case ENConnectionRoute.None   : return ELMeterType.RouteNone;
				case ENConnectionRoute.Direct : return ELMeterType.RouteDirect;
				case ENConnectionRoute.ViaAM110R  : return ELMeterType.RouteViaAM110R;
				case ENConnectionRoute.ViaEMeter  : return ELMeterType.RouteViaEMeter;
				case ENConnectionRoute.ViaAM100  : return ELMeterType.RouteViaAM100;
				default                       : return ELMeterType.RouteUnknown;
			}
		}
		
		public static IEMeterTypeFactory Factory {
			get {
				if (FFactory == null) {
					// The search must return exactly one object. No match and several matches
					// raise different framework errors before any cast is tried.
					List<object> list = EGFwk.GetExternalTaggedObjects(typeof(ECMeterTypeFactoryAttribute), "ssmm");
					if (list.Count == 0) {
						throw EGFwk.Factory.NewException(ELMeterType.MeterTypeFactoryNotFoundError);
					}
					if (list.Count > 1) {
						throw EGFwk.Factory.NewException(ELMeterType.MultipleMeterTypeFactoriesError);
					}
					// An object of the wrong type fails the cast and comes out as the interface
					// error rather than as an InvalidCastException.
					try {
						FFactory = (IEMeterTypeFactory)list[0];
					} catch (InvalidCastException) {
						throw EGFwk.Factory.NewException(ELMeterType.MeterTypeFactoryInterfaceError);
					}
				}
				return FFactory;
			}
		}
		
		public static IEMeterTypeManager Manager {
			get {
				if (FManager == null) {
					// Same lookup as Factory, but with the manager marker attribute and the
					// manager error messages.
					List<object> list = EGFwk.GetExternalTaggedObjects(typeof(ECMeterTypeManagerAttribute), "ssmm");
					if (list.Count == 0) {
						throw EGFwk.Factory.NewException(ELMeterType.MeterTypeManagerNotFoundError);
					}
					if (list.Count > 1) {
						throw EGFwk.Factory.NewException(ELMeterType.MultipleMeterTypeManagersError);
					}
					try {
						FManager = (IEMeterTypeManager)list[0];
					} catch (InvalidCastException) {
						throw EGFwk.Factory.NewException(ELMeterType.MeterTypeManagerInterfaceError);
					}
				}
				return FManager;
			}
		}
		
	}
}
