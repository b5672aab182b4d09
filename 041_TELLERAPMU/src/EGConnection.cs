using System.Collections.Generic;
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    public abstract class EGConnection
    {
        #region Constants
        /// <summary>
        /// This is the default value for when a IEConnection instance does not hold a meaningful value for the TimeOut.
        /// It is used internally by any IECosemConnection instance that doesnt have a value set in TimeOut.
        /// </summary>
        public const uint DEF_COSEM_TIME_OUT = 35;
        /// <summary>
        /// This is the minimum allowable value for the TimeOut on a IECosemConnection instance.
        /// </summary>
        public const uint MIN_COSEM_TIME_OUT = 30;
        /// <summary>
        /// This is the maximum allowable value for TimeOut on a IECosemConnection Instance.
        /// </summary>
        public const uint MAX_COSEM_TIME_OUT = 1800;
        #endregion

        #region Members
        private static readonly IEConnectionFactory FFactory = new ECConnectionFactory();
        private static readonly IEConnectionManager FManager = new ECConnectionManager();
        /// <summary>
        /// Holds the connection types that we support on a per-site basis
        /// </summary>
        private static System.Array FConnectionTypes = Enum.GetValues(typeof(ENConnectionType));

        /// <summary>
        /// Used during import to convert from "Our" dictionary to AMR's List of connections
        /// </summary>
        public static Dictionary<int, IEConnection> V2Import = null;
        #endregion

        #region Properties
        /// <summary>
        /// The global Connection Factory.
        /// </summary>
        public static IEConnectionFactory Factory
        {
            get
            {
                return FFactory;
            }
        }
        /// <summary>
        /// The global ConnectionManager.
        /// </summary>
        public static IEConnectionManager Manager
        {
            get
            {
                return FManager;
            }

        }
        /// <summary>
        /// Holds the SupportedConnectionTypes, should be set at DB load and then periodically thereafter
        /// </summary>
        public static Array SupportedConnectionTypes
        {
            get
            {
                return FConnectionTypes;
            }
            // Any array can be stored, including one of another element type or null; no check is
            // made here.
            set
            {
                FConnectionTypes = value;
            }
        } 
        #endregion

    }
}
