/*
 * Declares a script selector editor that gives a description, a short description and a colour for
 * a 16-bit selector, a logical-name source and a list of tariff rates, plus a holder that pairs a
 * script descriptor with a colour. The three Get methods take the same parameter list, so one set
 * of inputs yields both text and colour.
 */
using System.Drawing;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System;

namespace TELLERA.PMU
{
    public interface IEScriptSelectorEditor
    {
        int ScriptsNumber { get; set; }
        bool RateOffEnabled { get; set; }
        string GetDescription(UInt16 pScriptSelector, ENPMUItemType pScriptLogicalNameSource, List<IETariffRate> pRatesList);
        string GetShortDescription(UInt16 pScriptSelector, ENPMUItemType pScriptLogicalNameSource, List<IETariffRate> pRatesList);
        System.Drawing.Color GetColour(UInt16 pScriptSelector, ENPMUItemType pScriptLogicalNameSource, List<IETariffRate> pRatesList);
        IEDLMSScriptDescriptor SelectedScriptDescriptor { get; }
        List<IETariffRate> RatesList { get; set; }
        /// <summary>
        /// Because the event is declared as EventHandler, handlers receive the sender and a plain
        /// EventArgs that carries no script data.
        /// </summary>
        event EventHandler ScriptChanged;
    }

    public interface IEScriptSelectorInfo
    {
        IEDLMSScriptDescriptor ScriptDescriptor { get; set; }
        System.Drawing.Color ScriptColour { get; set; }
    }
}
