/*
 * Locates the meter factory and the meter manager on first use, through two marker attributes.
 * Each property calls EGFwk.InstantiateObject with its attribute type and casts the result to the
 * matching interface. The result is cached in a static field, so later reads return the same
 * object. An object of the wrong type becomes a framework exception with a specific message. The
 * class also holds the meter tree root ids, tree image indices and validation keys.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    /// <summary>
    /// With AllowMultiple false and Inherited true, a class carries this mark at most once, and
    /// subclasses of a marked class carry it too.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ECMeterFactoryAttribute : Attribute
    {
   
    }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ECMeterManagerAttribute : Attribute
    {

    }

    public abstract class EGMeter
    {
        #region membership

        /// <summary>
        /// Stays null until Factory is first read, then holds the cached instance.
        /// </summary>
        private static IEMeterFactory FFactory;
        private static IEMeterManager FManager;
        /// <summary>
        /// Public and static, and never assigned in this class.
        /// </summary>
        public static Dictionary<int, int> V2Import;
        public const int METER_TREE_ROOT_ID = 0;
        public const int METER_TREE_METER_FOLDER_ROOT_ID = 1;
        public const int METER_TREE_IMPORT_ROOT_ID = 2;
        public const int METER_TREE_TRASH_CAN_ROOT_ID = 3;

        /// <summary>
        /// Image indices 0 to 9, arranged as closed and open pairs for each folder kind, then empty
        /// and full for the trash can.
        /// </summary>
        public const int METER_MANAGER_METER_FOLDER_CLOSED_IDX = 0;
        public const int METER_MANAGER_METER_FOLDER_OPEN_IDX = 1;
        public const int METER_MANAGER_IMPORT_FOLDER_CLOSED_IDX = 2;
        public const int METER_MANAGER_IMPORT_FOLDER_OPEN_IDX = 3;
        public const int METER_MANAGER_TRASHCAN_EMPTY_IDX = 4;
        public const int METER_MANAGER_TRASHCAN_FULL_IDX = 5;
        public const int METER_MANAGER_METER_IDX = 6;
        public const int METER_MANAGER_CUT_METER_FOLDER_CLOSED_IDX = 7;
        public const int METER_MANAGER_CUT_METER_FOLDER_OPEN_IDX = 8;
        public const int METER_MANAGER_CUT_METER_IDX = 9;

        public const string VALIDATE_METER_NAME = "Meter_Name";
        public const string VALIDATE_FOLDER_NAME = "MeterTreeItem_Name";

        public static IEMeterFactory Factory
        {
            get
            {
                if (FFactory == null)
                {
                    try
                    {
                        // A cast of a wrongly typed object throws InvalidCastException, which is
                        // caught below. A null result casts to null and is stored as null, so the
                        // next read tries again.
                        FFactory = (IEMeterFactory) EGFwk.InstantiateObject(typeof(ECMeterFactoryAttribute));
                    }
                    catch (InvalidCastException)
                    {
                        // Only cast failures are converted here. Any other exception from
                        // InstantiateObject passes through unchanged.
                        throw EGFwk.Factory.NewException(ELMeterManagerCommon.MeterFactoryInterfaceError);
                    }
                }
                return FFactory;
            }
        }

        public static IEMeterManager Manager
        {
            get
            {
                if (FManager == null)
                {
                    try
                    {
                        // Follows the same lazy lookup and cast as Factory, using the manager
                        // attribute and interface.
                        FManager = (IEMeterManager) EGFwk.InstantiateObject(typeof(ECMeterManagerAttribute));
                    }
                    catch (InvalidCastException)
                    {
                        throw EGFwk.Factory.NewException(ELMeterManagerCommon.MeterManagerInterfaceError);
                    }
                }
                return FManager;
            }
        }

        #endregion
    }
}
