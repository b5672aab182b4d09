using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal static partial class EGTariffA1700
    {
        /// <summary>
        /// Builds a display item of the given type with the page layout the parser expects for it:
        /// menu and exit items get a link page, items with a meter code get a standard page whose
        /// top line holds the item's text and whose bottom line evaluates the code (high byte the
        /// evaluate code, low byte its first parameter), and the rest a standard page with the top
        /// line only. The top line starts from the default text of the same name, where one exists.
        /// </summary>
        public static IEA1700DisplayItem GetDisplayItem(IEDBConnection pDB, IEA1700DisplaySequence pSequence, ENA1700DisplayItem pType, Dictionary<ENA1700Resource, IEA1700DisplayResource> pResources)
        {
            ENA1700DefaultText lDefaultText;
            if (!Enum.TryParse(pType.ToString(), out lDefaultText))
                lDefaultText = ENA1700DefaultText.NotApplicable;

            ECA1700DisplayItem lItem = new ECA1700DisplayItem(pDB, pSequence, pType, lDefaultText);
            ushort lCode = (ushort)pType;

            if (pType == ENA1700DisplayItem.SubMenu || pType == ENA1700DisplayItem.ExitMenu || pType == ENA1700DisplayItem.ExitConsumer
                || pType == ENA1700DisplayItem.DefaultExitConsumer || pType == ENA1700DisplayItem.ExitUtility || pType == ENA1700DisplayItem.DefaultExitUtility)
            {
                ECA1700DisplayLinkPage lLinkPage = new ECA1700DisplayLinkPage();
                lLinkPage.AddLine(ENA1700LineJustification.Left).AddElement(new ECA1700PageTopLine());
                lItem.AddElement(lLinkPage);
                return lItem;
            }

            ECA1700DisplayStdPage lPage = new ECA1700DisplayStdPage();
            lPage.AddLine(ENA1700LineJustification.Left).AddElement(new ECA1700PageTopLine());
            if (lCode > 0x00FF && lCode < 0xF000)
            {
                byte lEvalCode = (byte)(lCode >> 8);
                byte lFirstParam = (byte)(lCode & 0xFF);
                int lParamSize = Math.Max(1, GetDisplayItemParameterSize(lEvalCode, lFirstParam, new List<ENA1700DisplayGroup>()));
                string lParams = lFirstParam.ToString("X2").PadRight(lParamSize * 2, '0');
                lPage.AddLine(ENA1700LineJustification.Right).AddElement(new ECA1700PageEvaluate(lEvalCode, lParams));
            }
            lItem.AddElement(lPage);
            return lItem;
        }
    }
}
