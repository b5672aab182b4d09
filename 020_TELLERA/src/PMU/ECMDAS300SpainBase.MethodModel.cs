/*
 * Defines method argument models for the AS300 Spain base definition and declares DLMS as the only
 * supported communication method. GetDLMSMethodModel matches on instance ID and then method
 * number, returning either a scalar model or a two-field structure. Every unmatched pair is passed
 * on to its own base class. Derived variants can override it again and call this one for the
 * entries they leave unchanged.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300SpainBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Method numbers that are not listed under a matched ID break out of the inner switch and
        /// also reach the base call; for example, method 5 of 00802C0000FF is decided by the base.
        /// </summary>
        public override TELLERA.PMU.IEDLMSModelItem GetDLMSMethodModel(TELLERA.PMU.ESElement pElement)
        {
            // Model structure for the methods of the objects can be defined in here.

            switch (pElement.InstanceID)
            {
                case "000060030AFF": //0.0.96.3.10.255
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned8(1);
                    }
                    break;
                case "00000A0001FF": //0.0.10.0.1.255
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0080040000FF": //0.128.4.0.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                            return EGCommsCommon.NewDLMSModelUnsigned16(1);
                    }
                    break;
                case "0080000000FF": //0.128.0.0.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                            IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 16));

                            return lStructure;
                    }
                    break;
                case "00802C0000FF": //0.128.44.0.0.255
                    switch (pElement.Element)
                    {
                        case 1:
                            IEDLMSModelStructure lStructure = EGCommsCommon.NewDLMSModelStructure();
                            // Methods 1 and 2 both pair an octet string with an unsigned 32-bit
                            // value, but in opposite order: method 1 has the string first and
                            // method 2 the number first.
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 0));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));

                            return lStructure;

                        case 2:
                            // This reuses the variable declared in case 1. A switch block is one
                            // scope, so the name is visible here but must be assigned before use,
                            // which this line does. Moving or renaming the declaration in case 1
                            // stops this case from compiling.
                            lStructure = EGCommsCommon.NewDLMSModelStructure();
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                            lStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));

                            return lStructure;

                        case 3:
                            return EGCommsCommon.NewDLMSModelInteger8(1);

                        case 4:
                            return EGCommsCommon.NewDLMSModelInteger8(1);

                    }
                    break;
            }

            return base.GetDLMSMethodModel(pElement);
        }

        public override IList<ENCommsMethod> SupportedCommsMethods
        {
            get
            {
                // A new list is built on every read, so a caller that modifies it does not affect
                // later reads.
                return new List<ENCommsMethod>() {ENCommsMethod.DLMS};
            }
        }
    }
}
