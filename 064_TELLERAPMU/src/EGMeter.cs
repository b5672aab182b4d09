/*
 * Holds constants shared by the meter tree and the meter manager image list. It also resolves the
 * meter factory and meter manager once and reuses them. On first use, each accessor asks
 * EGGlobal.Manager for the object marked with the matching attribute. It caches that object in a
 * static field. A cast failure becomes a framework exception with a specific message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using TELLERA.Base;

namespace TELLERA.PMU
{
    public abstract class EGMeter
    {
        //!!!!!!! when adding new tree roots, update EGMeterTree.GetTreeItemForMeter !!!!!!!!!!
        public const int METER_TREE_ROOT_ID = 0;
        /// <summary>
        /// These root IDs equal the matching ENMeterTreeItemType values: Root 0, MeterFolder 1,
        /// ImportFolder 2, TrashCan 3.
        /// </summary>
        public const int METER_TREE_METER_FOLDER_ROOT_ID = 1;

        public const int METER_TREE_IMPORT_ROOT_ID = 2;
        public const int METER_TREE_TRASH_CAN_ROOT_ID = 3;

        // Must match TELLERATreeItems table entry nextId for EXPORT_STORAGE_MANAGER
        public const string EXPORT_STORAGE_MANAGER = "Export File";

        //indices to MeterManager.ilsImages
        public const int METER_MANAGER_METER_FOLDER_CLOSED_IDX = 0,
            METER_MANAGER_METER_FOLDER_OPEN_IDX = 1,
            METER_MANAGER_IMPORT_FOLDER_CLOSED_IDX = 2,
            METER_MANAGER_IMPORT_FOLDER_OPEN_IDX = 3,
            METER_MANAGER_TRASHCAN_EMPTY_IDX = 4,
            METER_MANAGER_TRASHCAN_FULL_IDX = 5,
            METER_MANAGER_METER_IDX = 6,
            METER_MANAGER_CUT_METER_FOLDER_CLOSED_IDX = 7,
            METER_MANAGER_CUT_METER_FOLDER_OPEN_IDX = 8,
            METER_MANAGER_CUT_METER_IDX = 9;

        /// <summary>
        /// Static caches filled on first access and never reset, so every later call returns the
        /// same object.
        /// </summary>
        private static IEMeterFactory FFactory;
        private static IEMeterManager FManager;

        public static IEMeterFactory Factory
        {
            get
            {
                // If the lookup yields null, the cast also yields null and the field stays unset,
                // so the next access looks it up again.
                if (FFactory == null)
                {
                    try
                    {
                        FFactory = (IEMeterFactory)EGGlobal.Manager.GetObjectByAttribute(typeof(ECMeterFactoryAttribute));
                    }
                    catch (InvalidCastException)
                    {
                        // A located object that does not implement IEMeterFactory is reported
                        // through this framework exception instead of the raw
                        // InvalidCastException.
                        throw EGGlobal.Factory.NewException(ELMeterManagerCommon.MeterFactoryInterfaceError);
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
                        FManager = (IEMeterManager)EGGlobal.Manager.GetObjectByAttribute(typeof(ECMeterManagerAttribute));
                    }
                    catch (InvalidCastException)
                    {
                        // Same pattern as Factory, with the manager-specific error message.
                        throw EGGlobal.Factory.NewException(ELMeterManagerCommon.MeterManagerInterfaceError);
                    }
                }
                return FManager;
            }
        }

        /// <summary>
        /// It is never assigned here, so it stays null until some caller sets it.
        /// </summary>
        public static Dictionary<int, int> V2Import; //old new

    }
}
