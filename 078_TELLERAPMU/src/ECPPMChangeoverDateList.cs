/*
 * Loads the changeover dates of one page from the PPMChangeoverDate table into items already held
 * in the list. Each stored row is matched to the item whose Index equals the row's SetNumber.
 */
using System;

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
    internal class ECPPMChangeoverDateList : ECPersistedList<IEPPMChangeoverDate>, IEPPMChangeoverDateList
    {
        public void GetForPage(int pPageID)
        {
            EDPPMChangeoverDate vDataTable = new EDPPMChangeoverDate();
            vDataTable.GetForPage(pPageID);
            ReadDataTable(vDataTable, false);
        }

        /// <summary>
        /// Returns null when no item has that index; a row without SetNumber gives -1.
        /// </summary>
        protected override IEPPMChangeoverDate GetItemToLoad(IEDataRecord pDataRow)
        {
            int vIndex = pDataRow.GetIntByName("SetNumber", -1);
            foreach (IEPPMChangeoverDate vItem in this)
            {
                if (vItem.Index == vIndex)
                {
                    return vItem;
                }
            }
            return null;
        }
    }
}
