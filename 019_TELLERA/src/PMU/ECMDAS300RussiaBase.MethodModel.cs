/*
 * Supplies the DLMS data models for method calls and procedures on the shared base of the Russia
 * meter variants, and limits these meters to DLMS communication. Each lookup switches first on the
 * element's instance ID and then on its element number, and returns a model built on the spot. Any
 * pair not listed drops out of both switches and is answered by the base class implementation.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
  public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition
  {
    /// <summary>
    /// Sealed, so variants derived from this class inherit the method-model table unchanged. A
    /// known instance ID with an unknown element number hits the inner break and also reaches the
    /// base call at the end, just as an unknown ID does.
    /// </summary>
    public sealed override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement)
    {
      switch (pElement.InstanceID)
      {

        // Instance IDs are the six OBIS bytes written as twelve hex digits, as the trailing
        // comments show: 00 00 60 03 0A FF gives 0-0:96.3.10.255.
        case "000060030AFF": // 0-0:96.3.10.255 
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  return EGCommsCommon.NewDLMSModelUnsigned8(1);
                }
            }
            break;
          }

        case "00000A0001FF": // 0-0:10.0.1.255 
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  return EGCommsCommon.NewDLMSModelUnsigned16(1);
                }
            }
            break;
          }
        case "0080040000FF": // 0-128:4.0.0.255 
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  return EGCommsCommon.NewDLMSModelUnsigned16(1);
                }
            }
            break;
          }
        case "0080000000FF": // 0-128:0.0.0.255 
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                  result.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 8));
                  result.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 16));

                  return result;
                }
            }
            break;
          }
        case "00000A0000FF": // 0-0:10.0.0.255 
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  return EGCommsCommon.NewDLMSModelUnsigned16(1);
                }
            }
            break;
          }
        // This is the only object here with several method numbers. Methods 1 and 2 take two-item
        // structures with the same types in opposite order, while methods 3 and 4 each take a
        // single Integer8.
        case "00802C0000FF": // 0-128:44.0.0.255 
          {
            switch (pElement.Element)
            {
              case 1:
                {
                  IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                  result.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 0));
                  result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(2));

                  return result;
                }
              case 2:
                {
                  IEDLMSModelStructure result = EGCommsCommon.NewDLMSModelStructure();
                  result.Items.Add(EGCommsCommon.NewDLMSModelUnsigned32(1));
                  result.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));

                  return result;
                }
              case 3:
                {
                  return EGCommsCommon.NewDLMSModelInteger8(1);
                }
              case 4:
                {
                  return EGCommsCommon.NewDLMSModelInteger8(1);
                }
            }
            break;
          }
      }

      return base.GetDLMSMethodModel(pElement);
    }
    public sealed override IEDLMSModelItem GetDLMSProcedureModel(ESElement pElement)
    {
      // Procedures are keyed by a plain name rather than a hex OBIS ID. Only procedure 1 of
      // "ImageTransfer" has a model here: a four-item structure of three octet strings followed by
      // a boolean.
      switch (pElement.InstanceID)
      {
        case "ImageTransfer":
          {
            switch (pElement.Element)
            {
              case 1: // ImageTransferInitiate
                {
                  IEDLMSModelStructure ft = EGCommsCommon.NewDLMSModelStructure();
                  ft.Items.Add(EGCommsCommon.NewDLMSModelOctetString(1, 0));
                  ft.Items.Add(EGCommsCommon.NewDLMSModelOctetString(2, 0));
                  ft.Items.Add(EGCommsCommon.NewDLMSModelOctetString(3, 0));
                  ft.Items.Add(EGCommsCommon.NewDLMSModelBoolean(4));

                  return ft;
                }
            }
            break;
          }
      }
      return base.GetDLMSProcedureModel(pElement);
    }
    /// <summary>
    /// A new one-item list is built on every get, so a caller that changes the returned list does
    /// not affect later reads.
    /// </summary>
    public override IList<ENCommsMethod> SupportedCommsMethods
    {
      get
      {
        return new List<ENCommsMethod>(new ENCommsMethod[] {
            ENCommsMethod.DLMS });
      }
    }
  }
}
