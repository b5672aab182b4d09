/*
 * Holds the switching times of one page and loads them from the SwitchingTime table by set number.
 * It also merges per-day switch lists into a fixed set of entries. Each entry carries a Days
 * bitmask, so one entry serves every weekday that switches at the same minute to the same rates
 * and MDs within a season. An entry with season 0 and an empty mask counts as free.
 * AddSwitchingTimes claims free entries and throws once none is left, and IsCreateAllowed reports
 * whether any season-0 entry remains.
 */
using System;
using System.Collections.Generic;

using TELLERA.Base;
using TELLERA.Base.Canvas;
using TELLERA.Base.Color;
using TELLERA.Base.Config;
using TELLERA.Base.Device;
using TELLERA.Base.Enum;
using TELLERA.Base.Factory;
using TELLERA.Base.Font;
using TELLERA.Base.Layout;
using TELLERA.Base.Log;
using TELLERA.Base.Plugin.Terminal;
using TELLERA.Base.Report;
using TELLERA.Base.Storage;
using TELLERA.Base.Template;
using TELLERA.Base.Terminal;
using TELLERA.Base.TVState;
using TELLERA.Base.Util;

using TELLERA.Device;
using TELLERA.Device.Common;
using TELLERA.Device.Device;
using TELLERA.Device.Terminal;
using TELLERA.Device.Util;

using TELLERA.Device.Factory;

using TELLERA.Device.Gui;
using TELLERA.Device.EGui;
using TELLERA.Device.Iface;

using TELLERA.Plugin.Common;

namespace TELLERA.PMU
{
    internal class ECSwitchingTimeList : ECPersistedList<IESwitchingTime>, IESwitchingTimeList
    {
        #region ECPersistentList overrides

        protected override IEDataTable GetDataTable()
        {
            return new EDSwitchingTime();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// GetDataTable yields an EDSwitchingTime, so the check passes and the page's rows are read
        /// into the existing items.
        /// </summary>
        public void GetForPage(int pPageID)
        {
            IEDataTable vDataTable = GetDataTable();

            if (vDataTable != null && vDataTable is EDSwitchingTime)
            {
                (vDataTable as EDSwitchingTime).GetForPage(pPageID);
                ReadDataTable(vDataTable, false);
            }
        }

        /// <summary>
        /// Matches a row to the item whose Index equals its SetNumber; returns null when there is
        /// none.
        /// </summary>
        protected override IESwitchingTime GetItemToLoad(IEDataRecord pDataRow)
        {
            int vIndex = pDataRow.GetIntByName("SetNumber", -1);

            foreach (IESwitchingTime vItem in this)
            {
                if (vItem.Index == vIndex)
                {
                    return vItem;
                }
            }
            return null;
        }

        /// <summary>
        /// pDayOfWeek selects the bit set in the Days mask; for example, day 3 ORs in 1 &lt;&lt; 3
        /// = 0x08.
        /// </summary>
        public void AddSwitchingTimes(byte pSeason, int pDayOfWeek, List<IEDaySwitchingTime> pSwitches)
        {
            bool vAdded;
            foreach (ECDaySwitchingTime vSwitch in pSwitches)
            {
                // Only minutes within one day, 0 to 1439 (24 × 60 = 1440), are added; other
                // switches are skipped without error.
                if (vSwitch.Minutes < 1440)
                {
                    vAdded = false;
                    foreach (IESwitchingTime vItem in this)
                    {
                        // Both tests run in one pass in list order, so the first item that either
                        // matches this switch or is free is the one used.
                        if (vItem.Season == pSeason && vItem.Minutes == vSwitch.Minutes &&
                          vItem.ActiveRates == vSwitch.ActiveRates && vItem.ActiveMDsItem.Value == vSwitch.ActiveMDs)
                        {
                            vItem.DaysItem.Value |= (byte) (1 << pDayOfWeek);
                            vAdded = true;
                            break;
                        }
                        else if (vItem.Season == 0 && vItem.DaysItem.Value == 0)
                        {
                            // Claims the free entry by copying the switch's minutes, rates and MDs
                            // into it.
                            vItem.Season = pSeason;
                            vItem.Minutes = vSwitch.Minutes;
                            vItem.ActiveRates = vSwitch.ActiveRates;
                            vItem.ActiveMDsItem.Value = vSwitch.ActiveMDs;
                            vItem.DaysItem.Value |= (byte) (1 << pDayOfWeek);
                            vAdded = true;
                            break;
                        }
                    }
                    // Throws when the list holds neither a matching entry nor a free one.
                    if (!vAdded)
                    {
                        throw EGGlobal.Factory.NewException(ELTariff.TooManySwitchingTimes);
                    }
                }
            }
        }

        /// <summary>
        /// True when at least one item still has season 0.
        /// </summary>
        public bool IsCreateAllowed
        {
            get
            {
                bool vFull = false;
                foreach (IESwitchingTime vItem in this)
                {
                    if (vItem.Season == 0)
                    {
                        vFull = true;
                        break;
                    }
                }
                return vFull;
            }
        }

        #endregion
    }
}
