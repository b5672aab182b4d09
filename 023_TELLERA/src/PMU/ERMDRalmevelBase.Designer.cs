namespace TELLERA.PMU {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ERMDRalmevelBase {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ERMDRalmevelBase() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDRalmevelBase", typeof(ERMDRalmevelBase).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AssociationNameLANBroadcast {
            get {
                return ResourceManager.GetString("AssociationNameLANBroadcast", resourceCulture);
            }
        }
        
        internal static string AssociationNameLANReadWrite {
            get {
                return ResourceManager.GetString("AssociationNameLANReadWrite", resourceCulture);
            }
        }
        
        internal static string AssociationNameManagement {
            get {
                return ResourceManager.GetString("AssociationNameManagement", resourceCulture);
            }
        }
        
        internal static string AssociationNameManagementEncrypted {
            get {
                return ResourceManager.GetString("AssociationNameManagementEncrypted", resourceCulture);
            }
        }
        
        internal static string AssociationNameManufacturer {
            get {
                return ResourceManager.GetString("AssociationNameManufacturer", resourceCulture);
            }
        }
        
        internal static string AssociationNameManufacturingTCPIP {
            get {
                return ResourceManager.GetString("AssociationNameManufacturingTCPIP", resourceCulture);
            }
        }
        
        internal static string AssociationNamePublic {
            get {
                return ResourceManager.GetString("AssociationNamePublic", resourceCulture);
            }
        }
        
        internal static string AssociationNameReadWriteLocal {
            get {
                return ResourceManager.GetString("AssociationNameReadWriteLocal", resourceCulture);
            }
        }
        
        internal static string COSEMAttributeACORVersion {
            get {
                return ResourceManager.GetString("COSEMAttributeACORVersion", resourceCulture);
            }
        }
        
        internal static string COSEMAttributeMCORVersion {
            get {
                return ResourceManager.GetString("COSEMAttributeMCORVersion", resourceCulture);
            }
        }
        
        internal static string COSEMGroupBilling {
            get {
                return ResourceManager.GetString("COSEMGroupBilling", resourceCulture);
            }
        }
        
        internal static string COSEMGroupClock {
            get {
                return ResourceManager.GetString("COSEMGroupClock", resourceCulture);
            }
        }
        
        internal static string COSEMGroupCommunication {
            get {
                return ResourceManager.GetString("COSEMGroupCommunication", resourceCulture);
            }
        }
        
        internal static string COSEMGroupDisconnector {
            get {
                return ResourceManager.GetString("COSEMGroupDisconnector", resourceCulture);
            }
        }
        
        internal static string COSEMGroupDisplay {
            get {
                return ResourceManager.GetString("COSEMGroupDisplay", resourceCulture);
            }
        }
        
        internal static string COSEMGroupEnergyRegisters {
            get {
                return ResourceManager.GetString("COSEMGroupEnergyRegisters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupErrorAndAlarmHandling {
            get {
                return ResourceManager.GetString("COSEMGroupErrorAndAlarmHandling", resourceCulture);
            }
        }
        
        internal static string COSEMGroupEventHandling {
            get {
                return ResourceManager.GetString("COSEMGroupEventHandling", resourceCulture);
            }
        }
        
        internal static string COSEMGroupFirmwareUpdate {
            get {
                return ResourceManager.GetString("COSEMGroupFirmwareUpdate", resourceCulture);
            }
        }
        
        internal static string COSEMGroupIdentifiers {
            get {
                return ResourceManager.GetString("COSEMGroupIdentifiers", resourceCulture);
            }
        }
        
        internal static string COSEMGroupLoadProfiles {
            get {
                return ResourceManager.GetString("COSEMGroupLoadProfiles", resourceCulture);
            }
        }
        
        internal static string COSEMGroupManufacturerSpecific {
            get {
                return ResourceManager.GetString("COSEMGroupManufacturerSpecific", resourceCulture);
            }
        }
        
        internal static string COSEMGroupPowerMeasurements {
            get {
                return ResourceManager.GetString("COSEMGroupPowerMeasurements", resourceCulture);
            }
        }
        
        internal static string COSEMGroupPowerQuality {
            get {
                return ResourceManager.GetString("COSEMGroupPowerQuality", resourceCulture);
            }
        }
        
        internal static string COSEMGroupRMSMeasurements {
            get {
                return ResourceManager.GetString("COSEMGroupRMSMeasurements", resourceCulture);
            }
        }
        
        internal static string COSEMGroupSocket {
            get {
                return ResourceManager.GetString("COSEMGroupSocket", resourceCulture);
            }
        }
        
        internal static string COSEMGroupSpecialRatemakingSchedule {
            get {
                return ResourceManager.GetString("COSEMGroupSpecialRatemakingSchedule", resourceCulture);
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
        
        internal static string COSEMGroupTimeSwitch {
            get {
                return ResourceManager.GetString("COSEMGroupTimeSwitch", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000010000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000010000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000C0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00000C0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000C0003FF {
            get {
                return ResourceManager.GetString("COSEMObject00000C0003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000C0004FF {
            get {
                return ResourceManager.GetString("COSEMObject00000C0004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100001FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000150003FF {
            get {
                return ResourceManager.GetString("COSEMObject0000150003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000150030FF {
            get {
                return ResourceManager.GetString("COSEMObject0000150030FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000170000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000170000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000170100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000170100FF", resourceCulture);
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
        
        internal static string COSEMObject00002A0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00002A0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002C0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00002C0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2100FF {
            get {
                return ResourceManager.GetString("COSEMObject00005E2100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000060030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000060030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600900FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600900FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F01FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F02FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000604200FF {
            get {
                return ResourceManager.GetString("COSEMObject0000604200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000061610AFF {
            get {
                return ResourceManager.GetString("COSEMObject000061610AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000616200FF {
            get {
                return ResourceManager.GetString("COSEMObject0000616200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000061620AFF {
            get {
                return ResourceManager.GetString("COSEMObject000061620AFF", resourceCulture);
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
        
        internal static string COSEMObject0000636203FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636204FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636205FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636205FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636206FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636206FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00007F0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00007F0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00007F0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00007F0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00007F0003FF {
            get {
                return ResourceManager.GetString("COSEMObject00007F0003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00007F0004FF {
            get {
                return ResourceManager.GetString("COSEMObject00007F0004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00007F0006FF {
            get {
                return ResourceManager.GetString("COSEMObject00007F0006FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00007F000AFF {
            get {
                return ResourceManager.GetString("COSEMObject00007F000AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00007F000BFF {
            get {
                return ResourceManager.GetString("COSEMObject00007F000BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00010B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010D0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00010D0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010F0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00010F0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001260000FF {
            get {
                return ResourceManager.GetString("COSEMObject0001260000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001600B00FF {
            get {
                return ResourceManager.GetString("COSEMObject0001600B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0001600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00020B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00020B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00020D0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00020D0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00020F0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00020F0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00022B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00022B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002600B00FF {
            get {
                return ResourceManager.GetString("COSEMObject0002600B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0002600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00030F0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00030F0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00032B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00032B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003600B00FF {
            get {
                return ResourceManager.GetString("COSEMObject0003600B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0003600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004600B00FF {
            get {
                return ResourceManager.GetString("COSEMObject0004600B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0004600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0004600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0005600B00FF {
            get {
                return ResourceManager.GetString("COSEMObject0005600B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0005600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0005600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0006600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0006600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0007600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0007600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0008600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0008600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0009600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0009600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00802B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00802B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00802C0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00802C0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000C01FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000C01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000C02FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000C02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090501FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090501FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090502FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090502FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090503FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090503FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090504FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090504FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C1F01FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C1F01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2301FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2301FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2302FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2302FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2303FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2303FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2600FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2701FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2701FF", resourceCulture);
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
        
        internal static string COSEMObject0100603C01FF {
            get {
                return ResourceManager.GetString("COSEMObject0100603C01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100603C02FF {
            get {
                return ResourceManager.GetString("COSEMObject0100603C02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100603C03FF {
            get {
                return ResourceManager.GetString("COSEMObject0100603C03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100603C04FF {
            get {
                return ResourceManager.GetString("COSEMObject0100603C04FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100603D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0100603D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100603D02FF {
            get {
                return ResourceManager.GetString("COSEMObject0100603D02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100603F0BFF {
            get {
                return ResourceManager.GetString("COSEMObject0100603F0BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100603F0CFF {
            get {
                return ResourceManager.GetString("COSEMObject0100603F0CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100620101FF {
            get {
                return ResourceManager.GetString("COSEMObject0100620101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100620102FF {
            get {
                return ResourceManager.GetString("COSEMObject0100620102FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100630A01FF {
            get {
                return ResourceManager.GetString("COSEMObject0100630A01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100636206FF {
            get {
                return ResourceManager.GetString("COSEMObject0100636206FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010800FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010801FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010802FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010803FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010804FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010805FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010805FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010806FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010806FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010807FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010807FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010808FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010808FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010809FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010809FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010101080AFF {
            get {
                return ResourceManager.GetString("COSEMObject010101080AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101020800FF {
            get {
                return ResourceManager.GetString("COSEMObject0101020800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101050800FF {
            get {
                return ResourceManager.GetString("COSEMObject0101050800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101060800FF {
            get {
                return ResourceManager.GetString("COSEMObject0101060800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101070800FF {
            get {
                return ResourceManager.GetString("COSEMObject0101070800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101080800FF {
            get {
                return ResourceManager.GetString("COSEMObject0101080800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01011D0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01011D0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01011F0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01011F0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101200500FF {
            get {
                return ResourceManager.GetString("COSEMObject0101200500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101200700FF {
            get {
                return ResourceManager.GetString("COSEMObject0101200700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101340500FF {
            get {
                return ResourceManager.GetString("COSEMObject0101340500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101480500FF {
            get {
                return ResourceManager.GetString("COSEMObject0101480500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101630100FF {
            get {
                return ResourceManager.GetString("COSEMObject0101630100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010801FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010802FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010803FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010804FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102630100FF {
            get {
                return ResourceManager.GetString("COSEMObject0102630100FF", resourceCulture);
            }
        }
        
        internal static string MeterNameRenvezaG301 {
            get {
                return ResourceManager.GetString("MeterNameRenvezaG301", resourceCulture);
            }
        }
        
        internal static string MeterNameRalmevelG101 {
            get {
                return ResourceManager.GetString("MeterNameRalmevelG101", resourceCulture);
            }
        }
        
        internal static string MeterNameRalmevelG301 {
            get {
                return ResourceManager.GetString("MeterNameRalmevelG301", resourceCulture);
            }
        }
        
        internal static string MeterNameRalmevelModular01 {
            get {
                return ResourceManager.GetString("MeterNameRalmevelModular01", resourceCulture);
            }
        }
    }
}
