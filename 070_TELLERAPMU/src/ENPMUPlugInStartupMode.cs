/*
 * Lists three named startup modes; the enum gives no further behaviour.
 */
namespace TELLERA.PMU
{
    public enum ENPMUPlugInStartupMode
    {
        AutomaticShow,
        AutomaticHide,
        OnDemand,
    }
}
