/*
 * Describes a DLMS object either by logical name (class ID, OBIS code and attribute) or by
 * short-name reference, together with a model item, a data index and required and predefined
 * flags. Every value is fixed at construction.
 */
using System;

namespace TELLERA.PMU
{
  internal class ECFrameCounterReference : IEFrameCounterReference
  {
    private readonly ushort FClassID;
    private readonly string FOBISCode;
    private readonly sbyte FAttribute;
    private readonly ushort FSNReference;
    private readonly IEDLMSModelItem FModel;
    private readonly ushort FDataIndex;
    private readonly bool FIsRequired;
    private readonly bool FIsPreDefined;

    public ECFrameCounterReference(bool pIsRequired, bool pIsPreDefined, ushort pClassID, string pOBISCode, sbyte pAttribute, IEDLMSModelItem pModel, ushort pDataIndex)
    {
      FIsRequired = pIsRequired;
      FIsPreDefined = pIsPreDefined;
      FClassID = pClassID;
      FOBISCode = pOBISCode;
      FAttribute = pAttribute;
      // Logical-name form: the short-name reference is left at 0.
      FSNReference = 0;
      // The model item is stored as given and shared with the caller.
      FModel = pModel;
      FDataIndex = pDataIndex;
    }

    public ECFrameCounterReference(bool pIsRequired, bool pIsPreDefined, ushort pSNReference, IEDLMSModelItem pModel, ushort pDataIndex)
    {
      FIsRequired = pIsRequired;
      FIsPreDefined = pIsPreDefined;
      // Short-name form: class ID and attribute are 0 and the OBIS code is empty.
      FClassID = 0;
      FOBISCode = "";
      FAttribute = 0;
      FSNReference = pSNReference;
      FModel = pModel;
      FDataIndex = pDataIndex;
    }

    public bool IsRequired
    {
      get
      {
        return FIsRequired;
      }
    }

    public bool IsPreDefined
    {
      get
      {
        return FIsPreDefined;
      }
    }

    public UInt16 ClassID
    {
      get
      {
        return FClassID;
      }
    }
    public string OBISCode
    {
      get
      {
        return FOBISCode;
      }
    }
    public SByte Attribute
    {
      get
      {
        return FAttribute;
      }
    }
    public UInt16 SNReference
    {
      get
      {
        return FSNReference;
      }
    }
    public IEDLMSModelItem Model
    {
      get
      {
        return FModel;
      }
    }
    public UInt16 DataIndex
    {
      get
      {
        return FDataIndex;
      }
    }
  }
}
