using System.Collections.Generic;
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// One recorded profile interval, holding the channel values and status flags read for it.
    /// </summary>
    class ECInstrumentationProfilePeriodEvent : ECInstrumentationProfileEvent
    {
        /// <summary>
        /// Maximum number of instrumentation profile channels.
        /// </summary>
        public const Int32 MAX_INST_PROFILE_CHANNELS = 16;

        /// <summary>
        /// Maximum number of instrumentation profile flags.
        /// </summary>
        public const Int32 MAX_INST_PROFILE_FLAGS = 8;

        /// <summary>
        /// Period flag for a partial period.
        /// </summary>
        public const Int32 PARTIAL_PERIOD_FLAG = 0x0100;

        /// <summary>
        /// Period flag for a DLS transition.
        /// </summary>
        public const Int32 DLS_EVENT_FLAG = 0x0200;

        /// <summary>
        /// Period flag for a time change.
        /// </summary>
        public const Int32 TIME_CHANGE_EVENT_FLAG = 0x0400;

        /// <summary>
        /// Start and End are stored exactly as set, with no check that End follows Start.
        /// </summary>
        protected Int32 FStart;
        protected Int32 FEnd;
        private List<ECInstrumentationProfileChannelValue> FChannelValues;
        private List<Int32> FFlagIdentifiers;

        /// <summary>
        /// Add a flag identifier.
        /// </summary>
        /// <param name="pFlagIdent">flag identifier</param>
        public void AddFlagIdentifier(Int32 pFlagIdent)
        {
            // Lists are created on first add, so a period with no values or flags keeps them null.
            if (FFlagIdentifiers == null)
            {
                FFlagIdentifiers = new List<Int32>();
            }
            FFlagIdentifiers.Add(pFlagIdent);
        }

        /// <summary>
        /// Add a channel value.
        /// </summary>
        /// <param name="pChannelValue">channel value</param>
        public void AddChannelValue(ECInstrumentationProfileChannelValue pChannelValue)
        {
            if (FChannelValues == null)
            {
                FChannelValues = new List<ECInstrumentationProfileChannelValue>();
            }
            FChannelValues.Add(pChannelValue);
        }

        public Int32 Start
        {
            get
            {
                return FStart;
            }
            set
            {
                FStart = value;
            }
        }

        public Int32 End
        {
            get
            {
                return FEnd;
            }
            set
            {
                FEnd = value;
            }
        }

        /// <summary>
        /// Null until the first AddChannelValue call, so callers must check before iterating.
        /// </summary>
        public List<ECInstrumentationProfileChannelValue> ChannelValues
        {
            get
            {
                return FChannelValues;
            }
        }

        /// <summary>
        /// Null until the first AddFlagIdentifier call; duplicates are kept in the order added.
        /// </summary>
        public List<Int32> FlagIdentifiers
        {
            get
            {
                return FFlagIdentifiers;
            }
        }
    }
}
