#pragma warning disable 1591

namespace TELLERA.PMU {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ERMDAS300PBase {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ERMDAS300PBase() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAS300PBase", typeof(ERMDAS300PBase).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AssociationNameDataCollection {
            get {
                return ResourceManager.GetString("AssociationNameDataCollection", resourceCulture);
            }
        }
        
        internal static string AssociationNameExtendedDataCollection {
            get {
                return ResourceManager.GetString("AssociationNameExtendedDataCollection", resourceCulture);
            }
        }
        
        internal static string AssociationNameFirmwareUpdate {
            get {
                return ResourceManager.GetString("AssociationNameFirmwareUpdate", resourceCulture);
            }
        }
        
        internal static string AssociationNameIF2 {
            get {
                return ResourceManager.GetString("AssociationNameIF2", resourceCulture);
            }
        }
        
        internal static string AssociationNameManagement {
            get {
                return ResourceManager.GetString("AssociationNameManagement", resourceCulture);
            }
        }
        
        internal static string AssociationNameManufacturing {
            get {
                return ResourceManager.GetString("AssociationNameManufacturing", resourceCulture);
            }
        }
        
        internal static string AssociationNamePublic {
            get {
                return ResourceManager.GetString("AssociationNamePublic", resourceCulture);
            }
        }
        
        internal static string COSEMAttibuteBootloaderVersion {
            get {
                return ResourceManager.GetString("COSEMAttibuteBootloaderVersion", resourceCulture);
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
        
        internal static string COSEMGroupAverageValues {
            get {
                return ResourceManager.GetString("COSEMGroupAverageValues", resourceCulture);
            }
        }
        
        internal static string COSEMGroupBilling {
            get {
                return ResourceManager.GetString("COSEMGroupBilling", resourceCulture);
            }
        }
        
        internal static string COSEMGroupBlockAccumulators {
            get {
                return ResourceManager.GetString("COSEMGroupBlockAccumulators", resourceCulture);
            }
        }
        
        internal static string COSEMGroupBlockRisingRegisters {
            get {
                return ResourceManager.GetString("COSEMGroupBlockRisingRegisters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupBlockTotalRegisters {
            get {
                return ResourceManager.GetString("COSEMGroupBlockTotalRegisters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupChangeOfTenancyOrSupplier {
            get {
                return ResourceManager.GetString("COSEMGroupChangeOfTenancyOrSupplier", resourceCulture);
            }
        }
        
        internal static string COSEMGroupClock {
            get {
                return ResourceManager.GetString("COSEMGroupClock", resourceCulture);
            }
        }
        
        internal static string COSEMGroupClockSynchronisationWindow {
            get {
                return ResourceManager.GetString("COSEMGroupClockSynchronisationWindow", resourceCulture);
            }
        }
        
        internal static string COSEMGroupClockTimeShiftEventLimit {
            get {
                return ResourceManager.GetString("COSEMGroupClockTimeShiftEventLimit", resourceCulture);
            }
        }
        
        internal static string COSEMGroupClockTimeShiftInvalidLimit {
            get {
                return ResourceManager.GetString("COSEMGroupClockTimeShiftInvalidLimit", resourceCulture);
            }
        }
        
        internal static string COSEMGroupCommunications {
            get {
                return ResourceManager.GetString("COSEMGroupCommunications", resourceCulture);
            }
        }
        
        internal static string COSEMGroupConsumerMessages {
            get {
                return ResourceManager.GetString("COSEMGroupConsumerMessages", resourceCulture);
            }
        }
        
        internal static string COSEMGroupDemandRegisters {
            get {
                return ResourceManager.GetString("COSEMGroupDemandRegisters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupDisconnector {
            get {
                return ResourceManager.GetString("COSEMGroupDisconnector", resourceCulture);
            }
        }
        
        internal static string COSEMGroupEnergyRegisters {
            get {
                return ResourceManager.GetString("COSEMGroupEnergyRegisters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupEnergyTarget {
            get {
                return ResourceManager.GetString("COSEMGroupEnergyTarget", resourceCulture);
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
        
        internal static string COSEMGroupInstantaneousValues {
            get {
                return ResourceManager.GetString("COSEMGroupInstantaneousValues", resourceCulture);
            }
        }
        
        internal static string COSEMGroupInstrumentationProfiles {
            get {
                return ResourceManager.GetString("COSEMGroupInstrumentationProfiles", resourceCulture);
            }
        }
        
        internal static string COSEMGroupLimiters {
            get {
                return ResourceManager.GetString("COSEMGroupLimiters", resourceCulture);
            }
        }
        
        internal static string COSEMGroupLoadManagement {
            get {
                return ResourceManager.GetString("COSEMGroupLoadManagement", resourceCulture);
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
        
        internal static string COSEMGroupMeterSetup {
            get {
                return ResourceManager.GetString("COSEMGroupMeterSetup", resourceCulture);
            }
        }
        
        internal static string COSEMGroupMetrology {
            get {
                return ResourceManager.GetString("COSEMGroupMetrology", resourceCulture);
            }
        }
        
        internal static string COSEMGroupMiscellaneous {
            get {
                return ResourceManager.GetString("COSEMGroupMiscellaneous", resourceCulture);
            }
        }
        
        internal static string COSEMGroupPowerContractLoadLimitation {
            get {
                return ResourceManager.GetString("COSEMGroupPowerContractLoadLimitation", resourceCulture);
            }
        }
        
        internal static string COSEMGroupPowerQuality {
            get {
                return ResourceManager.GetString("COSEMGroupPowerQuality", resourceCulture);
            }
        }
        
        internal static string COSEMGroupPriceInformation {
            get {
                return ResourceManager.GetString("COSEMGroupPriceInformation", resourceCulture);
            }
        }
        
        internal static string COSEMGroupRegisterActivation {
            get {
                return ResourceManager.GetString("COSEMGroupRegisterActivation", resourceCulture);
            }
        }
        
        internal static string COSEMGroupStandard {
            get {
                return ResourceManager.GetString("COSEMGroupStandard", resourceCulture);
            }
        }
        
        internal static string COSEMGroupSupplierInformation {
            get {
                return ResourceManager.GetString("COSEMGroupSupplierInformation", resourceCulture);
            }
        }
        
        internal static string COSEMGroupTariffs {
            get {
                return ResourceManager.GetString("COSEMGroupTariffs", resourceCulture);
            }
        }
        
        internal static string COSEMObject000000010BFF {
            get {
                return ResourceManager.GetString("COSEMObject000000010BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000003D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0000003D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000003D02FF {
            get {
                return ResourceManager.GetString("COSEMObject0000003D02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000010000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000010000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000013D00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000013D00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000013F00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000013F00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000023D00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000023D00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000023F00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000023F00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0001FF", resourceCulture);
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
        
        internal static string COSEMObject00000A0164FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0164FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000D000cFF {
            get {
                return ResourceManager.GetString("COSEMObject00000D000cFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0003FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0004FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0005FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0006FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0006FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0007FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0007FF", resourceCulture);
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
        
        internal static string COSEMObject00000F0100FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001100iFF {
            get {
                return ResourceManager.GetString("COSEMObject00001100iFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000150005FF {
            get {
                return ResourceManager.GetString("COSEMObject0000150005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000150006FF {
            get {
                return ResourceManager.GetString("COSEMObject0000150006FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000160000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000160000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000160001FF {
            get {
                return ResourceManager.GetString("COSEMObject0000160001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000230000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000230000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280001FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280002FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280003FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280004FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280005FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280006FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280006FF", resourceCulture);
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
        
        internal static string COSEMObject00002B0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0003FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0004FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0005FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0006FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0006FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0101FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0102FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0102FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0103FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0103FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0104FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0104FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0105FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0105FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0106FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0106FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B01FFFF {
            get {
                return ResourceManager.GetString("COSEMObject00002B01FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002C0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00002C0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C00FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C01FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C02FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C03FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C04FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C04FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C05FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C05FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C06FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C06FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C09FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C09FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C0AFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C0AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C0BFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C0BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1EFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2246FF {
            get {
                return ResourceManager.GetString("COSEMObject00005E2246FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2250FF {
            get {
                return ResourceManager.GetString("COSEMObject00005E2250FF", resourceCulture);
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
        
        internal static string COSEMObject0000600106FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600106FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600107FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600107FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600108FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600108FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600109FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600109FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000060010AFF {
            get {
                return ResourceManager.GetString("COSEMObject000060010AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600132FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600132FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000060020CFF {
            get {
                return ResourceManager.GetString("COSEMObject000060020CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600232FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600232FF", resourceCulture);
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
        
        internal static string COSEMObject0000600A08FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600A08FF", resourceCulture);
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
        
        internal static string COSEMObject0000600B03FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B04FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B04FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B05FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B05FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B06FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B06FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B09FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B09FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B1EFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600D02FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600D02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600D03FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600D03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600E00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600E00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F00FF", resourceCulture);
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
        
        internal static string COSEMObject0000600F03FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F04FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F04FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F05FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F05FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F06FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F06FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F09FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F09FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F1EFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000603C01FF {
            get {
                return ResourceManager.GetString("COSEMObject0000603C01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000616100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000616100FF", resourceCulture);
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
        
        internal static string COSEMObject0000620100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000620101FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000620200FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000620201FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636114FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636114FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636115FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636115FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636116FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636116FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636117FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636117FF", resourceCulture);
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
        
        internal static string COSEMObject0000636209FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636209FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000063621EFF {
            get {
                return ResourceManager.GetString("COSEMObject000063621EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130000FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130A01FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130A01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E2214FF {
            get {
                return ResourceManager.GetString("COSEMObject00015E2214FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E221EFF {
            get {
                return ResourceManager.GetString("COSEMObject00015E221EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E221FFF {
            get {
                return ResourceManager.GetString("COSEMObject00015E221FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E2228FF {
            get {
                return ResourceManager.GetString("COSEMObject00015E2228FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E22arFF {
            get {
                return ResourceManager.GetString("COSEMObject00015E22arFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E22prFF {
            get {
                return ResourceManager.GetString("COSEMObject00015E22prFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0001600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000160030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000160030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002600100FF {
            get {
                return ResourceManager.GetString("COSEMObject0002600100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080000000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080000000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080010000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080010000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080010100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080010100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080010200FF {
            get {
                return ResourceManager.GetString("COSEMObject0080010200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080010300FF {
            get {
                return ResourceManager.GetString("COSEMObject0080010300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080010400FF {
            get {
                return ResourceManager.GetString("COSEMObject0080010400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080013D00FF {
            get {
                return ResourceManager.GetString("COSEMObject0080013D00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080013D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0080013D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080020100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080020100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080020200FF {
            get {
                return ResourceManager.GetString("COSEMObject0080020200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080020300FF {
            get {
                return ResourceManager.GetString("COSEMObject0080020300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080020400FF {
            get {
                return ResourceManager.GetString("COSEMObject0080020400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080023D00FF {
            get {
                return ResourceManager.GetString("COSEMObject0080023D00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080023D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0080023D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030002FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030003FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030004FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030200FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030300FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030301FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030301FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030500FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030501FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030501FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030600FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030700FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030800FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030900FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030900FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080040000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080040000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080050001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080050001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080050100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080050100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080050101FF {
            get {
                return ResourceManager.GetString("COSEMObject0080050101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080060000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080060000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080060001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080060001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080070000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080070000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080070001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080070001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080070100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080070100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080070200FF {
            get {
                return ResourceManager.GetString("COSEMObject0080070200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080070300FF {
            get {
                return ResourceManager.GetString("COSEMObject0080070300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080070400FF {
            get {
                return ResourceManager.GetString("COSEMObject0080070400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080080000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080080000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080090000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080090000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080091800FF {
            get {
                return ResourceManager.GetString("COSEMObject0080091800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800A0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00800A0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800A0100FF {
            get {
                return ResourceManager.GetString("COSEMObject00800A0100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00800B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800D1800FF {
            get {
                return ResourceManager.GetString("COSEMObject00800D1800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800E1800FF {
            get {
                return ResourceManager.GetString("COSEMObject00800E1800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800F1800FF {
            get {
                return ResourceManager.GetString("COSEMObject00800F1800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080130A01FF {
            get {
                return ResourceManager.GetString("COSEMObject0080130A01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080160000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080160000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00801F1800FF {
            get {
                return ResourceManager.GetString("COSEMObject00801F1800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080201800FF {
            get {
                return ResourceManager.GetString("COSEMObject0080201800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00803D0A00FF {
            get {
                return ResourceManager.GetString("COSEMObject00803D0A00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00803E0A00FF {
            get {
                return ResourceManager.GetString("COSEMObject00803E0A00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080511800FF {
            get {
                return ResourceManager.GetString("COSEMObject0080511800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080616200FF {
            get {
                return ResourceManager.GetString("COSEMObject0080616200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080616201FF {
            get {
                return ResourceManager.GetString("COSEMObject0080616201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080616202FF {
            get {
                return ResourceManager.GetString("COSEMObject0080616202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080616203FF {
            get {
                return ResourceManager.GetString("COSEMObject0080616203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008061620AFF {
            get {
                return ResourceManager.GetString("COSEMObject008061620AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008061620BFF {
            get {
                return ResourceManager.GetString("COSEMObject008061620BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008061620CFF {
            get {
                return ResourceManager.GetString("COSEMObject008061620CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008061620DFF {
            get {
                return ResourceManager.GetString("COSEMObject008061620DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080800000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080800000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080800100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080800100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080821800FF {
            get {
                return ResourceManager.GetString("COSEMObject0080821800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000208FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000208FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000604FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000604FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000802FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000804FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000900FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000900FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000901FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000901FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000902FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000902FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000909FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000909FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010000090BFF {
            get {
                return ResourceManager.GetString("COSEMObject010000090BFF", resourceCulture);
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
        
        internal static string COSEMObject0100011900FF {
            get {
                return ResourceManager.GetString("COSEMObject0100011900FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100013C00FF {
            get {
                return ResourceManager.GetString("COSEMObject0100013C00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100013C02FF {
            get {
                return ResourceManager.GetString("COSEMObject0100013C02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100013C03FF {
            get {
                return ResourceManager.GetString("COSEMObject0100013C03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100013E00FF {
            get {
                return ResourceManager.GetString("COSEMObject0100013E00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100013E01FF {
            get {
                return ResourceManager.GetString("COSEMObject0100013E01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100014000FF {
            get {
                return ResourceManager.GetString("COSEMObject0100014000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100014001FF {
            get {
                return ResourceManager.GetString("COSEMObject0100014001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100014100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100014100FF", resourceCulture);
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
        
        internal static string COSEMObject0100021900FF {
            get {
                return ResourceManager.GetString("COSEMObject0100021900FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100023C00FF {
            get {
                return ResourceManager.GetString("COSEMObject0100023C00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100023C02FF {
            get {
                return ResourceManager.GetString("COSEMObject0100023C02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100023C03FF {
            get {
                return ResourceManager.GetString("COSEMObject0100023C03FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100023E00FF {
            get {
                return ResourceManager.GetString("COSEMObject0100023E00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100023E01FF {
            get {
                return ResourceManager.GetString("COSEMObject0100023E01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100024000FF {
            get {
                return ResourceManager.GetString("COSEMObject0100024000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100024001FF {
            get {
                return ResourceManager.GetString("COSEMObject0100024001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100024100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100024100FF", resourceCulture);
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
        
        internal static string COSEMObject0100031900FF {
            get {
                return ResourceManager.GetString("COSEMObject0100031900FF", resourceCulture);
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
        
        internal static string COSEMObject0100041900FF {
            get {
                return ResourceManager.GetString("COSEMObject0100041900FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000A0400FF {
            get {
                return ResourceManager.GetString("COSEMObject01000A0400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000B2300FF {
            get {
                return ResourceManager.GetString("COSEMObject01000B2300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000B2400FF {
            get {
                return ResourceManager.GetString("COSEMObject01000B2400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000B2C00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000B2C00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C1F0000 {
            get {
                return ResourceManager.GetString("COSEMObject01000C1F0000", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C1F0001 {
            get {
                return ResourceManager.GetString("COSEMObject01000C1F0001", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2000FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2100FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C230000 {
            get {
                return ResourceManager.GetString("COSEMObject01000C230000", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C230001 {
            get {
                return ResourceManager.GetString("COSEMObject01000C230001", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2400FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2500FF {
            get {
                return ResourceManager.GetString("COSEMObject01000C2500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C270000 {
            get {
                return ResourceManager.GetString("COSEMObject01000C270000", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C270001 {
            get {
                return ResourceManager.GetString("COSEMObject01000C270001", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2B0000 {
            get {
                return ResourceManager.GetString("COSEMObject01000C2B0000", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2B0001 {
            get {
                return ResourceManager.GetString("COSEMObject01000C2B0001", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2C0000 {
            get {
                return ResourceManager.GetString("COSEMObject01000C2C0000", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2C0001 {
            get {
                return ResourceManager.GetString("COSEMObject01000C2C0001", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2D0000 {
            get {
                return ResourceManager.GetString("COSEMObject01000C2D0000", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000C2D0001 {
            get {
                return ResourceManager.GetString("COSEMObject01000C2D0001", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000D0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01000D0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000D1F00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000D1F00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000D2000FF {
            get {
                return ResourceManager.GetString("COSEMObject01000D2000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000D2B00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000D2B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E1800FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E1800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E1F00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E1F00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E2000FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E2000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E2300FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E2300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E2400FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E2400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E2B00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E2B00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E2C00FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E2C00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000F0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01000F0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01001F0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01001F0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01001F1800FF {
            get {
                return ResourceManager.GetString("COSEMObject01001F1800FF", resourceCulture);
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
        
        internal static string COSEMObject010020200000 {
            get {
                return ResourceManager.GetString("COSEMObject010020200000", resourceCulture);
            }
        }
        
        internal static string COSEMObject010020200001 {
            get {
                return ResourceManager.GetString("COSEMObject010020200001", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202100FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010020240000 {
            get {
                return ResourceManager.GetString("COSEMObject010020240000", resourceCulture);
            }
        }
        
        internal static string COSEMObject010020240001 {
            get {
                return ResourceManager.GetString("COSEMObject010020240001", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100202500FF {
            get {
                return ResourceManager.GetString("COSEMObject0100202500FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100230307FF {
            get {
                return ResourceManager.GetString("COSEMObject0100230307FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100230308FF {
            get {
                return ResourceManager.GetString("COSEMObject0100230308FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100510700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100510700FF", resourceCulture);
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
        
        internal static string COSEMObject0100630101FF {
            get {
                return ResourceManager.GetString("COSEMObject0100630101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100630200FF {
            get {
                return ResourceManager.GetString("COSEMObject0100630200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100820700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100820700FF", resourceCulture);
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
        
        internal static string COSEMObject0100qq08crFF {
            get {
                return ResourceManager.GetString("COSEMObject0100qq08crFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0101000200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01015E2201FF {
            get {
                return ResourceManager.GetString("COSEMObject01015E2201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01015E2264FF {
            get {
                return ResourceManager.GetString("COSEMObject01015E2264FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0102000200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0103000200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010101 {
            get {
                return ResourceManager.GetString("COSEMObject018001010101", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010102 {
            get {
                return ResourceManager.GetString("COSEMObject018001010102", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010103 {
            get {
                return ResourceManager.GetString("COSEMObject018001010103", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010105 {
            get {
                return ResourceManager.GetString("COSEMObject018001010105", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010114 {
            get {
                return ResourceManager.GetString("COSEMObject018001010114", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010115 {
            get {
                return ResourceManager.GetString("COSEMObject018001010115", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010116 {
            get {
                return ResourceManager.GetString("COSEMObject018001010116", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010117 {
            get {
                return ResourceManager.GetString("COSEMObject018001010117", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101011E {
            get {
                return ResourceManager.GetString("COSEMObject01800101011E", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101011F {
            get {
                return ResourceManager.GetString("COSEMObject01800101011F", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010120 {
            get {
                return ResourceManager.GetString("COSEMObject018001010120", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010121 {
            get {
                return ResourceManager.GetString("COSEMObject018001010121", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010122 {
            get {
                return ResourceManager.GetString("COSEMObject018001010122", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010123 {
            get {
                return ResourceManager.GetString("COSEMObject018001010123", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010128 {
            get {
                return ResourceManager.GetString("COSEMObject018001010128", resourceCulture);
            }
        }
        
        internal static string COSEMObject018001010129 {
            get {
                return ResourceManager.GetString("COSEMObject018001010129", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101012A {
            get {
                return ResourceManager.GetString("COSEMObject01800101012A", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101012B {
            get {
                return ResourceManager.GetString("COSEMObject01800101012B", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101012C {
            get {
                return ResourceManager.GetString("COSEMObject01800101012C", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101012D {
            get {
                return ResourceManager.GetString("COSEMObject01800101012D", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101013C {
            get {
                return ResourceManager.GetString("COSEMObject01800101013C", resourceCulture);
            }
        }
        
        internal static string COSEMObject01800101013D {
            get {
                return ResourceManager.GetString("COSEMObject01800101013D", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101C8 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101C8", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101C9 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101C9", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101CA {
            get {
                return ResourceManager.GetString("COSEMObject0180010101CA", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101CB {
            get {
                return ResourceManager.GetString("COSEMObject0180010101CB", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101CC {
            get {
                return ResourceManager.GetString("COSEMObject0180010101CC", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101CD {
            get {
                return ResourceManager.GetString("COSEMObject0180010101CD", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101CE {
            get {
                return ResourceManager.GetString("COSEMObject0180010101CE", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101CF {
            get {
                return ResourceManager.GetString("COSEMObject0180010101CF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D0 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D0", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D1 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D1", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D2 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D2", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D3 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D3", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D4 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D4", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D5 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D5", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D6 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D6", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101D7 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101D7", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101DC {
            get {
                return ResourceManager.GetString("COSEMObject0180010101DC", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101DD {
            get {
                return ResourceManager.GetString("COSEMObject0180010101DD", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101DE {
            get {
                return ResourceManager.GetString("COSEMObject0180010101DE", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101DF {
            get {
                return ResourceManager.GetString("COSEMObject0180010101DF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101E0 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101E0", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101FD {
            get {
                return ResourceManager.GetString("COSEMObject0180010101FD", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101FE {
            get {
                return ResourceManager.GetString("COSEMObject0180010101FE", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101FF {
            get {
                return ResourceManager.GetString("COSEMObject0180010101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01bbyy08ttFF {
            get {
                return ResourceManager.GetString("COSEMObject01bbyy08ttFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01bbyy09ttFF {
            get {
                return ResourceManager.GetString("COSEMObject01bbyy09ttFF", resourceCulture);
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
        
        internal static string SourceApparentExport {
            get {
                return ResourceManager.GetString("SourceApparentExport", resourceCulture);
            }
        }
        
        internal static string SourceApparentImportOrSystem {
            get {
                return ResourceManager.GetString("SourceApparentImportOrSystem", resourceCulture);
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

#pragma warning restore 1591
