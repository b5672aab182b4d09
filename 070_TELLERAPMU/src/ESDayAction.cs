/*
 * Pairs a day profile with the script action that goes with it.
 */
namespace TELLERA.PMU
{
    public struct ESDayAction
    {
        public IEDayProfile Day;
        public ENScriptActions Action;

        public ESDayAction(IEDayProfile pDay, ENScriptActions pAction)
        {
            Day = pDay;
            Action = pAction;
        }
    }
}
