/*
 * Decides set-type compatibility for A1120V meter types. Under the V schemes it gives a fixed
 * answer for some set types and passes every other case to the A1120 family check. A1120A1007
 * tests its own add-on set types first and then falls through to here.
 */
namespace TELLERA.PMU
{
    internal abstract class ECMTA1120VFamily : ECMTA1120Family
    {
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.A1120V:
                case ENSchemeType.A1120VIncremental:
                    switch (pSetType)
                    {
                        case ENPMUSetType.NPP:
                        case ENPMUSetType.A100C218:
                        case ENPMUSetType.A120C001:
                            return false;
                        case ENPMUSetType.A1120C003:
                        case ENPMUSetType.A120C218:
                        case ENPMUSetType.A1120C002:
                            return true;
                    }
                    break;
                case ENSchemeType.A1120VFifteenth:
                    switch (pSetType)
                    {
                        case ENPMUSetType.NPP:
                        case ENPMUSetType.A100C218:
                        case ENPMUSetType.A120C001:
                            return false;
                        // A1120C002 is accepted only under the full and incremental schemes. Under
                        // A1120VFifteenth it is not listed, so it passes to the base check.
                        case ENPMUSetType.A1120C003:
                        case ENPMUSetType.A120C218:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }
    }
}
