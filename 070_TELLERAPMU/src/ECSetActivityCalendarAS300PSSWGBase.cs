using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Activity calendar set with scripts
    /// </summary>
    public abstract class ECSetActivityCalendarAS300PSSWGBase : ECSetActivityCalendarSSWGBase<ECGroupActivityCalendarSSWGBase>
    {
        #region Constants ...
        /// <summary>
        /// The TOU import limit includes the switching points, so it matches the 48 switching
        /// points allowed per day.
        /// </summary>
        private const int MAX_RATES_ACTIVE_TOU = 48; // include switching points here
        /// <summary>
        /// The block import limit of 8 covers 4 rates plus 4 block registers.
        /// </summary>
        private const int MAX_RATES_ACTIVE_BLOCK = 8; // include switching points here, only 4 rates, 4 block registers
        private const int MAX_EXPORT_RATES = 8;
        private const int MAX_REACTIVE_RATES = 4;
        private const int MAX_APPARENT_RATES = 4;
        private const int MAX_MD_RATES = 2;
        private const int MAX_SEASON_PROFILES = 6;
        private const int MAX_WEEK_PROFILES = 6;
        private const int MAX_DAY_PROFILES = 18;
        private const int MAX_SWITCHING_POINTS_PER_DAY = 48;
        /// <summary>
        /// The script count is 49, one more than the 48 TOU switching points.
        /// </summary>
        private const int MAX_SCRIPTS = 49;
        private const int MAX_SCRIPT_ACTIONS = 8;
        private const int MAX_SPECIAL_DAYS = 50;
        #endregion

        #region Constructors
        /// <summary>
        /// Construction using group that holds data for the set
        /// </summary>
        /// <param name="pGroup">Group that holds data for the set</param>
        protected ECSetActivityCalendarAS300PSSWGBase(ECGroupActivityCalendarSSWGBase pGroup)
            : base(pGroup)
        {
            //No construction code required
        } // new
        #endregion

        #region Private Methods ...
        /// <summary>
        /// Returns the group ID of the zeroth item in a structure
        /// </summary>
        /// <param name="pParameter">Structure containing a group ID in the zeroth position</param>
        /// <returns>0 if the Emergency profile group ID is zero or missing, otherwise 1</returns>
        private ushort ExtractGroupID(IEDLMSModelItem pParameter)
        {
            // The limiter parameter is expected to be an array; anything else, or an empty array,
            // gives group 0.
            IEDLMSModelArray Array = pParameter as IEDLMSModelArray;
            if (Array != null && Array.Items.Count > 0)
            {
                // Any nonzero first entry gives 1, so the return value only shows whether a group
                // is set or not, not which group it is.
                if (ExtractRate(Array.Items[0]) == 0)
                    return 0;

                return 1;
            }

            return 0;
        } // ExtractGroupID

        /// <summary>
        /// Returns a rate from a parameter item
        /// </summary>
        /// <param name="pParameter">Rate data</param>
        /// <returns>Rate in UInt16 format</returns>
        private ushort ExtractRate(IEDLMSModelItem pParameter)
        {
            try
            {
                // Values that cannot be converted, such as null or out-of-range data, give 0
                // instead of an exception.
                return Convert.ToUInt16(pParameter.ExtractValue());
            }
            catch (Exception)
            {
                return 0;
            }//try
        } // ExtractRate
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the mask for a register for a given rate
        /// </summary>
        /// <param name="pRate">Target rate</param>
        /// <returns>Register activation mask</returns>
        protected override string GetEnergyRegisterActivationMask(ushort pRate)
        {
            // The rate is written as two ASCII digits and then hex-encoded; for example, rate 5
            // becomes "05".
            return EGCommsCommon.ASCIIToHexString(string.Format("{0:00}", pRate), false, false);
        } // GetEnergyRegisterActivationMask

        /// <summary>
        /// Gets the maximum number of rates that can be used for an action/tariff mode combination
        /// </summary>
        /// <param name="pScriptAction">Script action</param>
        /// <param name="pTariffOperatingMode">Tariff operating mode</param>
        /// <returns>Maximum number of rates</returns>
        protected override int GetMaxRates(ENScriptActions pScriptAction, ENTariffOperatingMode pTariffOperatingMode)
        {
            // Actions not listed here allow 0 rates.
            switch (pScriptAction)
            {
                case ENScriptActions.ImportActive:
                    return GetMaxImportRates(pTariffOperatingMode);

                case ENScriptActions.ExportActive:
                    return MAX_EXPORT_RATES;

                case ENScriptActions.ImportReactive:
                case ENScriptActions.ExportReactive:
                    return MAX_REACTIVE_RATES;

                case ENScriptActions.ImportApparent:
                case ENScriptActions.ExportApparent:
                    return MAX_APPARENT_RATES;

                case ENScriptActions.MaximumDemand:
                    return MAX_MD_RATES;

                // There are two aux relay rates, disconnect and connect; they match the rate
                // values 1 and 2 in GetActionRate.
                case ENScriptActions.AuxRelay:
                    return 2;

                case ENScriptActions.Limiter1:
                case ENScriptActions.Limiter2:
                case ENScriptActions.Limiter3:
                case ENScriptActions.Limiter4:
                case ENScriptActions.Limiter5:
                case ENScriptActions.Limiter6:
                    return 1;

                default:
                    return 0;
            } // switch
        } // GetMaxRates

        /// <summary>
        /// Converts a PMU item data source to a script action
        /// </summary>
        /// <param name="pSource">Item source</param>
        /// <returns>Script action</returns>
        public override ENScriptActions GetActionForSource(ENPMUItemType pSource)
        {
            // Unknown sources fall back to ImportActive, never to an error.
            switch (pSource)
            {
                case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                    return ENScriptActions.ImportActive;

                case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                    return ENScriptActions.ExportActive;

                case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                    return ENScriptActions.ImportReactive;

                case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                    return ENScriptActions.ExportReactive;

                case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                    return ENScriptActions.ImportApparent;

                case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                    return ENScriptActions.ExportApparent;

                case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                    return ENScriptActions.MaximumDemand;

                case ENPMUItemType.BlockRegisterActivationActiveMask:
                    // This action is mapped here but IsActionSupported reports it as unsupported.
                    return ENScriptActions.BlockMonitorRegisterActivation;

                case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                    return ENScriptActions.AuxRelay;

                case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                    return ENScriptActions.AuxRelay;

                case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                    return ENScriptActions.Limiter1;

                case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                    return ENScriptActions.Limiter2;

                case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                    return ENScriptActions.Limiter3;

                case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                    return ENScriptActions.Limiter4;

                case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                    return ENScriptActions.Limiter5;

                case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                    return ENScriptActions.Limiter6;

                default:
                    return ENScriptActions.ImportActive;
            } // switch
        } // GetActionFromSource

        /// <summary>
        /// Returns the rate/block for an action
        /// </summary>
        /// <param name="pAction">Action holding the rate</param>
        /// <returns>Rate</returns>
        public override ushort GetActionRate(IEScriptAction pAction)
        {
            switch (pAction.Source)
            {
                // Aux relay
                case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                    // The relay disconnect and connect commands are given fixed rates of 1 and 2,
                    // and these must match the two AuxRelay rates in GetMaxRates.
                    return 1;
                case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                    return 2;

                // Limiters
                case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                    return ExtractGroupID(pAction.Parameter);

                // Energy registers
                case ENPMUItemType.BlockRegisterActivationActiveMask:
                case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                    return ExtractRate(pAction.Parameter);
            } // switch

            // Sources not listed here give rate 0.
            return 0;
        } // GetActionRate

        /// <summary>
        /// Returns True if an action is supported
        /// </summary>
        /// <param name="pScriptAction">Action to test</param>
        /// <returns>True if action is supported</returns>
        public override bool IsActionSupported(ENScriptActions pScriptAction)
        {
            switch (pScriptAction)
            {
                // Actions
                case ENScriptActions.ImportActive:
                case ENScriptActions.ExportActive:
                case ENScriptActions.ImportReactive:
                case ENScriptActions.ExportReactive:
                case ENScriptActions.ImportApparent:
                case ENScriptActions.ExportApparent:
                case ENScriptActions.MaximumDemand:
                case ENScriptActions.AuxRelay:
                case ENScriptActions.Limiter1:
                case ENScriptActions.Limiter2:
                case ENScriptActions.Limiter3:
                case ENScriptActions.Limiter4:
                case ENScriptActions.Limiter5:
                case ENScriptActions.Limiter6:
                    return true;

                default:
                    return false;
            } // switch
        } // IsActionSupported
        #endregion

        #region Properties ...

        /// <summary>
        /// Gets initial scripts
        /// </summary>
        protected override Dictionary<ushort, List<ECScriptActionUIHelper>> InitialScripts
        {
            // A new empty dictionary is returned on every call, so no initial scripts exist and
            // callers cannot share a cached instance.
            get { return new Dictionary<ushort, List<ECScriptActionUIHelper>>(); }
        } // InitialScripts

        /// <summary>
        /// Gets the maximum number of TOU ImportRates
        /// </summary>
        protected override int MaxTOUOnlyImportRates
        {
            get { return MAX_RATES_ACTIVE_TOU; } // Including switching points
        } // MaxRates

        /// <summary>
        /// Gets the maximum number of TOU block ImportRates
        /// </summary>
        protected override int MaxTOUBlockImportRates
        {
            get { return MAX_RATES_ACTIVE_BLOCK; } // Including switching points
        } // MaxRates

        /// <summary>
        /// Gets the maximum number of export rates
        /// </summary>
        protected override int MaxExportRates
        {
            get { return MAX_EXPORT_RATES; }
        } // MaxExportRates

        /// <summary>
        /// Gets the maximum number of reactive rates
        /// </summary>
        protected override int MaxReactiveRates
        {
            get { return MAX_REACTIVE_RATES; }
        } // MaxReactiveRates

        /// <summary>
        /// Gets the maximum number of apparent rates
        /// </summary>
        protected override int MaxApparentRates
        {
            get { return MAX_APPARENT_RATES; }
        } // MaxApparentRates

        /// <summary>
        /// Gets the maximum number of MD rates
        /// </summary>
        protected override int MaxMDRates
        {
            get { return MAX_MD_RATES; }
        } // MaxMDRates

        /// <summary>
        /// Gets the commodity type
        /// </summary>
        public override ENCommodityType CommodityType
        {
            // This calendar base is for electricity; the gas classes state their commodity
            // separately.
            get { return ENCommodityType.Electricity; }
        } // CommodityType

        /// <summary>
        /// Gets the maximum number of day profiles
        /// </summary>
        public override int MaxDayProfiles
        {
            get { return MAX_DAY_PROFILES; }
        } // MaxDayProfiles

        /// <summary>
        /// Gets the maximum number of scripts that can be defined
        /// </summary>
        public override int MaxScripts
        {
            get { return MAX_SCRIPTS; }
        } // MaxScripts

        /// <summary>
        /// Gets the maximum number of actions per script
        /// </summary>
        public override int MaxScriptActions
        {
            get { return MAX_SCRIPT_ACTIONS; }
        } // MaxActions

        /// <summary>
        /// Gets the maximum number of season profiles
        /// </summary>
        public override int MaxSeasonProfiles
        {
            get { return MAX_SEASON_PROFILES; }
        } // MaxSeasonProfiles

        /// <summary>
        /// Gets the maximum number of special days
        /// </summary>
        public override int MaxSpecialDays
        {
            get { return MAX_SPECIAL_DAYS; }
        } // MaxSpecialDays

        /// <summary>
        /// Gets the maximum number of switching points per day
        /// </summary>
        public override int MaxSwitchingPointsPerDay
        {
            get { return MAX_SWITCHING_POINTS_PER_DAY; }
        } // MaxSwitchingPointsPerDay

        /// <summary>
        /// Gets the maximum number of week profiles
        /// </summary>
        public override int MaxWeekProfiles
        {
            get { return MAX_WEEK_PROFILES; }
        } // MaxWeekProfiles
        #endregion
    } // ECSetActivityCalendarAS300PSSWGBase
} // TELLERA.PMU
