/*
 * Base for DLMS meter types that exports a device's COSEM object catalogue as an XML document for
 * a meter browser. BuildMeterBrowserObjectTree creates the Catalogue root with the device and
 * session settings, then passes each item from the definition to AddMeterBrowserObject. That
 * method walks groups recursively and writes objects with their attributes, access selectors and
 * methods. Short-name references for attributes and methods are the object's base reference plus
 * an offset looked up by class and version. Whether the instance is a logical-name type decides
 * the Referencing value and what happens when that lookup fails.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
  /// <summary>
  /// Summary description for ECDLMSMeterType.
  /// </summary>
  public abstract class ECDLMSMeterType : ECMeterType, IEDLMSMeterType
  {
    #region methods
    /// <summary>
    /// Groups become SubGroup elements and COSEM objects become COSEMObject elements; any other
    /// item kind is ignored. Each node is attached to its parent only once it is complete.
    /// </summary>
    private void AddMeterBrowserObject(IEDLMSCOSEMItem pItem, XmlDocument pDocument, XmlNode pParentNode)
    {
      if (pItem is IEDLMSCOSEMGroup)
      {
        IEDLMSCOSEMGroup aGroup = pItem as IEDLMSCOSEMGroup;

        XmlNode aSubGroup = pDocument.CreateElement("SubGroup");
        XmlAttribute aAttribute = pDocument.CreateAttribute("Name");
        aAttribute.Value = aGroup.Name;
        aSubGroup.Attributes.Append(aAttribute);
        foreach (IEDLMSCOSEMItem aItem in aGroup.Items)
          AddMeterBrowserObject(aItem, pDocument, aSubGroup);
        // Attached only if something was written inside, so empty groups are dropped. A group
        // holding only empty groups is dropped too, because its child groups were never appended.
        if (aSubGroup.HasChildNodes)
          pParentNode.AppendChild(aSubGroup);
      }
      else if (pItem is IEDLMSCOSEMObject)
      {
        IEDLMSCOSEMObject aObject = pItem as IEDLMSCOSEMObject;
        // Objects with neither attributes nor methods are left out. An object whose attributes are
        // all filtered out below still appears, with an empty Attributes element.
        if ((aObject.Attributes.Count > 0) || (aObject.Methods.Count > 0))
        {
          XmlNode aObjectNode = pDocument.CreateElement("COSEMObject");
          XmlAttribute aAttribute = pDocument.CreateAttribute("Name");
          aAttribute.Value = aObject.Name;
          aObjectNode.Attributes.Append(aAttribute);
          aAttribute = pDocument.CreateAttribute("SNReference");
          // Numbers are written as fixed-width upper-case hex: an SNReference of 256 becomes 0100,
          // and a Version of 1 becomes 01.
          aAttribute.Value = string.Format("{0:X4}", aObject.SNReference);
          aObjectNode.Attributes.Append(aAttribute);
          // The raw values are kept for the offset lookups below.
          ushort aBaseSNReference = aObject.SNReference;
          aAttribute = pDocument.CreateAttribute("ClassID");
          aAttribute.Value = string.Format("{0:X4}", aObject.ClassID);
          aObjectNode.Attributes.Append(aAttribute);
          ushort aClassID = aObject.ClassID;
          aAttribute = pDocument.CreateAttribute("Version");
          aAttribute.Value = string.Format("{0:X2}", aObject.Version);
          aObjectNode.Attributes.Append(aAttribute);
          byte aVersion = aObject.Version;
          aAttribute = pDocument.CreateAttribute("InstanceID");
          string aHexString = aObject.InstanceID;
          aAttribute.Value = aHexString;
          aObjectNode.Attributes.Append(aAttribute);
          XmlNode aAttributesNode = pDocument.CreateElement("Attributes");
          aObjectNode.AppendChild(aAttributesNode);
          foreach (IEDLMSAttribute aDLMSAttribute in aObject.Attributes)
          {
            // Attributes with an AttributeID of -120 or lower are not written.
            if (aDLMSAttribute.AttributeID > -120)
            {
              XmlNode aAttributeNode = pDocument.CreateElement("Attribute");
              aAttributesNode.AppendChild(aAttributeNode);
              aAttribute = pDocument.CreateAttribute("Name");
              aAttribute.Value = aDLMSAttribute.Name;
              aAttributeNode.Attributes.Append(aAttribute);
              aAttribute = pDocument.CreateAttribute("SNReference");
              try
              {
                // The attribute reference is the object's base plus the offset for this class,
                // version and attribute ID: a base of 0x0100 with an offset of 0x08 gives 0108.
                aAttribute.Value = (aBaseSNReference + EGCommsCommon.GetCOSEMAttributeSNOffset(aClassID, aVersion, aDLMSAttribute.AttributeID)).ToString("X4");
              }
              catch
              {
                // A failed lookup is tolerated only for logical-name types, which get 0000. For
                // short-name types the exception propagates and the whole build fails.
                if (this is IEDLMSLNMeterType)
                  aAttribute.Value = "0000";
                else
                  throw;
              }
              aAttributeNode.Attributes.Append(aAttribute);
              aAttribute = pDocument.CreateAttribute("AttributeID");
              aAttribute.Value = string.Format("{0:X2}", aDLMSAttribute.AttributeID);
              aAttributeNode.Attributes.Append(aAttribute);
              aAttribute = pDocument.CreateAttribute("AccessMode");
              aAttribute.Value = string.Format("{0:X2}", (byte)aDLMSAttribute.AccessMode);
              aAttributeNode.Attributes.Append(aAttribute);
              // The AccessSelectors element is created only when the attribute has selectors,
              // whereas Attributes and Methods are always created.
              if (aDLMSAttribute.SelectiveAccess.Count > 0)
              {
                XmlNode aAccessSelectorsNode = pDocument.CreateElement("AccessSelectors");
                aAttributeNode.AppendChild(aAccessSelectorsNode);
                foreach (IEDLMSSelectiveAccess aSelectiveAccess in aDLMSAttribute.SelectiveAccess)
                {
                  XmlNode aAccessSelectorNode = pDocument.CreateElement("AccessSelector");
                  aAccessSelectorsNode.AppendChild(aAccessSelectorNode);
                  aAttribute = pDocument.CreateAttribute("Name");
                  aAttribute.Value = aSelectiveAccess.Name;
                  aAccessSelectorNode.Attributes.Append(aAttribute);
                  aAttribute = pDocument.CreateAttribute("Value");
                  aAttribute.Value = string.Format("{0:X2}", aSelectiveAccess.AccessSelector);
                  aAccessSelectorNode.Attributes.Append(aAttribute);
                }
              }
            }
          }
          XmlNode aMethodsNode = pDocument.CreateElement("Methods");
          aObjectNode.AppendChild(aMethodsNode);
          foreach (IEDLMSMethod aMethod in aObject.Methods)
          {
            XmlNode aMethodNode = pDocument.CreateElement("Method");
            aMethodsNode.AppendChild(aMethodNode);
            aAttribute = pDocument.CreateAttribute("Name");
            aAttribute.Value = aMethod.Name;
            aMethodNode.Attributes.Append(aAttribute);
            aAttribute = pDocument.CreateAttribute("SNReference");
            try
            {
              // Methods follow the same base-plus-offset rule and the same failure handling as
              // attributes, with the method ID in place of the attribute ID.
              aAttribute.Value = (aBaseSNReference + EGCommsCommon.GetCOSEMMethodSNOffset(aClassID, aVersion, aMethod.MethodID)).ToString("X4");
            }
            catch
            {
              if (this is IEDLMSLNMeterType)
                aAttribute.Value = "0000";
              else
                throw;
            }
            aMethodNode.Attributes.Append(aAttribute);
            aAttribute = pDocument.CreateAttribute("MethodID");
            aAttribute.Value = string.Format("{0:X2}", aMethod.MethodID);
            aMethodNode.Attributes.Append(aAttribute);
            aAttribute = pDocument.CreateAttribute("AccessMode");
            aAttribute.Value = string.Format("{0:X2}", (byte)aMethod.AccessMode);
            aMethodNode.Attributes.Append(aAttribute);
          }
          pParentNode.AppendChild(aObjectNode);
        }
      }
    }
    /// <summary>
    /// Returns a new document on each call. Only the logical device and client IDs also choose
    /// which objects GetCOSEMObjects returns; authentication and COSEM mode are only recorded as
    /// Catalogue attributes.
    /// </summary>
    public XmlDocument BuildMeterBrowserObjectTree(ushort pLogicalDeviceID, byte pClientID, ENDLMSAuthentication pAuthentication, CosemMode pCOSEMMode)
    {
      XmlDocument aResultDocument = new XmlDocument();

      XmlNode aDeclarationNode = aResultDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
      aResultDocument.AppendChild(aDeclarationNode);

      XmlNode aCatalogueNode = aResultDocument.CreateElement("Catalogue");
      aResultDocument.AppendChild(aCatalogueNode);

      XmlAttribute aAttribute = aResultDocument.CreateAttribute("DeviceType");
      aAttribute.Value = Definition.Name;
      aCatalogueNode.Attributes.Append(aAttribute);

      aAttribute = aResultDocument.CreateAttribute("AssociationName");
      // AssociationName is always written empty.
      aAttribute.Value = "";
      aCatalogueNode.Attributes.Append(aAttribute);

      aAttribute = aResultDocument.CreateAttribute("LogicalDeviceID");
      aAttribute.Value = pLogicalDeviceID.ToString();
      aCatalogueNode.Attributes.Append(aAttribute);

      aAttribute = aResultDocument.CreateAttribute("ClientID");
      aAttribute.Value = pClientID.ToString();
      aCatalogueNode.Attributes.Append(aAttribute);

      aAttribute = aResultDocument.CreateAttribute("Authentication");
      // Enum values are written as their decimal byte value, not their name.
      aAttribute.Value = ((byte)pAuthentication).ToString();
      aCatalogueNode.Attributes.Append(aAttribute);

      aAttribute = aResultDocument.CreateAttribute("COSEMMode");
      aAttribute.Value = ((byte)pCOSEMMode).ToString();
      aCatalogueNode.Attributes.Append(aAttribute);

      aAttribute = aResultDocument.CreateAttribute("Referencing");
      // Chosen from the runtime type: a logical-name type writes LN, and any other type writes SN.
      if (this is IEDLMSLNMeterType)
        aAttribute.Value = "LN";
      else
        aAttribute.Value = "SN";
      aCatalogueNode.Attributes.Append(aAttribute);

      foreach (IEDLMSCOSEMItem aItem in Definition.GetCOSEMObjects(pLogicalDeviceID, pClientID))
        AddMeterBrowserObject(aItem, aResultDocument, aCatalogueNode);

      return aResultDocument;
    }
    #endregion
    #region constructors
    /// <summary>
    /// One association list per meter type, created with the instance; Associations returns this
    /// same list each time.
    /// </summary>
    private readonly IEDLMSAssociationList FAssociations = EGCommsCommon.NewDLMSAssociationList();
    protected ECDLMSMeterType(IEDLMSDeviceDefinition pDefinition)
      : base(pDefinition)
    {
    }
    #endregion
    #region properties
    public IEDLMSAssociationList Associations
    {
      get
      {
        return FAssociations;
      }
    }
    /// <summary>
    /// Hides the base Definition with the DLMS type; the as-cast yields null if the stored
    /// definition is not a DLMS definition.
    /// </summary>
    public IEDLMSDeviceDefinition Definition
    {
      get
      {
        return base.Definition as IEDLMSDeviceDefinition;
      }
    }
    #endregion
    #region overridden methods
    /// <summary>
    /// Each concrete meter type supplies the associations for a given plug-in type.
    /// </summary>
    public abstract List<IEDLMSAssociation> GetPlugInAssociations(ENPlugInType pPlugInType);
    #endregion
  }
}
