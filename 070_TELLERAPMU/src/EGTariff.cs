/*
 * Holds shared tariff helpers: byte codes for meter channel selection, help-topic keywords, and
 * extension methods used by the tariff screens. The season helpers build DLMS date-based season
 * entries and, given a month and day, pick the season in force by comparing month*1000+day keys;
 * GetActiveWeekForDate builds on that lookup. The display lookup walks a nested element tree
 * depth-first and stamps the matching copy with its top-level and second-level ancestor
 * descriptions. The other helpers turn source and item enums into ELTariff text and paint a
 * switching-time block whose colours depend on its checked, hover and enabled state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public static partial class EGTariff
    {
        /// <summary>
        /// Channel selector codes per meter family; each family uses the same byte values 0, 1 and
        /// 2, so a value alone does not identify the family.
        /// </summary>
        public const byte AMI_CHANNEL_AUTOMATIC = 0;
        public const byte AMI_CHANNEL_MANUAL = 1;
        public const byte AMI_CHANNEL_UTILITY = 2;

        public const byte A1120_CHANNEL_AUTOMATIC = 0;
        public const byte A1120_CHANNEL_MANUAL = 1;
        public const byte A1120_CHANNEL_UTILITY = 2;

        public const byte A1700_CHANNEL_DEFAULT = 0;
        public const byte A1700_CHANNEL_CONSUMER = 1;
        public const byte A1700_CHANNEL_UTILITY = 2;

        //Help keywords
        public const string HELP_KEYWORD_MAIN_WINDOW = "MainWindow";
        #region SP300D

        /// <summary>
        /// Keywords passed to the help system to open the topic for each tariff or load profile
        /// screen, grouped by meter type.
        /// </summary>
        public const string HELP_KEYWORD_AS300D_CFG_PASSIVE_TARIFF = "AS300D_PassiveTariff";
        public const string HELP_KEYWORD_AS300D_READ_PASSIVE_TARIFF = "AS300D_ReadPassiveTariff";
        public const string HELP_KEYWORD_AS300D_READ_ACTIVE_TARIFF = "AS300D_ReadActiveTariff";
        public const string HELP_KEYWORD_AS300D_READ_HOURLY_LOAD_PROFILE = "AS300D_ReadHourlyLoadProfile";
        public const string HELP_KEYWORD_AS300D_READ_DAILY_LOAD_PROFILE = "AS300D_ReadDailyLoadProfile";
        public const string HELP_KEYWORD_AS300D_CFG_LOAD_MANAGEMENT = "AS300D_CfgLoadManagement";
        public const string HELP_KEYWORD_AS300D_READ_LOAD_MANAGEMENT = "AS300D_ReadLoadManagement";
        public const string HELP_KEYWORD_AS300D_CFG_LOAD_PROFILE_CONFIGURATION = "AS300D_CfgHourylLoadProfileConfiguration";
        public const string HELP_KEYWORD_AS300D_READ_LOAD_PROFILE_CONFIGURATION = "AS300D_ReadHourylLoadProfileConfiguration";

        #endregion
        #region SP300P

        public const string HELP_KEYWORD_AS300P_CFG_PASSIVE_TARIFF = "AS300P_PassiveTariff";
        public const string HELP_KEYWORD_AS300P_READ_PASSIVE_TARIFF = "AS300P_ReadPassiveTariff";
        public const string HELP_KEYWORD_AS300P_READ_ACTIVE_TARIFF = "AS300P_ReadActiveTariff";
        public const string HELP_KEYWORD_AS300P_READ_HOURLY_LOAD_PROFILE = "AS300P_ReadHourlyLoadProfile";
        public const string HELP_KEYWORD_AS300P_READ_DAILY_LOAD_PROFILE = "AS300P_ReadDailyLoadProfile";
        public const string HELP_KEYWORD_AS300P_CFG_LOAD_PROFILE_CONFIGURATION = "AS300P_CfgHourylLoadProfileConfiguration";
        public const string HELP_KEYWORD_AS300P_READ_LOAD_PROFILE_CONFIGURATION = "AS300P_ReadHourylLoadProfileConfiguration";
        #endregion
        #region FocusAX
        public const string HELP_KEYWORD_RALMEVEL_READ_ACTIVE_TARIFF = "Ralmevel_ReadActiveTariff";
        public const string HELP_KEYWORD_RALMEVEL_READ_PASSIVE_TARIFF = "Ralmevel_ReadPassiveTariff";
        public const string HELP_KEYWORD_RALMEVEL_CFG_PASSIVE_TARIFF = "Ralmevel_PassiveTariff";
        public const string HELP_KEYWORD_RALMEVEL_READ_HOURLY_LOAD_PROFILE = "Ralmevel_ReadHourlyLoadProfile";
        public const string HELP_KEYWORD_RALMEVEL_READ_DAILY_LOAD_PROFILE = "Ralmevel_ReadDailyLoadProfile";
        public const string HELP_KEYWORD_RALMEVEL_CFG_LOAD_PROFILE_CONFIGURATION = "Ralmevel_CfgHourylLoadProfileConfiguration";
        public const string HELP_KEYWORD_RALMEVEL_READ_LOAD_PROFILE_CONFIGURATION = "Ralmevel_ReadHourylLoadProfileConfiguration";
        #endregion
        #region AM500
        public const string HELP_KEYWORD_AM500_CFG_LOAD_PROFILE_CONFIGURATION = "AM500_CfgLoadProfileConfiguration";
        public const string HELP_KEYWORD_AM500_READ_LOAD_PROFILE_CONFIGURATION = "AM500_ReadLoadProfileConfiguration";
        #endregion
        #region AM500IDIS
        public const string HELP_KEYWORD_AM500IDIS_READ_DAILY_LOAD_PROFILE = "AM500IDIS_ReadDailyLoadProfile";

        #endregion


        /// <summary>
        /// Appends one season whose start date has year ushort.MaxValue (the DLMS "not specified"
        /// year), so it recurs every year. A null pHour leaves the hour at whatever NewDLMSDateTime
        /// set, while the default of 0 forces midnight. For any match other than ExactDay the day
        /// of week is the enum value plus one. The name is the character whose code equals the list
        /// count after adding, so a third season gets character code 3.
        /// </summary>
        private static void AddNewSeason(this List<ECSeasonProfileUIHelper> pSeasons, int pMonth, int pDay, string pWeekName, ENMatchingDayNumber pDayMatch, byte? pHour = 0)
        {
            IEDLMSDateTime lDate = EGCommsCommon.NewDLMSDateTime();
            lDate.Date.Year = ushort.MaxValue;
            lDate.Date.DayOfMonth = (byte)pDay;
            lDate.Date.Month = (byte)pMonth;
            if (pHour != null)
            {
                lDate.Time.Hour = (byte)pHour;
            }
            if (pDayMatch != ENMatchingDayNumber.ExactDay)
            {
                lDate.Date.DayOfWeek = (byte)(pDayMatch + 1);
            }
            pSeasons.Add(new ECSeasonProfileUIHelper(string.Format("{0}", (char)(pSeasons.Count + 1)), lDate, pWeekName));
        }

        /// <summary>
        /// Depth-first search in list order; the first element matching class, OBIS code, attribute
        /// and data index wins, and a matching element's own sub-items are not searched. On the way
        /// back up, the level 0 ancestor's description becomes Category and the level 1 ancestor's
        /// becomes Group; deeper ancestors add nothing. Example: a match under top-level "Energy"
        /// and child "Import" yields Category "Energy", Group "Import".
        /// </summary>
        private static ECDisplayReportElement FindDisplayElement(IEnumerable<IEDisplayElement> pElements, ushort pClass, string pOBISCode, sbyte pAttribute, ushort pDataIndex, Int32 pLevel)
        {
            ECDisplayReportElement lElement = null;
            foreach (IEDisplayElement lDisplayElement in pElements)
            {
                if (lDisplayElement.Class == pClass && lDisplayElement.OBISCode == pOBISCode && lDisplayElement.Attribute == pAttribute && lDisplayElement.DataIndex == pDataIndex)
                {
                    lElement = new ECDisplayReportElement("", "", lDisplayElement);
                }
                else if (lDisplayElement.SubItems.Count > 0)
                {
                    // A null result from this branch leaves lElement null, so the loop goes on to
                    // the next sibling.
                    lElement = FindDisplayElement(lDisplayElement.SubItems, pClass, pOBISCode, pAttribute, pDataIndex, pLevel + 1);
                }
                if (lElement != null)
                {
                    // If the match is itself a top-level element, its own description becomes the
                    // Category and Group stays empty.
                    if (pLevel == 0)
                    {
                        lElement.Category = lDisplayElement.Description;
                    }
                    else if (pLevel == 1)
                    {
                        lElement.Group = lDisplayElement.Description;
                    }
                    return lElement;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the cumulative (energy) label for a source; it differs from DemandName only for
        /// the import, export, quadrant and total VA sources, whose labels here carry the hour
        /// unit.
        /// </summary>
        public static string CumulativeName(this ENA1700Source pSource)
        {
            switch (pSource)
            {
                case ENA1700Source.ImportW: return ELTariff.SourceImportWh;
                case ENA1700Source.ExportW: return ELTariff.SourceExportWh;
                case ENA1700Source.Q1var: return ELTariff.SourceQ1Varh;
                case ENA1700Source.Q2var: return ELTariff.SourceQ2Varh;
                case ENA1700Source.Q3var: return ELTariff.SourceQ3Varh;
                case ENA1700Source.Q4var: return ELTariff.SourceQ4Varh;
                case ENA1700Source.TotalVA: return ELTariff.SourceTotalVah;
                case ENA1700Source.CustDef1: return ELTariff.SourceCustomerDefined1;
                case ENA1700Source.CustDef2: return ELTariff.SourceCustomerDefined2;
                case ENA1700Source.CustDef3: return ELTariff.SourceCustomerDefined3;
                // The four inputs and two sliding demands share one format string, filled with
                // their number 1 to 4 or 1 to 2.
                case ENA1700Source.Input1: return string.Format(ELTariff.SourceMultiUtility, 1);
                case ENA1700Source.Input2: return string.Format(ELTariff.SourceMultiUtility, 2);
                case ENA1700Source.Input3: return string.Format(ELTariff.SourceMultiUtility, 3);
                case ENA1700Source.Input4: return string.Format(ELTariff.SourceMultiUtility, 4);
                case ENA1700Source.SlidingDemand1: return string.Format(ELTariff.SourceSlidingDemand, 1);
                case ENA1700Source.SlidingDemand2: return string.Format(ELTariff.SourceSlidingDemand, 2);
                case ENA1700Source.PowerFactor: return ELTariff.PowerFactor;
                case ENA1700Source.NoSource: return ELTariff.SourceNotUsed;
                // Any value not listed, such as an undefined cast number, is labelled reserved
                // rather than throwing.
                default:
                    return ELTariff.SourceReserved;
            }
        }

        /// <summary>
        /// Gives the demand (rate) label for a source; the same cases as CumulativeName, but the
        /// energy-type sources use labels without the hour unit.
        /// </summary>
        public static string DemandName(this ENA1700Source pSource)
        {
            switch (pSource)
            {
                case ENA1700Source.ImportW: return ELTariff.SourceImportW;
                case ENA1700Source.ExportW: return ELTariff.SourceExportW;
                case ENA1700Source.Q1var: return ELTariff.SourceQ1Var;
                case ENA1700Source.Q2var: return ELTariff.SourceQ2Var;
                case ENA1700Source.Q3var: return ELTariff.SourceQ3Var;
                case ENA1700Source.Q4var: return ELTariff.SourceQ4Var;
                case ENA1700Source.TotalVA: return ELTariff.SourceTotalVa;
                case ENA1700Source.CustDef1: return ELTariff.SourceCustomerDefined1;
                case ENA1700Source.CustDef2: return ELTariff.SourceCustomerDefined2;
                case ENA1700Source.CustDef3: return ELTariff.SourceCustomerDefined3;
                case ENA1700Source.Input1: return string.Format(ELTariff.SourceMultiUtility, 1);
                case ENA1700Source.Input2: return string.Format(ELTariff.SourceMultiUtility, 2);
                case ENA1700Source.Input3: return string.Format(ELTariff.SourceMultiUtility, 3);
                case ENA1700Source.Input4: return string.Format(ELTariff.SourceMultiUtility, 4);
                case ENA1700Source.SlidingDemand1: return string.Format(ELTariff.SourceSlidingDemand, 1);
                case ENA1700Source.SlidingDemand2: return string.Format(ELTariff.SourceSlidingDemand, 2);
                case ENA1700Source.PowerFactor: return ELTariff.PowerFactor;
                case ENA1700Source.NoSource: return ELTariff.SourceNotUsed;
                default:
                    return ELTariff.SourceReserved;
            }
        }

        /// <summary>
        /// Converts a given item and rate into textual information
        /// </summary>
        public static String Description(this ENPMUItemType pSource, UInt16 pRate)
        {
            switch (pSource)
            {
                case ENPMUItemType.LoadManagementRelayControl1ExecDisconnect:
                    return ELTariff.Relay_Off;

                case ENPMUItemType.LoadManagementRelayControl1ExecConnect:
                    return ELTariff.Relay_On;

                case ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask:
                case ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask:
                case ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask:
                    // Energy activation masks are shown as two-digit hex, so a rate of 10 gives
                    // "0A".
                    return string.Format(ELTariff.RateDescription, pRate.ToString("X2"));

                case ENPMUItemType.RegisterActivationMaxDemandActiveMask:
                    // For max demand, 0 reads as the off label; any other rate is shown in
                    // decimal, so 10 gives "10".
                    return (pRate == 0) ? ELTariff.Relay_Off : string.Format(ELTariff.RateDescription, pRate);

                case ENPMUItemType.Limiter1EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter2EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter3EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter4EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter5EmergencyProfileGroupIDList:
                case ENPMUItemType.Limiter6EmergencyProfileGroupIDList:
                    // Only 1 maps to the off label; every other value, including 0, maps to on.
                    return string.Format("{0}", pRate == 1 ? ELTariff.Relay_Off : ELTariff.Relay_On);
                default:
                    // Item types not listed get an empty string, which callers can treat as no
                    // description.
                    return "";
            }
        }

        /// <summary>
        /// Entry point for the recursive search; starting at level 0 is what lets the top two
        /// ancestor levels fill Category and Group.
        /// </summary>
        public static ECDisplayReportElement FindDisplayElement(this List<IEDisplayElement> pElements, ushort pClass, string pOBISCode, sbyte pAttribute, ushort pDataIndex)
        {
            return FindDisplayElement(pElements, pClass, pOBISCode, pAttribute, pDataIndex, 0);
        }

        public static void DrawBlockRectangle(this System.Drawing.Graphics pCanvas, Color pColour, string pText, bool pMouseIn, bool pChecked, bool pEnabled,
            Font pFont, bool pUseColourForText, int pBorderSize, Rectangle pSwitchingTimesBounds)
        {
            // A disabled block ignores the caller's colour and is drawn from light gray.
            if (!pEnabled)
                pColour = Color.LightGray;
            ECHSLColour Dark = new ECHSLColour(pColour);
            // The background is only filled when checked or hovered, slightly darker than the
            // base; otherwise the existing canvas shows through.
            if (pChecked || pMouseIn)
            {
                Dark.Luminosity -= 5;
                pCanvas.FillRectangle(new SolidBrush(Dark), pSwitchingTimesBounds);
            }
            // Set after the fill, so it only affects the border and text colours derived below.
            if (!pEnabled)
                Dark.Luminosity = 70;
            // The border is the same hue with luminosity fixed at 30, so it stays darker than the
            // fill.
            ECHSLColour Border = new ECHSLColour(Dark) { Luminosity = 30 };
            Pen BorderPen = new Pen(Border, pBorderSize);
            pCanvas.DrawRectangle(BorderPen, pSwitchingTimesBounds);
            Color FillColour = Dark;
            // Perceived brightness on the 0–255 channel scale; below 70 counts as a dark fill.
            // Example: pure blue (0,0,255) gives 28.05, which is dark.
            double Lum = 0.3 * FillColour.R + 0.59 * FillColour.G + 0.11 * FillColour.B;
            // With pUseColourForText, the text is the fill colour on dark fills and the border
            // colour otherwise. Without it, an idle block uses the border colour, while a checked
            // or hovered one uses white on dark fills and black on light ones for contrast.
            Brush Fore = new SolidBrush(pUseColourForText ? (Color)(Lum < 70 ? Dark : Border) : !pChecked && !pMouseIn ? (Color)Border : Lum < 70 ? System.Drawing.Color.White : System.Drawing.Color.Black);
            Size TextSize = pCanvas.MeasureString(pText, pFont).ToSize();
            // Centres the text by offsetting half the measured text size from the middle of the
            // bounds; integer division can leave it one pixel off.
            pCanvas.DrawString(pText, pFont, Fore, new System.Drawing.Point(pSwitchingTimesBounds.Left + pSwitchingTimesBounds.Width / 2 - TextSize.Width / 2, pSwitchingTimesBounds.Top + pSwitchingTimesBounds.Height / 2 - TextSize.Height / 2));
        }

        /// <summary>
        /// Season starts and the date are compared as month*1000+day keys, e.g. 3 May becomes 5003,
        /// ignoring year. The active season is the one with the greatest start not after the date;
        /// ties keep the first in the list. lEarliestSeason actually tracks the greatest start
        /// overall, which is used when the date falls before every start. Example: starts 1 Apr
        /// (4001) and 1 Oct (10001), date 15 Feb (2015) matches none, so the October season, still
        /// running from the previous year, is returned.
        /// </summary>
        public static ECSeasonProfileUIHelper GetActiveSeasonProfileForDate(this List<ECSeasonProfileUIHelper> pSeasons, int pMonth, int pDay)
        {
            ECSeasonProfileUIHelper lActiveSeason = null;
            ECSeasonProfileUIHelper lEarliestSeason = null;
            int lActiveSeasonStart = 0;
            int lEarliestSeasonStart = 0;
            int lThisSeason = pMonth * 1000 + pDay;
            foreach (ECSeasonProfileUIHelper lSeason in pSeasons)
            {
                int lStartOfSeason = lSeason.Start.Date.Month * 1000 + lSeason.Start.Date.DayOfMonth;
                if (lStartOfSeason <= lThisSeason && (lStartOfSeason > lActiveSeasonStart || lActiveSeason == null))
                {
                    lActiveSeason = lSeason;
                    lActiveSeasonStart = lStartOfSeason;
                }
                if (lStartOfSeason > lEarliestSeasonStart || lEarliestSeason == null)
                {
                    lEarliestSeason = lSeason;
                    lEarliestSeasonStart = lStartOfSeason;
                }
            }
            if (lActiveSeason != null)
                return lActiveSeason;
            if (lEarliestSeason != null)
                return lEarliestSeason;
            // Reached only when the list is empty.
            return null;
        }

        /// <summary>
        /// Returns the week name of the season in force on the given month and day, or an empty
        /// string when there are no seasons.
        /// </summary>
        public static string GetActiveWeekForDate(this List<ECSeasonProfileUIHelper> pSeasons, int pMonth, int pDay)
        {
            ECSeasonProfileUIHelper lActiveSeason = GetActiveSeasonProfileForDate(pSeasons, pMonth, pDay);
            if (lActiveSeason != null)
                return lActiveSeason.Week;
            return "";
        }
    }
}
