/*
 * Chooses the parameter model for a DLMS method call by matching the element's InstanceID string
 * and method number (Element), returning a new Integer8 or Unsigned16 model built with 1u for each
 * listed pair. Any pair not listed here is handed to the ECMDAS300PBase implementation. Each call
 * builds a new model, and no state is kept between calls.
 */
namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG01 : ECMDAS300PBase
    {
        public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
        {
            // C# string switches compare ordinally and case-sensitively, so an InstanceID that
            // differs only in letter case matches no case here and falls through to the base
            // class.
            switch (pElement.InstanceID)
            {
                #region ECMDAS300PSSWG01

                case "0000630100FF":
                case "0000630101FF":
                    // Only method 1 is overridden for these IDs. For example, "0000630100FF" with
                    // Element 2 matches nothing in this inner switch, so the break leads to the
                    // base call.
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1u);
                    }
                    break;

                case "0100010400FF":
                case "0100020400FF":
                case "0100030400FF":
                case "0100040400FF":
                case "0000410000FF":
                case "0000410101FF":
                case "0000410102FF":
                    // For these IDs, methods 1 and 2 both get an Integer8 model, and any other
                    // method number goes to the base class.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1u);
                    }
                    break;

                case "00000A0B64FF":
                case "00000A0C64FF":
                case "00000A0D64FF":
                case "00000A0E64FF":
                case "00000A0F64FF":
                case "00000A1064FF":
                case "00000A1164FF":
                case "00000A1264FF":
                case "00000AC064FF":
                    // Same method numbers as the group above, but these IDs get an Unsigned16
                    // model instead of Integer8.
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    }
                    break;

                case "00005D2C0EFF":
                case "00003F0301FF":
                case "00003F0302FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1u);
                    }
                    break;

                case "00000A0067FF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1u);
                    }
                    break;

                case "0000616100FF":
                case "0000616200FF":
                case "0000616201FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1u);
                    }
                    break;

                case "000160030AFF":
                    switch (pElement.Element)
                    {
                        case 1:
                        case 2:
                            return EGCommsCommon.NewDLMSModelInteger8(1u);
                    }
                    break;

                case "0080370000FF":
                case "0080370001FF":
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelInteger8(1u);
                    }
                    break;

                #endregion
            }
            // Reached both for unlisted IDs and for listed IDs whose method number has no inner
            // case, so entries not matched above keep the base model.
            return base.GetDLMSMethodModel(pElement);
        }
    }
}
