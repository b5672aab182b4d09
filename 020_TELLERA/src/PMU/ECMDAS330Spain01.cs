/*
 * Describes the AS330Spain01 meter model by overriding ECMDAS330SpainBase, with a single contract.
 * It refines attribute and method access per client, DLMS class numbers and data models for chosen
 * OBIS instances, and appends an error and alarm handling group to the object list. Each override
 * switches on the instance ID string, then on the element number, and defers any unlisted
 * combination to the base. Rules apply only on logical device 1, for client IDs 0x10, 0x02, 0x01
 * and 0x00. Here the instance under the Clock region gets its own per-attribute rules, and
 * "0000616200FF" is read-only for all clients in this class.
 */
using System.Collections.Generic;
using libCosemClientDotNet;
using System;

namespace TELLERA.PMU {

  public class ECMDAS330Spain01 : ECMDAS330SpainBase {

    #region Private Overrides

    /// <summary>
    /// Returns the first mode whose instance, attribute and client flag match, else the base mode.
    /// Example: client 0x02 on logical device 1 reading attribute 8 of "0000160001FF" sets lPRG and
    /// gets ReadOnly, while client 0x01 gets AuthenticatedWriteOnly for the same attribute.
    /// </summary>
    protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, UInt16 pLogicalDevice, byte pClientID) {

      #region MyRegion

      // At most one of these flags is true, since each pairs logical device 1 with a different
      // client ID. On any other logical device all are false and the base answers every request.
      bool lPR = (pLogicalDevice == 0x0001) && (pClientID == 0x10);
      bool lPRG = (pLogicalDevice == 0x0001) && (pClientID == 0x02);
      bool lPRLG = (pLogicalDevice == 0x0001) && (pClientID == 0x01);
      bool lPRLF = (pLogicalDevice == 0x0001) && (pClientID == 0x00);

      #endregion

      // Matching is exact and case-sensitive on the instance ID string.
      switch (pElement.InstanceID) {

        case "00000A0000FF":
          if (pElement.Element == 1 || pElement.Element == 2) {
            if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
          }
          break;
        // Each of the six register instances has its own case with the same rule: attributes 1 to
        // 3 are read-only for lPRG, lPRLG and lPRLF. Any change must be repeated in all six cases
        // to keep them consistent.
        case "0100011D00FF":
          switch (pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        case "0100021D00FF":
          switch (pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        case "0100051D00FF":
          switch (pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        case "0100061D00FF":
          switch (pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;        
        case "0100071D00FF":
          switch (pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;
        case "0100081D00FF":
          switch (pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
          }
          break;        

        #region Clock

        // Under the Clock region, attribute 1 is read-only for all three flags. The attributes
        // below split write access differently between lPRLG and lPRLF.
        case "0000160001FF":
          switch (pElement.Element) {
            case 1:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
            // Attributes 2, 8 and 9 are writable with authentication by both lPRLG and lPRLF; only
            // lPRG reads them.
            case 2: case 8: case 9:
              if (lPRG) return ENAttributeAccessMode.ReadOnly;
              if (lPRLG | lPRLF) return ENAttributeAccessMode.AuthenticatedWriteOnly;
              break;
            // Attributes 3 to 7 are writable only by lPRLF, with authentication; lPRG and lPRLG
            // get ReadOnly.
            case 3: case 4: case 5: case 6: case 7:
              if (lPRG | lPRLG) return ENAttributeAccessMode.ReadOnly;
              if (lPRLF) return ENAttributeAccessMode.AuthenticatedWriteOnly;
              break;
          }
          break;

        #endregion

        #region Profile1

        case "0100630100FF":
          switch (pElement.Element) {
            case 1: case 2: case 5: case 6: case 7: case 8:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;
            case 3:
              if (lPRG | lPRLG) return ENAttributeAccessMode.ReadOnly;
              if (lPRLF) return ENAttributeAccessMode.AuthenticatedWriteOnly;
              break;
            case 4:
              if (lPRG) return ENAttributeAccessMode.ReadOnly;
              if (lPRLG | lPRLF) return ENAttributeAccessMode.AuthenticatedWriteOnly;
              break;
          }
          break;

        #endregion

        #region EventHandling
        
        // Both attributes 1 and 2 are read-only for all three flags, so no client gets write
        // access to this instance through this override.
        case "0000616200FF":
          if (pElement.Element == 1 || pElement.Element == 2) {
            if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
          }
          break;

        #endregion

        #region DisconnectControl

        case "01000C2100FF":
          switch(pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
              break;                
          }
          break;
        case "01000C2500FF":
          switch (pElement.Element) {
            case 1: case 2: case 3:
              if (lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
            break;
          }
          break;
        #endregion

        // This is the only rule that includes lPR (client 0x10); that client gets the base mode
        // for every other instance.
        case "0000600705FF":
          if (pElement.Element == 1 || pElement.Element == 2) {
            if (lPR | lPRG | lPRLG | lPRLF) return ENAttributeAccessMode.ReadOnly;
          }
          break;        

      }
      return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
    }

    /// <summary>
    /// Uses the group and object constants from ERMDAS300SpainBase for this model too. The group is
    /// appended only when CreateCOSEMObject added at least one item, so an empty group is never
    /// listed. The base list must be writable because Add is called on it.
    /// </summary>
    public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(UInt16 pLogicalDevice, byte pClientID) {
      IList<IEDLMSCOSEMItem> lResult = base.GetCOSEMObjects(pLogicalDevice, pClientID);
      #region Error and alarm handling
      IEDLMSCOSEMGroup lGRPErrorAndAlarmHandling = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300SpainBase.COSEMGroupErrorAndAlarmHandling);
      base.CreateCOSEMObject(lGRPErrorAndAlarmHandling, ERMDAS300SpainBase.COSEMObject0000616200FF, "0000616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
      if (lGRPErrorAndAlarmHandling.Items.Count > 0) lResult.Add(lGRPErrorAndAlarmHandling);
      #endregion
      return lResult;
    }

    /// <summary>
    /// Returns 9 or 1 for these two codes; every other code keeps the base mapping.
    /// </summary>
    public override UInt16 GetDLMSClass(string pOBISCode) {
      switch (pOBISCode) {
        case "00000A0000FF": return 9;
        case "0000616200FF": return 1;
        default: return base.GetDLMSClass(pOBISCode);
      }
    }

    /// <summary>
    /// Client 0x10 has no flag here, so its method access always comes from the base. For method 1
    /// of "00000A0000FF" and methods 1 and 2 of "0100630100FF", clients 0x02 and 0x01 get Access
    /// and client 0x00 gets NoAccess.
    /// </summary>
    protected override ENMethodAccessMode GetAutoCOSEMMethodAccessMode(ESElement pElement, UInt16 pLogicalDevice, byte pClientID) {

      #region MyRegion

      bool lPRG = (pLogicalDevice == 0x0001) && (pClientID == 0x02);
      bool lPRLG = (pLogicalDevice == 0x0001) && (pClientID == 0x01);
      bool lPRLF = (pLogicalDevice == 0x0001) && (pClientID == 0x00);

      #endregion

      switch (pElement.InstanceID) {
        case "00000A0000FF":
          if (pElement.Element == 1) {
            if (lPRG | lPRLG) return ENMethodAccessMode.Access;
            if (lPRLF) return ENMethodAccessMode.NoAccess;
          }
          break;
        case "0100630100FF":
          if (pElement.Element == 1 || pElement.Element == 2) {
            if (lPRG | lPRLG) return ENMethodAccessMode.Access;
            if (lPRLF) return ENMethodAccessMode.NoAccess;
          }
          break;
      }
      return base.GetAutoCOSEMMethodAccessMode(pElement, pLogicalDevice, pClientID);
    }

    #endregion

    #region Protected Overrides

    /// <summary>
    /// Reports one contract for this model, not three.
    /// </summary>
    protected override byte NumberOfContracts {
      get { return 1; }
    }

    #endregion

    #region Public Overrides

    public override ENMeterType GetMeterType() {
      return ENMeterType.AS330Spain01;
    }

    public override string Name {
      get { return ERMDAS330Spain01.MeterName; }
    }

    #endregion

    #region IDLMSDeviceDefinition Members

    /// <summary>
    /// Listed instances return a model only for the attribute numbers in their inner switch. Every
    /// other attribute, such as attribute 1 of a cumulative register, breaks out to the base model.
    /// </summary>
    public override IEDLMSModelItem GetDLMSAttributeModel(ESElement pElement) {
      switch (pElement.InstanceID) { 

        #region Disconnection control per contract

        case "01000C2100FF":
        case "01000C2500FF":
        case "000060070FFF":          
          switch (pElement.Element) {
            case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure lModelStructure = EGCommsCommon.NewDLMSModelStructure();
              lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return lModelStructure;
          }
          break;

        #endregion

        #region Cumulative(s) registers per contract

        case "0100011D00FF":
        case "0100021D00FF":
        case "0100051D00FF":
        case "0100061D00FF":
        case "0100071D00FF":
        case "0100081D00FF":
          switch (pElement.Element) {
            case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1);
            case 3:
              IEDLMSModelStructure lModelStructure = EGCommsCommon.NewDLMSModelStructure();
              lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(1));
              lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned8(2));
              return lModelStructure;
          }
          break;

        #endregion

        #region Profile 1
        case "0100630100FF":
          switch (pElement.Element) {
            case 1: return EGCommsCommon.NewDLMSModelOctetString(1, 6);
            case 3:
              // Builds exactly 8 structures of four items. The argument i * 4 + k numbers all 32
              // leaves from 0 to 31 without gaps or repeats, for example i = 5 gives 20, 21, 22
              // and 23.
              IEDLMSModelArray lModelArray = EGCommsCommon.NewDLMSModelArray(0, 8, false);
              for (int i = 0; i < 8; i++) {
                IEDLMSModelStructure lModelStructure = EGCommsCommon.NewDLMSModelStructure();
                lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(Convert.ToUInt32(i * 4)));
                lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelOctetString(Convert.ToUInt32(i * 4 + 1), 6));
                lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelInteger8(Convert.ToUInt32(i * 4 + 2)));
                lModelStructure.Items.Add(EGCommsCommon.NewDLMSModelUnsigned16(Convert.ToUInt32(i * 4 + 3)));
                lModelArray.Items.Add(lModelStructure);
              }
              return lModelArray;
            case 4:
              return EGCommsCommon.NewDLMSModelUnsigned32(1);
          }
          break;
        #endregion

        #region Event Handling

        case "0000616200FF":
          switch (pElement.Element) {
            case 2: return EGCommsCommon.NewDLMSModelUnsigned32(1u);
          }
          break;

        #endregion

      }
      return base.GetDLMSAttributeModel(pElement);
    }

    /// <summary>
    /// Only method 1 of "00000A0000FF" has a model here, an Unsigned16; all other methods use the
    /// base model.
    /// </summary>
    public override IEDLMSModelItem GetDLMSMethodModel(ESElement pElement){
      switch (pElement.InstanceID) {
        case "00000A0000FF":
          switch (pElement.Element) {
            case 1: return EGCommsCommon.NewDLMSModelUnsigned16(1);
          }
          break;
      }
      return base.GetDLMSMethodModel(pElement);
    }

    #endregion
  }
}
