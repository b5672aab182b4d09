/*
 * Keeps a fixed table of scripts alongside an activity calendar and checks the calendar's day
 * profiles against them. InitFields creates the script list and registers it as sub-data.
 * InitialiseDataItems then fills it and adds each script's identifier, action and parameter items
 * to DataItems. DoSubGet loads the scripts for the current page before the base retrieval.
 * DoValidate rejects day profiles that lack a 00:00 switching point, that have two switching
 * points at the same minute, or that use an energy register action not switched at 00:00.
 * Subclasses supply the three item types used to build every script.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupActivityCalendarAS300PBase : ECGroupActivityCalendarBase
    {
        #region Private Vars
        /// <summary>
        /// Set only in InitFields, so DoSubGet, InitialiseDataItems, CopyScripts and Scripts need
        /// InitFields to have run first.
        /// </summary>
        private IEScriptList FScripts;
        private const int MAX_SCRIPTS_NUMBER = 96;
        private const int MAX_SCRIPT_ACTIONS = 12;
        #endregion

        #region Construct/Destruct
        protected ECGroupActivityCalendarAS300PBase(IEDBConnection pDB, string pTableName, IEPage pPage) 
            : base(pDB, pTableName, pPage) { }
        #endregion

        #region Private Functions
        /// <summary>
        /// Gives the display text used when DoValidate lists offending actions. Both relay connect
        /// and disconnect map to the same output-control text, and any type not listed returns an
        /// empty string.
        /// </summary>
        protected virtual string GetActionDescription(ENPMUItemType pItemType)
        {
            switch (pItemType)
            {
                case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationActiveEnergyImport;
                case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationActiveEnergyExport;
                case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationReactiveEnergyImport;
                case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationReactiveEnergyExport;
                case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationApparentEnergyImport;
                case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationApparentEnergyExport;

                case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                    return ELTariff.ScriptAction_RegisterActivationMaxiumumDemand;
                case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                    return ELTariff.ScriptAction_OutputControl;

                case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter1;
                case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter2;
                case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter3;
                case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter4;
                case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter5;
                case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                    return ELTariff.ScriptAction_Limiter6;

                case ENPMUItemType.BlockRegisterActivationActiveMask:
                    return ELTariff.ScriptAction_BlockRegisterActivation;

                default:
                    return "";
            }
        }
        #endregion

        #region Override Functions
        /// <summary>
        /// Returns default rates for a script action. Import and export active energy get 48 rates
        /// when pTariffOperatingMode is 0 and 8 for any other mode, so mode 1 gives 8. An action
        /// not listed gets an energy rate list built with a count of 0.
        /// </summary>
        public override System.Collections.Generic.IList<IETariffRate> GetRatesNumber(ENScriptActions pScriptAction, int pTariffOperatingMode = 0)
        {
            switch (pScriptAction)
            {
                case ENScriptActions.ImportActive:
                case ENScriptActions.ExportActive:
                    return ECTariffRate.GenerateDefaultEnergyRates(pTariffOperatingMode == 0 ? 48 : 8);
                case ENScriptActions.ImportReactive:
                case ENScriptActions.ExportReactive:
                case ENScriptActions.ImportApparent:
                case ENScriptActions.ExportApparent:
                    return ECTariffRate.GenerateDefaultEnergyRates(4);
                case ENScriptActions.MaximumDemand:
                    return ECTariffRate.GenerateDefaultMaximumDemandRates(2);
                case ENScriptActions.AuxRelay:
                    return ECTariffRate.GenerateDefaultRelayRates();
                case ENScriptActions.Limiter1:
                case ENScriptActions.Limiter2:
                case ENScriptActions.Limiter3:
                case ENScriptActions.Limiter4:
                case ENScriptActions.Limiter5:
                case ENScriptActions.Limiter6:
                    return ECTariffRate.GenerateDefaultLimitersRates();
                case ENScriptActions.BlockMonitorRegisterActivation:
                    return ECTariffRate.GenerateDefaultBlockMonitorRates(8, true);

                default:
                    return ECTariffRate.GenerateDefaultEnergyRates(0);

            }
        }
        /// <summary>
        /// Scripts are fetched by the current page's ID before the base retrieval runs.
        /// </summary>
        protected override void DoSubGet()
        {
            FScripts.GetForPage(this.Page.ID);

            base.DoSubGet();
        }
        /// <summary>
        /// Base validation runs first. The checks below apply only while the calendar is included.
        /// </summary>
        protected override void DoValidate()
        {
            base.DoValidate();
            if (IsIncluded)
            {
                foreach (IEDayProfile item in DayProfiles)
                {
                    // Profiles without a day ID are skipped entirely.
                    if (item.DayIDItem.HasValue)
                    {
                        // At least one switching point with a start value must begin at minute 0,
                        // which is 00:00.
                        if (item.SwitchingPoints.Where(pSwt => pSwt.StartItem.HasValue && pSwt.StartInMinutes == 0).Any() == false)
                            throw EGFwk.Factory.
                                NewException(string.Format(ELTariff.FirstSwitchTimeNotAt00Message, item.Name));

                        // Switching points with no start value are ignored by every later check.
                        List<IESwitchingPoint> switchingPts = item.SwitchingPoints.Where(pSwtPt => pSwtPt.StartItem.HasValue).ToList();

                        // Groups the points by start minute and takes the first minute used more
                        // than once. The error shows it as hours and minutes, so 510 becomes "08"
                        // and "30", together with MaxScriptActions.
                        var startTimesShared = (from swtPt in switchingPts
                                                group swtPt by swtPt.StartInMinutes into grp
                                                where grp.Count() > 1
                                                select grp).FirstOrDefault();
                        if (startTimesShared != null)
                            throw EGFwk.Factory.NewException(string.Format(ELTariff.MaximumNumberOfAllowedScriptsWasExceeded, (startTimesShared.Key / 60).ToString("00"), (startTimesShared.Key % 60).ToString("00"), item.Name, this.MaxScriptActions.ToString()));

                        // Only these six energy register masks are held to the 00:00 rule. Maximum
                        // demand, relay, limiter and block actions are not checked.
                        ENPMUItemType[] varEnergyItems = new ENPMUItemType[] {
                            ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask,
                            ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask,
                            ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask
                        };

                        // Pairs each switching point with every script whose identifier equals the
                        // point's selector. A point with no matching script drops out, and only
                        // set actions in the energy list are kept.
                        var switchingRelationship = ( 
                            from swt in switchingPts
                            join script in Scripts on swt.ScriptSelector equals script.ScriptIdentifier
                            select new
                            {
                                StartInMinutes = swt.StartInMinutes,
                                ScriptActions = from act in script.ScriptActions
                                                where act.ScriptActionItem.HasValue && varEnergyItems.Contains(act.ScriptActionItem.Value)
                                                select act.ScriptActionItem.Value
                            } ).ToList();
                        // Energy actions reached by scripts that switch at 00:00. The query is
                        // lazy and is evaluated again for each Contains call below.
                        var actionsAt00 = switchingRelationship.Where( switchingaction => switchingaction.StartInMinutes == 0 )
                            .SelectMany( pAction => pAction.ScriptActions );

                        // Every distinct energy action used anywhere in the day but never at
                        // 00:00. For example, if the 00:00 script activates import active and a
                        // 06:00 script activates export active, export active is reported.
                        var shared = switchingRelationship.SelectMany( pAction => pAction.ScriptActions )
                            .Distinct().Where( action => !actionsAt00.Contains( action ) );
                        if (shared.Any())
                        {
                            string strQuantities = "";
                            // Builds one line per offending action, each starting with a newline
                            // and tab and quoting its description.
                            shared.ToList().ForEach(pAction => strQuantities += "\n\t'" + GetActionDescription(pAction) + "'");
                            strQuantities += "\n";

                            throw EGFwk.Factory.NewException(string.Format(ELTariff.DefinitionMustStartAt00, 
                                strQuantities, item.Name));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Base fields are set up first. The script list is then registered as sub-data so it takes
        /// part in the base data handling.
        /// </summary>
        protected override void InitFields()
        {
            base.InitFields();
            FScripts = new ECScriptList(DB);
            this.RegisterSubData(FScripts);
        }
        /// <summary>
        /// Clears the list and rebuilds MaxScriptsNumber scripts, passing each one its loop index
        /// and MaxScriptActions. Each script contributes one identifier item plus an action item
        /// and a parameter item for every action it creates.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            FScripts.Clear();
            for (int i = 0; i < MaxScriptsNumber; i++)
            {
                IEScript newScript = new ECScript(DB, this, ScriptIndentifierItemType, 
                    ActionSpecificationItemType, ActionParameterItemType, i, MaxScriptActions);
                FScripts.Add(newScript);
                DataItems.Add(newScript.ScriptIdentifierItem);
                foreach (IEScriptAction scriptAction in newScript.ScriptActions)
                {
                    DataItems.Add(scriptAction.ScriptActionItem);
                    DataItems.Add(scriptAction.ParameterItem);
                }
            }
        }

        #endregion

        #region Public Functions
        /// <summary>
        /// Makes new ECScript objects numbered 0 upwards in list order, and each copies its
        /// contents from the matching source. The returned scripts are not added to FScripts or
        /// DataItems.
        /// </summary>
        public List<IEScript> CopyScripts()
        {
            List<IEScript> lstScripts = new List<IEScript>();
            int i = 0;
            foreach (IEScript src in FScripts)
            {
                IEScript tgt = new ECScript(DB, this, ScriptIndentifierItemType,
                    ActionSpecificationItemType, ActionParameterItemType, i++, MaxScriptActions);

                tgt.Copy(src);
                lstScripts.Add(tgt);
            }

            return lstScripts;
        }

        /// <summary>
        /// Always builds the script with index 0 and does not add it to FScripts or DataItems.
        /// </summary>
        public IEScript NewScript()
        {
            return new ECScript(DB, this, ScriptIndentifierItemType,
                    ActionSpecificationItemType, ActionParameterItemType, 0, MaxScriptActions);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Fixed at 6 for calendars derived from this class.
        /// </summary>
        public override int CalendarNameLength { get { return 6; } }
        /// <summary>
        /// Item type each script uses for its identifier. This and the two below are passed to
        /// every ECScript this class builds.
        /// </summary>
        protected abstract ENPMUItemType ScriptIndentifierItemType { get; }
        protected abstract ENPMUItemType ActionSpecificationItemType { get; }
        protected abstract ENPMUItemType ActionParameterItemType { get; }

        /// <summary>
        /// Sets how many scripts InitialiseDataItems builds, which is 96 here.
        /// </summary>
        public override int MaxScriptsNumber { get { return MAX_SCRIPTS_NUMBER; } }
        /// <summary>
        /// Passed to each ECScript as its action count and shown in the shared-start-time error.
        /// </summary>
        public override int MaxScriptActions { get { return MAX_SCRIPT_ACTIONS; } }
        /// <summary>
        /// Returns the same list instance, which DoValidate joins against switching points.
        /// </summary>
        public IEScriptList Scripts { get { return FScripts; } }
        #endregion

    }
}
