/*
 * Static access point for the module. It holds the single factory and manager instances, the name
 * of the storage manager that connection records use, the connection types on offer, and a
 * V2Import map that starts as null.
 */
using System;
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    public abstract class EGConnection
    {
        private static IEConnectionFactory FFactory = new ECConnectionFactory();
        static public IEConnectionFactory Factory { get { return FFactory; } }

        private static IEConnectionManager FManager = new ECConnectionManager();
        static public IEConnectionManager Manager { get { return FManager; } }

        /// <summary>
        /// Empty by default; the factory's NewConnection(type, id) switches to this manager name
        /// while loading.
        /// </summary>
        static private string FStorageManager = "";
        public static string StorageManager { get { return FStorageManager; } set { FStorageManager = value; } }

        /// <summary>
        /// Starts with every ENConnectionType value, and the setter can replace the list.
        /// </summary>
        private static Array FConnectionTypes = Enum.GetValues(typeof(ENConnectionType));
        public static Array SupportedConnectionTypes { get { return FConnectionTypes; } set { FConnectionTypes = value; } }

        public static Dictionary<int,IEConnection> V2Import = null;

    }
}
