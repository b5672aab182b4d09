/*
 * Declares a named day definition built from switching time templates held per rate. Members add,
 * remove, paste, compare and text-edit those templates, and drag members with DragMode and
 * InitialDragTime support editing them graphically. DrawGraphic paints one rate into a rectangle
 * with a brush. The definition can be filled from the switching time list of one season and
 * weekday, and turned into day switches for a set of available rates. A change-notification
 * interface and a persisted list with FindMatch go with it.
 */
using System.Collections.Generic;
using System.Drawing;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDayDefinition
        : IEPersisted
        , IEView
    {
        IESwitchingTimeTemplate AddSwitchingTime(int pRate);
        /// <summary>
        /// This overload also takes ushort on and off minute values for the new switching time.
        /// </summary>
        IESwitchingTimeTemplate AddSwitchingTime(int pRate, ushort pOnMinutes, ushort pOffMinutes);
        void CleanUpSwitchingTimes();
        void DragCreate(ushort pTime, int pCurrentRate);
        void DragEnd();
        void DragEnter(ushort pTime, int pRate, int pStep, bool pIsCreateAllowed);
        ENDragMode DragMode { get; set; }
        void DragMove(ushort pTime, int pRate);
        void DrawGraphic(Graphics pCanvas, Rectangle pBounds, int pRate, Brush pColour);
        List<IEDaySwitchingTime> GetDaySwitches(List<IESelection<int>> pAvailableRates);
        List<IESwitchingTimeTemplate> GetRateSwitchingTimes(int pRate);
        string GetSwitchingTimesText(int pRate);
        bool HasSwitchingTimes { get; }
        ushort InitialDragTime { get; set; }
        void MakeNameUnique();
        bool Matches(IEDayDefinition pDayDefinition);
        string Name { get; set; }
        void PasteSwitchingTimes(IEDayDefinition pTargetDayDefinition);
        bool PopulateFromSwitchingTimes(byte pSeason, ENDaysOfWeek pDayOfWeek, IESwitchingTimeList pSwitchingTimes);
        void RemoveSwitchingTime(IESwitchingTimeTemplate pSwitchingTime);
        IESwitchingTimeTemplate SelectedSwitchTemplate { get; set; }
        int SetPseudoName(int pDayNumber);
        void SetSwitchingTimesText(int pRate, string pText);
        bool SwitchingTimesMatch(IESwitchingTimeTemplateList pSwitchingTimes);
        void SwitchRate(int pOldRate, int pNewRate);
    }

    public interface IEDayDefinitionChangeNotifiable
    {
        void UpdateMeterSwitchingTimes();
    }

    public interface IEDayDefinitionList
        : IEPersistedList<IEDayDefinition>
        , IEViewList<IEDayDefinition>
    {
        IEDayDefinition FindMatch(IEDayDefinition pDayDefinition);
    }
}
