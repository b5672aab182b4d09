/*
 * Handles an activity calendar made of a chain of records: seasons name a week profile, week
 * profiles give a day ID for each weekday, day profiles hold switching points that select a script
 * by identifier, and scripts hold actions for energy registers, an output relay and six limiters.
 * InitialiseDataItems registers every item in this chain. PopulateReport walks the same chain to
 * build nested report sections, resolving week names, day IDs and script selectors, and turning
 * each script action into a labelled row with readable parameter text. Helper methods parse rates
 * and group IDs from DLMS model items and map action types to display text. IsActionSupported is
 * left for each concrete set to define.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public abstract class ECSetActivityCalendarAS300PBase : ECPMUSet<ECGroupActivityCalendarAS300PBase>
	{
        /// <summary>
        /// Each concrete calendar set must supply this answer for every script action type.
        /// </summary>
        public abstract bool IsActionSupported(ENScriptActions pScriptAction);

		protected ECSetActivityCalendarAS300PBase(ECGroupActivityCalendarAS300PBase pGroup)
			: base(pGroup)
		{ }

        /// <summary>
        /// Returns the user-facing name of the first week profile that has a name set and matches
        /// pWeekName; when none matches, the raw name is returned unchanged so the season row still
        /// shows something.
        /// </summary>
        private string GetWeekDescription(string pWeekName)
        {
            IEWeekProfile aWeekProfile = Group.WeekProfiles.FirstOrDefault(pWeekProfile => pWeekProfile.NameItem.HasValue && pWeekProfile.WeekName == pWeekName);
            if (aWeekProfile != null)
                return aWeekProfile.UserWeekName;
            return pWeekName;
        }

        /// <summary>
        /// Looks up the first day profile whose ID is set and equal to pDayID; when none matches,
        /// the invalid-definition text is returned in place of a name.
        /// </summary>
        private string GetDayProfileDescription(byte pDayID)
        {
            IEDayProfile aDayProfile = Group.DayProfiles.FirstOrDefault(pDayProfile => pDayProfile.DayIDItem.HasValue && pDayProfile.DayID == pDayID);
            if (aDayProfile != null)
                return aDayProfile.Name;
            return ELTariff.InvalidDayDefinitionName;
        }

        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(Group.CalendarNameItem);
            // Only the calendar name item is given a priority here (10); the other items added
            // below keep whatever priority they already hold.
            Group.CalendarNameItem.Priority = 10;
            foreach (IESeasonProfile aSeason in Group.SeasonProfiles)
            {
                DataItems.Add(aSeason.NameItem);
                DataItems.Add(aSeason.StartItem);
                DataItems.Add(aSeason.WeekNameItem);
             }

            foreach (IEWeekProfile aWeek in Group.WeekProfiles)
            {
                DataItems.Add(aWeek.NameItem);
                // Every week profile adds exactly seven weekday items, indexes 0 to 6, so
                // WeekDaysItem must hold at least seven entries.
                for (int i = 0; i < 7; i++)
                    DataItems.Add(aWeek.WeekDaysItem[i]);
            }

            foreach (IEDayProfile aDayProfile in Group.DayProfiles)
            {
                DataItems.Add(aDayProfile.DayIDItem);
                // Each switching point adds its start time, script logical name and script
                // selector, in that order.
                foreach (IESwitchingPoint aSwitchingPoint in aDayProfile.SwitchingPoints)
                {
                    DataItems.Add(aSwitchingPoint.StartItem);
                    DataItems.Add(aSwitchingPoint.ScriptLogicalNameItem);
                    DataItems.Add(aSwitchingPoint.ScriptSelectorItem);
                }
            }

            // Each script contributes its identifier item, followed by the action item and
            // parameter item of each of its actions.
            foreach (IEScript aScript in Group.Scripts)
            {
                this.DataItems.Add(aScript.ScriptIdentifierItem);
                foreach (IEScriptAction aAction in aScript.ScriptActions)
                {
                    this.DataItems.Add(aAction.ScriptActionItem);
                    this.DataItems.Add(aAction.ParameterItem);
                }
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // The untitled main section is added before the rights check, so a denied report still
            // contains this section, holding only the access-denied text.
            IEReportSection aMainSection = EGScheme.Factory.NewReportSection("");
            pReport.AddSubItem(aMainSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSettingsTable aCalendarTable = EGScheme.Factory.NewReportSettingsTable("", "");
                aMainSection.AddSubItem(aCalendarTable);
                // The calendar name goes into a two-column settings table with empty headers.
                aCalendarTable.AddRow(ELTariff.CalendarNameText, Group.CalendarName);

                IEReportSection aControllerProfileSection = EGScheme.Factory.NewReportSection(ELTariff.SeasonSection);
                aMainSection.AddSubItem(aControllerProfileSection);
                IEReportTable table = EGScheme.Factory.NewReportTable(true, false);
                aControllerProfileSection.AddSubItem(table);

                table.AddColumn(ELTariff.SeasonStart);
                table.AddColumn(ELTariff.WeekName);

                foreach (IESeasonProfile aSeason in Group.SeasonProfiles)
                {
                    // Seasons whose name item has no value are left out of the table.
                    if (aSeason.NameItem.HasValue)
                    {
                        IEReportRow aRow = table.AddRow();
                        aRow[0].Value = aSeason.Start.ToString();
                        // The week name is shown through GetWeekDescription, so a matching
                        // profile's user name replaces the raw name.
                        aRow[1].Value = GetWeekDescription(aSeason.WeekName);
                    }
                }

                IEReportSection aWeekSection = EGScheme.Factory.NewReportSection(ELTariff.WeekProfileSection);
                aMainSection.AddSubItem(aWeekSection);
                foreach (IEWeekProfile aWeek in Group.WeekProfiles)
                {
                    // Week profiles without a name value are skipped; each named one gets its own
                    // section titled with its user name.
                    if (aWeek.NameItem.HasValue)
                    {
                        IEReportSection aWeekTable = EGScheme.Factory.NewReportSection(aWeek.UserWeekName);
                        aWeekSection.AddSubItem(aWeekTable);
                        IEReportTable aTable = EGScheme.Factory.NewReportTable(true, false);
                        aWeekTable.AddSubItem(aTable);
                        aTable.AddColumn(ELTariff.DayOfWeekHeader);
                        aTable.AddColumn(ELTariff.DayProfilesText);

                        // Rows follow a fixed Monday-to-Sunday order, each day ID resolved through
                        // GetDayProfileDescription.
                        IEReportRow aRow = aTable.AddRow();
                        aRow[0].Value = ELTariff.Monday;
                        aRow[1].Value = GetDayProfileDescription(aWeek.Monday);

                        aRow = aTable.AddRow();
                        aRow[0].Value = ELTariff.Tuesday;
                        aRow[1].Value = GetDayProfileDescription(aWeek.Tuesday);

                        aRow = aTable.AddRow();
                        aRow[0].Value = ELTariff.Wednesday;
                        aRow[1].Value = GetDayProfileDescription(aWeek.Wednesday);

                        aRow = aTable.AddRow();
                        aRow[0].Value = ELTariff.Thursday;
                        aRow[1].Value = GetDayProfileDescription(aWeek.Thursday);

                        aRow = aTable.AddRow();
                        aRow[0].Value = ELTariff.Friday;
                        aRow[1].Value = GetDayProfileDescription(aWeek.Friday);

                        aRow = aTable.AddRow();
                        aRow[0].Value = ELTariff.Saturday;
                        aRow[1].Value = GetDayProfileDescription(aWeek.Saturday);

                        aRow = aTable.AddRow();
                        aRow[0].Value = ELTariff.Sunday;
                        aRow[1].Value = GetDayProfileDescription(aWeek.Sunday);
                    }
                }

                // Report switching
                {
                    IEReportSection aDayProfilesSection = EGScheme.Factory.NewReportSection(ELTariff.DayProfilesSection);
                    aMainSection.AddSubItem(aDayProfilesSection);
                    foreach (IEDayProfile aDayProfile in Group.DayProfiles)
                    {
                        // Only day profiles with an ID value are reported, each as a section
                        // titled with its name.
                        if (aDayProfile.DayIDItem.HasValue)
                        {
                            IEReportSection aDayProfileStateSection = EGScheme.Factory.NewReportSection(aDayProfile.Name);
                            aDayProfilesSection.AddSubItem(aDayProfileStateSection);
                            foreach (IESwitchingPoint aSwitchingPoint in aDayProfile.SwitchingPoints)
                            {
                                // Switching points without a start value are skipped.
                                if (aSwitchingPoint.StartItem.HasValue)
                                {
                                    // The section title is the start time as two-digit hour and
                                    // minute; e.g. 6 h 5 min gives "06:05".
                                    IEReportSection aSwitchingPointSection = EGScheme.Factory.NewReportSection(string.Format("{0:00}:{1:00}", aSwitchingPoint.Start.Hour, aSwitchingPoint.Start.Minute));
                                    aDayProfileStateSection.AddSubItem(aSwitchingPointSection);
                                    IEReportSettingsTable aSwitchingPointTable = EGScheme.Factory.NewReportSettingsTable("", "");
                                    aSwitchingPointSection.AddSubItem(aSwitchingPointTable);

                                    // The selector is matched against script identifiers and the
                                    // first matching script is used; with no match, the switching
                                    // point keeps its section and an empty table.
                                    int aScriptID = aSwitchingPoint.ScriptSelector;
                                    IEScript aScript = Group.Scripts.FirstOrDefault(pScript => pScript.ScriptIdentifier == aScriptID);
                                    if (aScript != null)
                                    {
                                        foreach (IEScriptAction aAction in aScript.ScriptActions)
                                        {
                                            // Actions whose action item has no value add no row.
                                            if (aAction.ScriptActionItem.HasValue)
                                            {
                                                // These defaults stay in force when Source matches
                                                // none of the cases below: rate 0, empty parameter
                                                // text and ImportActive as the action type for the
                                                // lookup at the end.
                                                ushort aRate = 0;
                                                string aParameter = "";
                                                ENScriptActions aActionType = ENScriptActions.ImportActive;
                                                // Picks the action type and a numeric value:
                                                // register masks are parsed by GetRate, relay
                                                // disconnect and connect use fixed values 1 and 2,
                                                // and limiters use GetGroupID, which yields only 0
                                                // or 1.
                                                switch (aAction.Source)
                                                {
                                                    case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                                                        aActionType = ENScriptActions.ImportActive;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                                                        aActionType = ENScriptActions.ExportActive;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                                                        aActionType = ENScriptActions.ImportReactive;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                                                        aActionType = ENScriptActions.ExportReactive;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                                                        aActionType = ENScriptActions.ImportApparent;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                                                        aActionType = ENScriptActions.ExportApparent;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                                                        aActionType = ENScriptActions.MaximumDemand;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                                                        aActionType = ENScriptActions.AuxRelay;
                                                        aRate = 1;
                                                        break;

                                                    case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                                                        aActionType = ENScriptActions.AuxRelay;
                                                        aRate = 2;
                                                        break;

                                                    case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                                                        aActionType = ENScriptActions.Limiter1;
                                                        aRate = GetGroupID(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                                                        aActionType = ENScriptActions.Limiter2;
                                                        aRate = GetGroupID(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                                                        aActionType = ENScriptActions.Limiter3;
                                                        aRate = GetGroupID(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                                                        aActionType = ENScriptActions.Limiter4;
                                                        aRate = GetGroupID(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                                                        aActionType = ENScriptActions.Limiter5;
                                                        aRate = GetGroupID(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                                                        aActionType = ENScriptActions.Limiter6;
                                                        aRate = GetGroupID(aAction.Parameter);
                                                        break;

                                                    case ENPMUItemType.BlockRegisterActivationActiveMask:
                                                        aActionType = ENScriptActions.BlockMonitorRegisterActivation;
                                                        aRate = GetRate(aAction.Parameter);
                                                        break;
                                                }
                                                // Turns the numeric value into parameter text
                                                // according to the same Source.
                                                switch (aAction.Source)
                                                {
                                                    case ENPMUItemType.BlockRegisterActivationActiveMask:
                                                    case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                                                    case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                                                    case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                                                    case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                                                    case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                                                    case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                                                        // Register masks show the value as two uppercase hex
                                                        // digits; e.g. a rate of 10 becomes "0A" in the rate
                                                        // description.
                                                        aParameter = string.Format(ELTariff.RateDescription, aRate.ToString("X2"));
                                                        break;

                                                    case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                                                        // Maximum demand shows the off text for 0 and
                                                        // otherwise the value in decimal; e.g. 3 gives the
                                                        // rate description with "3".
                                                        aParameter = aRate == 0 ? ELTariff.Relay_Off : string.Format(ELTariff.RateDescription, aRate.ToString());
                                                        break;

                                                    case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                                                        aParameter = ELTariff.Relay_Off;
                                                        break;

                                                    case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                                                        aParameter = ELTariff.Relay_On;
                                                        break;

                                                    case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                                                    case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                                                    case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                                                    case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                                                    case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                                                    case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                                                        // A limiter shows the off text when GetGroupID
                                                        // returned 1, meaning its first group ID is above
                                                        // zero, and the on text otherwise.
                                                        aParameter = string.Format("{0}", aRate == 1 ? ELTariff.Relay_Off : ELTariff.Relay_On);
                                                        break;
                                                }
                                                // Picks the first selection whose value bits all lie
                                                // within aActionType, since (Value & type) == Value
                                                // holds only then; list order in ScriptActions
                                                // decides the winner, and if nothing matches no row
                                                // is added.
                                                IESelection<ENScriptActions> aSelection = ScriptActions.FirstOrDefault(pAction => (pAction.Value & aActionType) == pAction.Value);
                                                if (aSelection != null)
                                                    aSwitchingPointTable.AddRow(aSelection.Display, aParameter);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                aMainSection.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        /// <summary>
        /// Converts the first extracted value to a string and parses it as ushort; e.g. "12" gives
        /// 12, while text that is not a whole number from 0 to 65535 leaves TryParse's result at 0.
        /// </summary>
        public virtual ushort GetRate(IEDLMSModelItem pParameter)
        {
            ushort aRate;
            ushort.TryParse(pParameter.ExtractValue(0).ToString(), out aRate);
            return aRate;
        }

        /// <summary>
        /// Returns 1 only when the parameter is a non-empty array whose first item parses above
        /// zero; a non-array, an empty array or a first item of 0 gives 0. The result is a flag,
        /// not the ID itself; e.g. a first item of 5 returns 1.
        /// </summary>
        public virtual ushort GetGroupID(IEDLMSModelItem pParameter)
        {
            IEDLMSModelArray aArray = pParameter as IEDLMSModelArray;
            if (aArray != null && aArray.Items.Count > 0)
            {
                ushort aGroupID = GetRate(aArray.Items[0]);
                if (aGroupID > 0)
                    return 1;
            }
            return 0;
        }

        public virtual string GetEnergyRegisterActivationMask(ushort pRate)
        {
            // The rate is formatted as at least two decimal digits (7 becomes "07"), converted by
            // ASCIIToHexString with the flags true and false, and the first two characters of that
            // result are dropped.
            return EGCommsCommon.ASCIIToHexString(string.Format("{0:00}",pRate), true, false).Substring(2);
        }

        /// <summary>
        /// Returns the same text used for the matching entry in ScriptActions; any other value
        /// gives an empty string.
        /// </summary>
        public virtual string GetActionDescription(ENScriptActions pScriptAction)
        {
            switch (pScriptAction)
            {
                case ENScriptActions.ImportActive:
                    return ELTariff.ScriptAction_RegisterActivationActiveEnergyImport;

                case ENScriptActions.ExportActive:
                    return ELTariff.ScriptAction_RegisterActivationActiveEnergyExport;

                case ENScriptActions.ImportReactive:
                    return ELTariff.ScriptAction_RegisterActivationReactiveEnergyImport;

                case ENScriptActions.ExportReactive:
                    return ELTariff.ScriptAction_RegisterActivationReactiveEnergyExport;

                case ENScriptActions.ImportApparent:
                    return ELTariff.ScriptAction_RegisterActivationApparentEnergyImport;

                case ENScriptActions.ExportApparent:
                    return ELTariff.ScriptAction_RegisterActivationApparentEnergyExport;

                case ENScriptActions.MaximumDemand:
                    return ELTariff.ScriptAction_RegisterActivationMaxiumumDemand;

                case ENScriptActions.AuxRelay:
                    return ELTariff.ScriptAction_OutputControl;

                case ENScriptActions.Limiter1:
                    return ELTariff.ScriptAction_Limiter1;

                case ENScriptActions.Limiter2:
                    return ELTariff.ScriptAction_Limiter2;

                case ENScriptActions.Limiter3:
                    return ELTariff.ScriptAction_Limiter3;

                case ENScriptActions.Limiter4:
                    return ELTariff.ScriptAction_Limiter4;

                case ENScriptActions.Limiter5:
                    return ELTariff.ScriptAction_Limiter5;

                case ENScriptActions.Limiter6:
                    return ELTariff.ScriptAction_Limiter6;

                case ENScriptActions.BlockMonitorRegisterActivation:
                    return ELTariff.ScriptAction_BlockRegisterActivation;
            }

            return "";
        }
        #region Selections
        /// <summary>
        /// A new list is built on every read, and it is also searched for each action row in
        /// PopulateReport, where the first match wins; register actions come first, then the output
        /// relay and limiters 1 to 6.
        /// </summary>
        public List<IESelection<ENScriptActions>> ScriptActions
        {
            get
            {
                return new List<IESelection<ENScriptActions>>() 
				{
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_RegisterActivationActiveEnergyImport, ENScriptActions.ImportActive),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_RegisterActivationActiveEnergyExport, ENScriptActions.ExportActive),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_RegisterActivationReactiveEnergyImport, ENScriptActions.ImportReactive),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_RegisterActivationReactiveEnergyExport, ENScriptActions.ExportReactive),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_RegisterActivationApparentEnergyImport, ENScriptActions.ImportApparent),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_RegisterActivationApparentEnergyExport, ENScriptActions.ExportApparent),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_RegisterActivationMaxiumumDemand, ENScriptActions.MaximumDemand),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_BlockRegisterActivation, ENScriptActions.BlockMonitorRegisterActivation),
					
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_OutputControl, ENScriptActions.AuxRelay),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_Limiter1, ENScriptActions.Limiter1),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_Limiter2, ENScriptActions.Limiter2),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_Limiter3, ENScriptActions.Limiter3),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_Limiter4, ENScriptActions.Limiter4),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_Limiter5, ENScriptActions.Limiter5),
					EGFwk.Factory.NewSelection<ENScriptActions>(ELTariff.ScriptAction_Limiter6, ENScriptActions.Limiter6)
				};
            }
        }
        #endregion
    }
}
