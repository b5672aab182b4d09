namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ERMDAM500IDISBase {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ERMDAM500IDISBase() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAM500IDISBase", typeof(ERMDAM500IDISBase).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AssociationNameManagement {
            get {
                return ResourceManager.GetString("AssociationNameManagement", resourceCulture);
            }
        }
        
        internal static string AssociationNamePublic {
            get {
                return ResourceManager.GetString("AssociationNamePublic", resourceCulture);
            }
        }
        
        internal static string COSEMGroupAbstractObjectIdentifiers {
            get {
                return ResourceManager.GetString("COSEMGroupAbstractObjectIdentifiers", resourceCulture);
            }
        }
        
        internal static string COSEMGroupAbstractObjectsDisconnectorLoadMgmtSupervision {
            get {
                return ResourceManager.GetString("COSEMGroupAbstractObjectsDisconnectorLoadMgmtSupervision", resourceCulture);
            }
        }
        
        internal static string COSEMGroupAbstractObjectsFirmwareUpgrade {
            get {
                return ResourceManager.GetString("COSEMGroupAbstractObjectsFirmwareUpgrade", resourceCulture);
            }
        }
        
        internal static string COSEMGroupAbstractObjectsUserInterface {
            get {
                return ResourceManager.GetString("COSEMGroupAbstractObjectsUserInterface", resourceCulture);
            }
        }
        
        internal static string COSEMGroupBilling {
            get {
                return ResourceManager.GetString("COSEMGroupBilling", resourceCulture);
            }
        }
        
        internal static string COSEMGroupCommunications {
            get {
                return ResourceManager.GetString("COSEMGroupCommunications", resourceCulture);
            }
        }
        
        internal static string COSEMGroupElectricityRelatedObjectsPQMonitoredValues {
            get {
                return ResourceManager.GetString("COSEMGroupElectricityRelatedObjectsPQMonitoredValues", resourceCulture);
            }
        }
        
        internal static string COSEMGroupEnergyRelatedObjectsDemandRegisters {
            get {
                return ResourceManager.GetString("COSEMGroupEnergyRelatedObjectsDemandRegisters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupEnergyRelatedObjectsEnergyRegisters {
            get {
                return ResourceManager.GetString("COSEMGroupEnergyRelatedObjectsEnergyRegisters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupEventHandling {
            get {
                return ResourceManager.GetString("COSEMGroupEventHandling", resourceCulture);
            }
        }
        
        internal static string COSEMGroupLoadProfiles {
            get {
                return ResourceManager.GetString("COSEMGroupLoadProfiles", resourceCulture);
            }
        }
        
        internal static string COSEMGroupMBUSRelatedObjects {
            get {
                return ResourceManager.GetString("COSEMGroupMBUSRelatedObjects", resourceCulture);
            }
        }
        
        internal static string COSEMGroupRemoteCommunicationPLCSetupObjects {
            get {
                return ResourceManager.GetString("COSEMGroupRemoteCommunicationPLCSetupObjects", resourceCulture);
            }
        }
        
        internal static string COSEMGroupStandard {
            get {
                return ResourceManager.GetString("COSEMGroupStandard", resourceCulture);
            }
        }
        
        internal static string COSEMGroupTariffs {
            get {
                return ResourceManager.GetString("COSEMGroupTariffs", resourceCulture);
            }
        }
        
        internal static string COSEMGroupTimeRelated {
            get {
                return ResourceManager.GetString("COSEMGroupTimeRelated", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000010000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000010000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0064FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0064FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A006AFF {
            get {
                return ResourceManager.GetString("COSEMObject00000A006AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A006BFF {
            get {
                return ResourceManager.GetString("COSEMObject00000A006BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000D0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000D0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000F0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000F0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000F0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000110000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000110000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000160000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000160000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001A0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00001A0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001A0100FF {
            get {
                return ResourceManager.GetString("COSEMObject00001A0100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001A0200FF {
            get {
                return ResourceManager.GetString("COSEMObject00001A0200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001A0300FF {
            get {
                return ResourceManager.GetString("COSEMObject00001A0300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001A0500FF {
            get {
                return ResourceManager.GetString("COSEMObject00001A0500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000290000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000290000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0101FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002C0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00002C0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600101FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600102FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600102FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600103FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600103FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600104FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600104FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600105FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600105FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000060030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000060030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600709FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600709FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600713FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600713FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600714FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600714FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600715FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600715FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600A01FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600A01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600A02FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600A02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B01FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B02FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B04FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B04FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600D00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600D00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000620100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636200FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636201FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636202FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636204FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010F0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00010F0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001180100FF {
            get {
                return ResourceManager.GetString("COSEMObject0001180100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001180201FF {
            get {
                return ResourceManager.GetString("COSEMObject0001180201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001180202FF {
            get {
                return ResourceManager.GetString("COSEMObject0001180202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001180203FF {
            get {
                return ResourceManager.GetString("COSEMObject0001180203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001180204FF {
            get {
                return ResourceManager.GetString("COSEMObject0001180204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001180300FF {
            get {
                return ResourceManager.GetString("COSEMObject0001180300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001180400FF {
            get {
                return ResourceManager.GetString("COSEMObject0001180400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0001600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001600101FF {
            get {
                return ResourceManager.GetString("COSEMObject0001600101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000160030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000160030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001600A03FF {
            get {
                return ResourceManager.GetString("COSEMObject0001600A03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002180100FF {
            get {
                return ResourceManager.GetString("COSEMObject0002180100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002180201FF {
            get {
                return ResourceManager.GetString("COSEMObject0002180201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002180202FF {
            get {
                return ResourceManager.GetString("COSEMObject0002180202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002180203FF {
            get {
                return ResourceManager.GetString("COSEMObject0002180203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002180204FF {
            get {
                return ResourceManager.GetString("COSEMObject0002180204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002180300FF {
            get {
                return ResourceManager.GetString("COSEMObject0002180300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002180400FF {
            get {
                return ResourceManager.GetString("COSEMObject0002180400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0002600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002600101FF {
            get {
                return ResourceManager.GetString("COSEMObject0002600101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000260030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000260030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002600A03FF {
            get {
                return ResourceManager.GetString("COSEMObject0002600A03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003180100FF {
            get {
                return ResourceManager.GetString("COSEMObject0003180100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003180201FF {
            get {
                return ResourceManager.GetString("COSEMObject0003180201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003180202FF {
            get {
                return ResourceManager.GetString("COSEMObject0003180202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003180203FF {
            get {
                return ResourceManager.GetString("COSEMObject0003180203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003180204FF {
            get {
                return ResourceManager.GetString("COSEMObject0003180204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003180300FF {
            get {
                return ResourceManager.GetString("COSEMObject0003180300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003180400FF {
            get {
                return ResourceManager.GetString("COSEMObject0003180400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0003600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003600101FF {
            get {
                return ResourceManager.GetString("COSEMObject0003600101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003600A03FF {
            get {
                return ResourceManager.GetString("COSEMObject0003600A03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004180100FF {
            get {
                return ResourceManager.GetString("COSEMObject0004180100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004180201FF {
            get {
                return ResourceManager.GetString("COSEMObject0004180201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004180202FF {
            get {
                return ResourceManager.GetString("COSEMObject0004180202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004180203FF {
            get {
                return ResourceManager.GetString("COSEMObject0004180203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004180204FF {
            get {
                return ResourceManager.GetString("COSEMObject0004180204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004180300FF {
            get {
                return ResourceManager.GetString("COSEMObject0004180300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004180400FF {
            get {
                return ResourceManager.GetString("COSEMObject0004180400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0004600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004600101FF {
            get {
                return ResourceManager.GetString("COSEMObject0004600101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004600A03FF {
            get {
                return ResourceManager.GetString("COSEMObject0004600A03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100011800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100011800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C1F00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C1F00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2300FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2700FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2B00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2C00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2C00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2D00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2D00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000F0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01000F0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000F1800FF {
            get {
                return ResourceManager.GetString("COSEMObject01000F1800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01001F0400FF {
            get {
                return ResourceManager.GetString("COSEMObject01001F0400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01001F0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01001F0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100200700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100200700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100201800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100201800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202000FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202200FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202500FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100330400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100330400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100330700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100330700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100340700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100340700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100341800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100341800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100342000FF {
            get {
                return ResourceManager.GetString("COSEMObject0100342000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100342100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100342100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100342200FF {
            get {
                return ResourceManager.GetString("COSEMObject0100342200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100342400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100342400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100342500FF {
            get {
                return ResourceManager.GetString("COSEMObject0100342500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100342600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100342600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100470400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100470400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100470700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100470700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100480700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100480700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100481800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100481800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100482000FF {
            get {
                return ResourceManager.GetString("COSEMObject0100482000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100482100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100482100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100482200FF {
            get {
                return ResourceManager.GetString("COSEMObject0100482200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100482400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100482400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100482500FF {
            get {
                return ResourceManager.GetString("COSEMObject0100482500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100482600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100482600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01005A0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01005A0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100630100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100630100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100630200FF {
            get {
                return ResourceManager.GetString("COSEMObject0100630200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100qq0600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100qq0600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100qq060rFF {
            get {
                return ResourceManager.GetString("COSEMObject0100qq060rFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100qq0800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100qq0800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100qq080rFF {
            get {
                return ResourceManager.GetString("COSEMObject0100qq080rFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0101000200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject070000090BFF {
            get {
                return ResourceManager.GetString("COSEMObject070000090BFF", resourceCulture);
            }
        }
        
        internal static string CosemGroupAverageDemands {
            get {
                return ResourceManager.GetString("CosemGroupAverageDemands", resourceCulture);
            }
        }
        
        internal static string CosemGroupMaximumDemands {
            get {
                return ResourceManager.GetString("CosemGroupMaximumDemands", resourceCulture);
            }
        }
        
        internal static string MeterNameAM500IDISAS1440 {
            get {
                return ResourceManager.GetString("MeterNameAM500IDISAS1440", resourceCulture);
            }
        }
        
        internal static string MeterNameAM500IDISAS220 {
            get {
                return ResourceManager.GetString("MeterNameAM500IDISAS220", resourceCulture);
            }
        }
        
        internal static string SourceActiveExport {
            get {
                return ResourceManager.GetString("SourceActiveExport", resourceCulture);
            }
        }
        
        internal static string SourceActiveImport {
            get {
                return ResourceManager.GetString("SourceActiveImport", resourceCulture);
            }
        }
        
        internal static string SourceReactiveExport {
            get {
                return ResourceManager.GetString("SourceReactiveExport", resourceCulture);
            }
        }
        
        internal static string SourceReactiveImport {
            get {
                return ResourceManager.GetString("SourceReactiveImport", resourceCulture);
            }
        }
        
        internal static string SourceReactiveQ1 {
            get {
                return ResourceManager.GetString("SourceReactiveQ1", resourceCulture);
            }
        }
        
        internal static string SourceReactiveQ2 {
            get {
                return ResourceManager.GetString("SourceReactiveQ2", resourceCulture);
            }
        }
        
        internal static string SourceReactiveQ3 {
            get {
                return ResourceManager.GetString("SourceReactiveQ3", resourceCulture);
            }
        }
        
        internal static string SourceReactiveQ4 {
            get {
                return ResourceManager.GetString("SourceReactiveQ4", resourceCulture);
            }
        }
    }
}
