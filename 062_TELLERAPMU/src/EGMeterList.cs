/*
 * Gives static access to the meter list factory and manager. Each is created on first use by
 * EGFwk.InstantiateObject from the class marked with the matching attribute, then cached for later
 * calls. The class also holds the image indices used for meter list tree icons.
 */
using System;


using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	//=========================================================================
	public abstract class EGMeterList
	{
		private static IEMeterListFactory FFactory;
		private static IEMeterListManager FManager;

		/// <summary>
		/// Indices into the tree's image list; each scheme icon has a conflict counterpart that
		/// SetIcon picks when conflicts were found.
		/// </summary>
		public const int METER_MANAGER_ICON_METER_LIST_IDX					= 0;
		public const int METER_MANAGER_ICON_METER_IDX						= 1;
		public const int METER_MANAGER_ICON_SCHEME_CONFIG_IDX				= 2;
		public const int METER_MANAGER_ICON_SCHEME_WRITE_IDX				= 3;
		public const int METER_MANAGER_ICON_SCHEME_READ_IDX					= 4;
		public const int METER_MANAGER_ICON_METER_CONFLICT_IDX				= 5;
		public const int METER_MANAGER_ICON_SCHEME_CONFIG_CONFLICT_IDX		= 6;
		public const int METER_MANAGER_ICON_SCHEME_WRITE_CONFLICT_IDX		= 7;
		public const int METER_MANAGER_ICON_SCHEME_READ_CONFLICT_IDX		= 8;
		public const int METER_MANAGER_ICON_METER_LIST_CONFLICT_IDX			= 9;

		//=========================================================================
		public static IEMeterListFactory Factory
		{
			get
			{
				// Created once and cached, so later calls return the same instance.
				if (FFactory == null)
				{
					try
					{
						FFactory = (IEMeterListFactory)EGFwk.InstantiateObject(typeof(ECMeterListFactoryAttribute));
					}
					catch (InvalidCastException)
					{
						// A class that is found but does not implement the interface is reported
						// as a framework exception with the message from ELMeterListManager,
						// instead of the raw cast error.
						throw EGFwk.Factory.NewException(ELMeterListManager.MeterListFactoryInterfaceError);
					}
				}

				return FFactory;
			}
		}

		//=========================================================================
		public static IEMeterListManager Manager
		{
			get
			{
				if (FManager == null)
				{
					try
					{
						FManager = (IEMeterListManager)EGFwk.InstantiateObject(typeof(ECMeterListManagerAttribute));
					}
					catch (InvalidCastException)
					{
						throw EGFwk.Factory.NewException(ELMeterListManager.MeterListManagerInterfaceError);
					}
				}

				return FManager;
			}
		}
	}
}
