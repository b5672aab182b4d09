namespace TELLERA.PMU {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ERMDAS300PSSWG02 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ERMDAS300PSSWG02() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAS300PSSWG02", typeof(ERMDAS300PSSWG02).Assembly);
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
        
        internal static string AssociationName0 {
            get {
                return ResourceManager.GetString("AssociationName0", resourceCulture);
            }
        }
        
        internal static string AssociationName16 {
            get {
                return ResourceManager.GetString("AssociationName16", resourceCulture);
            }
        }
        
        internal static string AssociationName32 {
            get {
                return ResourceManager.GetString("AssociationName32", resourceCulture);
            }
        }
        
        internal static string AssociationName48 {
            get {
                return ResourceManager.GetString("AssociationName48", resourceCulture);
            }
        }
        
        internal static string AssociationName64 {
            get {
                return ResourceManager.GetString("AssociationName64", resourceCulture);
            }
        }
        
        internal static string AssociationName80 {
            get {
                return ResourceManager.GetString("AssociationName80", resourceCulture);
            }
        }
        
        internal static string AssociationName96 {
            get {
                return ResourceManager.GetString("AssociationName96", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00000D0000FFFD {
            get {
                return ResourceManager.GetString("COSEMAttribute00000D0000FFFD", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00000D0000FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute00000D0000FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00000D0000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute00000D0000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute000010000BFFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute000010000BFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute000010000CFFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute000010000CFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute000010000DFFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute000010000DFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute000010000EFFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute000010000EFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute000010000FFFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute000010000FFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000100010FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000100010FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000100011FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000100011FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000100012FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000100012FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00001000C0FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute00001000C0FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130000FFFB {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130000FFFB", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130000FFFC {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130000FFFC", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130000FFFD {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130000FFFD", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130000FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130000FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130201FFFD {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130201FFFD", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130201FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130201FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130201FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130201FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130202FFFD {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130202FFFD", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130202FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130202FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000130202FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000130202FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00001E0000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute00001E0000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00005D2C32FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute00005D2C32FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0001130A01FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0001130A01FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080040300FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080040300FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00800F0000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute00800F0000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080130A01FFFD {
            get {
                return ResourceManager.GetString("COSEMAttribute0080130A01FFFD", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080130A01FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0080130A01FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080130A01FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080130A01FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080370000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080370000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0100000100FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0100000100FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0100000100FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0100000100FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0101000200FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0101000200FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0102000200FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0102000200FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0103000200FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0103000200FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0000 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0000", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0001 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0001", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0002 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0002", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0003 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0003", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0004 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0004", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0005 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0005", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0006 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0006", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0007 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0007", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0008 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0008", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0009 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0009", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A0000 {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A0000", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A0001 {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A0001", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A0006 {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A0006", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A0007 {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A0007", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A0008 {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A0008", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A0009 {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A0009", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A000B {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A000B", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A000C {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A000C", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000A000D {
            get {
                return ResourceManager.GetString("COSEMGroupresult000A000D", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000B {
            get {
                return ResourceManager.GetString("COSEMGroupresult000B", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000C {
            get {
                return ResourceManager.GetString("COSEMGroupresult000C", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000D {
            get {
                return ResourceManager.GetString("COSEMGroupresult000D", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000E {
            get {
                return ResourceManager.GetString("COSEMGroupresult000E", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult000F {
            get {
                return ResourceManager.GetString("COSEMGroupresult000F", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0010 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0010", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0011 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0011", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0012 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0012", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0013 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0013", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0014 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0014", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0015 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0015", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0016 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0016", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0017 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0017", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0018 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0018", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult0019 {
            get {
                return ResourceManager.GetString("COSEMGroupresult0019", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult001A {
            get {
                return ResourceManager.GetString("COSEMGroupresult001A", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult001B {
            get {
                return ResourceManager.GetString("COSEMGroupresult001B", resourceCulture);
            }
        }
        
        internal static string COSEMGroupresult001B0000 {
            get {
                return ResourceManager.GetString("COSEMGroupresult001B0000", resourceCulture);
            }
        }
        
        internal static string COSEMMethod00000C006FFF {
            get {
                return ResourceManager.GetString("COSEMMethod00000C006FFF", resourceCulture);
            }
        }
        
        internal static string COSEMMethod0000130204FFFF {
            get {
                return ResourceManager.GetString("COSEMMethod0000130204FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMMethod000060030AFFFF {
            get {
                return ResourceManager.GetString("COSEMMethod000060030AFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000000010BFF {
            get {
                return ResourceManager.GetString("COSEMObject000000010BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000010000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000010000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0040FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0040FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0064FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0064FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0067FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0067FF", resourceCulture);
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
        
        internal static string COSEMObject00000A006FFF {
            get {
                return ResourceManager.GetString("COSEMObject00000A006FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0140FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0140FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0164FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0164FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0B64FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0B64FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0C64FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0C64FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0D64FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0D64FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0E64FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0E64FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A0F64FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A0F64FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A1064FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A1064FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A1164FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A1164FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A1264FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A1264FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000AC064FF {
            get {
                return ResourceManager.GetString("COSEMObject00000AC064FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000C006FFF {
            get {
                return ResourceManager.GetString("COSEMObject00000C006FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000D0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000D0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000D0100FF {
            get {
                return ResourceManager.GetString("COSEMObject00000D0100FF", resourceCulture);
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
        
        internal static string COSEMObject00000F0003FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000F0004FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010000BFF {
            get {
                return ResourceManager.GetString("COSEMObject000010000BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010000CFF {
            get {
                return ResourceManager.GetString("COSEMObject000010000CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010000DFF {
            get {
                return ResourceManager.GetString("COSEMObject000010000DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010000EFF {
            get {
                return ResourceManager.GetString("COSEMObject000010000EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010000FFF {
            get {
                return ResourceManager.GetString("COSEMObject000010000FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100010FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100010FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100011FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100011FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100012FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100012FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001000C0FF {
            get {
                return ResourceManager.GetString("COSEMObject00001000C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010010BFF {
            get {
                return ResourceManager.GetString("COSEMObject000010010BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010010CFF {
            get {
                return ResourceManager.GetString("COSEMObject000010010CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010010DFF {
            get {
                return ResourceManager.GetString("COSEMObject000010010DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010010EFF {
            get {
                return ResourceManager.GetString("COSEMObject000010010EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000010010FFF {
            get {
                return ResourceManager.GetString("COSEMObject000010010FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100110FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100110FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100111FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100111FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100112FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100112FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00001001C0FF {
            get {
                return ResourceManager.GetString("COSEMObject00001001C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000110000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000110000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000110001FF {
            get {
                return ResourceManager.GetString("COSEMObject0000110001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000110002FF {
            get {
                return ResourceManager.GetString("COSEMObject0000110002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000110003FF {
            get {
                return ResourceManager.GetString("COSEMObject0000110003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000110004FF {
            get {
                return ResourceManager.GetString("COSEMObject0000110004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000110005FF {
            get {
                return ResourceManager.GetString("COSEMObject0000110005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130200FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130201FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130202FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130203FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130204FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130A00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130A00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000130A01FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130A01FF", resourceCulture);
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
        
        internal static string COSEMObject00001E0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00001E0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000230201FF {
            get {
                return ResourceManager.GetString("COSEMObject0000230201FF", resourceCulture);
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
        
        internal static string COSEMObject00003D0100FF {
            get {
                return ResourceManager.GetString("COSEMObject00003D0100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00003F0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00003F0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00003F0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00003F0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00003F0101FF {
            get {
                return ResourceManager.GetString("COSEMObject00003F0101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00003F0102FF {
            get {
                return ResourceManager.GetString("COSEMObject00003F0102FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00003F0301FF {
            get {
                return ResourceManager.GetString("COSEMObject00003F0301FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00003F0302FF {
            get {
                return ResourceManager.GetString("COSEMObject00003F0302FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000410000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000410000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000410101FF {
            get {
                return ResourceManager.GetString("COSEMObject0000410101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000410102FF {
            get {
                return ResourceManager.GetString("COSEMObject0000410102FF", resourceCulture);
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
        
        internal static string COSEMObject00005D2C07FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C07FF", resourceCulture);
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
        
        internal static string COSEMObject00005D2C0DFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C0DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C0EFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C0EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C13FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C13FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1400 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1400", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1401 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1401", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1402 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1402", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1403 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1403", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1404 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1404", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1405 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1405", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1406 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1406", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1407 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1407", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1408 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1408", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1409 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1409", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C140A {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C140A", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C140B {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C140B", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C140D {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C140D", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1EFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C1FFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C1FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C20FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C20FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C21FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C21FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C22FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C22FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C23FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C23FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C2401 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C2401", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C240A {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C240A", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C2414 {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C2414", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C25FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C25FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C26FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C26FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C27FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C27FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C28FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C28FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C29FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C29FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C2BFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C2BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C32FF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C32FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005D2C3CFF {
            get {
                return ResourceManager.GetString("COSEMObject00005D2C3CFF", resourceCulture);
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
        
        internal static string COSEMObject0000600314FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600314FF", resourceCulture);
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
        
        internal static string COSEMObject0000600B0BFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B0BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B1EFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B1FFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B1FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600B3CFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600B3CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600D00FF {
            get {
                return ResourceManager.GetString("COSEMObject0000600D00FF", resourceCulture);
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
        
        internal static string COSEMObject0000600F0BFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F0BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F1EFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F1FFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F1FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000600F3CFF {
            get {
                return ResourceManager.GetString("COSEMObject0000600F3CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000616100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000616100FF", resourceCulture);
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
        
        internal static string COSEMObject0000616201FF {
            get {
                return ResourceManager.GetString("COSEMObject0000616201FF", resourceCulture);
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
        
        internal static string COSEMObject0000620102FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620102FF", resourceCulture);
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
        
        internal static string COSEMObject0000620202FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000630100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000630100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000630101FF {
            get {
                return ResourceManager.GetString("COSEMObject0000630101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000630203FF {
            get {
                return ResourceManager.GetString("COSEMObject0000630203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636100FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636100FF", resourceCulture);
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
        
        internal static string COSEMObject0000636207FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636207FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636208FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636208FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000063620BFF {
            get {
                return ResourceManager.GetString("COSEMObject000063620BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000063621EFF {
            get {
                return ResourceManager.GetString("COSEMObject000063621EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000063621FFF {
            get {
                return ResourceManager.GetString("COSEMObject000063621FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000063623CFF {
            get {
                return ResourceManager.GetString("COSEMObject000063623CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F400 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F400", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F401 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F401", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F402 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F402", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F404 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F404", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F405 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F405", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F406 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F406", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F500 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F500", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F501 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F501", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F502 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F502", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F503 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F503", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F504 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F504", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F600 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F600", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F601 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F601", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F602 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F602", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F603 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F603", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F700 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F700", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F701 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F701", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F702 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F702", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F703 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F703", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F800 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F800", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F801 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F801", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F802 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F802", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F803 {
            get {
                return ResourceManager.GetString("COSEMObject00008080F803", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F80A {
            get {
                return ResourceManager.GetString("COSEMObject00008080F80A", resourceCulture);
            }
        }
        
        internal static string COSEMObject00008080F80B {
            get {
                return ResourceManager.GetString("COSEMObject00008080F80B", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000C1C1C4FF {
            get {
                return ResourceManager.GetString("COSEMObject0000C1C1C4FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000C1C1C5FF {
            get {
                return ResourceManager.GetString("COSEMObject0000C1C1C5FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000C1C1C6FF {
            get {
                return ResourceManager.GetString("COSEMObject0000C1C1C6FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000C1C1C7FF {
            get {
                return ResourceManager.GetString("COSEMObject0000C1C1C7FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000C1C1C8FF {
            get {
                return ResourceManager.GetString("COSEMObject0000C1C1C8FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000C1C1C9FF {
            get {
                return ResourceManager.GetString("COSEMObject0000C1C1C9FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000C1C1CAFF {
            get {
                return ResourceManager.GetString("COSEMObject0000C1C1CAFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00010B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00010E0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E000BFF {
            get {
                return ResourceManager.GetString("COSEMObject00010E000BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E000CFF {
            get {
                return ResourceManager.GetString("COSEMObject00010E000CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E000DFF {
            get {
                return ResourceManager.GetString("COSEMObject00010E000DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E000EFF {
            get {
                return ResourceManager.GetString("COSEMObject00010E000EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E000FFF {
            get {
                return ResourceManager.GetString("COSEMObject00010E000FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E0010FF {
            get {
                return ResourceManager.GetString("COSEMObject00010E0010FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E0011FF {
            get {
                return ResourceManager.GetString("COSEMObject00010E0011FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E0012FF {
            get {
                return ResourceManager.GetString("COSEMObject00010E0012FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010E00C0FF {
            get {
                return ResourceManager.GetString("COSEMObject00010E00C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130000FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130200FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130201FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130202FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130203FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130204FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130A00FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130A00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001130A01FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130A01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015D2C0AFF {
            get {
                return ResourceManager.GetString("COSEMObject00015D2C0AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015D2C0DFF {
            get {
                return ResourceManager.GetString("COSEMObject00015D2C0DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015D2C1EFF {
            get {
                return ResourceManager.GetString("COSEMObject00015D2C1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015D2C1FFF {
            get {
                return ResourceManager.GetString("COSEMObject00015D2C1FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015D2C20FF {
            get {
                return ResourceManager.GetString("COSEMObject00015D2C20FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E2214FF {
            get {
                return ResourceManager.GetString("COSEMObject00015E2214FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00015E2228FF {
            get {
                return ResourceManager.GetString("COSEMObject00015E2228FF", resourceCulture);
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
        
        internal static string COSEMObject000161620AFF {
            get {
                return ResourceManager.GetString("COSEMObject000161620AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001C1C1C4FF {
            get {
                return ResourceManager.GetString("COSEMObject0001C1C1C4FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0001C1C1C6FF {
            get {
                return ResourceManager.GetString("COSEMObject0001C1C1C6FF", resourceCulture);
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
        
        internal static string COSEMObject0080040100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080040100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080040200FF {
            get {
                return ResourceManager.GetString("COSEMObject0080040200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080040300FF {
            get {
                return ResourceManager.GetString("COSEMObject0080040300FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080040400FF {
            get {
                return ResourceManager.GetString("COSEMObject0080040400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080050000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080050000FF", resourceCulture);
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
        
        internal static string COSEMObject0080080808FF {
            get {
                return ResourceManager.GetString("COSEMObject0080080808FF", resourceCulture);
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
        
        internal static string COSEMObject00800A0040FF {
            get {
                return ResourceManager.GetString("COSEMObject00800A0040FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00800B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800C0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00800C0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800D0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00800D0000FF", resourceCulture);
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
        
        internal static string COSEMObject00800F0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00800F0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00800F1800FF {
            get {
                return ResourceManager.GetString("COSEMObject00800F1800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080110000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080110000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080130000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080130000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080130A01FF {
            get {
                return ResourceManager.GetString("COSEMObject0080130A01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080140000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080140000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080150000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080150000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080160000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080160000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080180000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080180000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080190000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080190000FF", resourceCulture);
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
        
        internal static string COSEMObject0080230000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080230000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080370000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080370000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080370001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080370001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080370100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080370100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00803D0A00FF {
            get {
                return ResourceManager.GetString("COSEMObject00803D0A00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080511800FF {
            get {
                return ResourceManager.GetString("COSEMObject0080511800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00805D2C1EFF {
            get {
                return ResourceManager.GetString("COSEMObject00805D2C1EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00805D2C1FFF {
            get {
                return ResourceManager.GetString("COSEMObject00805D2C1FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008060030AFF {
            get {
                return ResourceManager.GetString("COSEMObject008060030AFF", resourceCulture);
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
        
        internal static string COSEMObject0080630000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080640000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080640000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080646464FF {
            get {
                return ResourceManager.GetString("COSEMObject0080646464FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080646465FF {
            get {
                return ResourceManager.GetString("COSEMObject0080646465FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080800040FF {
            get {
                return ResourceManager.GetString("COSEMObject0080800040FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808002FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808003FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808004FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808005FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008080800AFF {
            get {
                return ResourceManager.GetString("COSEMObject008080800AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008080800BFF {
            get {
                return ResourceManager.GetString("COSEMObject008080800BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008080800CFF {
            get {
                return ResourceManager.GetString("COSEMObject008080800CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808014FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808014FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808064FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808064FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080808065FF {
            get {
                return ResourceManager.GetString("COSEMObject0080808065FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080821800FF {
            get {
                return ResourceManager.GetString("COSEMObject0080821800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00C0C1C1C1FF {
            get {
                return ResourceManager.GetString("COSEMObject00C0C1C1C1FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00C0C1C1C2FF {
            get {
                return ResourceManager.GetString("COSEMObject00C0C1C1C2FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00C0C1C1C3FF {
            get {
                return ResourceManager.GetString("COSEMObject00C0C1C1C3FF", resourceCulture);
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
        
        internal static string COSEMObject0100010600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010601FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010601FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010602FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010602FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010801FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010802FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010803FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010804FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010805FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010805FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010806FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010806FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010807FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010807FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010808FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010808FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010809FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010809FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001080AFF {
            get {
                return ResourceManager.GetString("COSEMObject010001080AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001080BFF {
            get {
                return ResourceManager.GetString("COSEMObject010001080BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001080CFF {
            get {
                return ResourceManager.GetString("COSEMObject010001080CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001080DFF {
            get {
                return ResourceManager.GetString("COSEMObject010001080DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001080EFF {
            get {
                return ResourceManager.GetString("COSEMObject010001080EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001080FFF {
            get {
                return ResourceManager.GetString("COSEMObject010001080FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010810FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010810FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010811FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010811FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010812FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010812FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010813FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010813FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010814FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010814FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010815FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010815FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010816FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010816FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010817FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010817FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010818FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010818FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010819FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010819FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001081AFF {
            get {
                return ResourceManager.GetString("COSEMObject010001081AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001081BFF {
            get {
                return ResourceManager.GetString("COSEMObject010001081BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001081CFF {
            get {
                return ResourceManager.GetString("COSEMObject010001081CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001081DFF {
            get {
                return ResourceManager.GetString("COSEMObject010001081DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001081EFF {
            get {
                return ResourceManager.GetString("COSEMObject010001081EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001081FFF {
            get {
                return ResourceManager.GetString("COSEMObject010001081FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010820FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010820FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010821FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010821FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010822FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010822FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010823FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010823FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010824FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010824FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010825FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010825FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010826FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010826FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010827FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010827FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010828FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010828FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010829FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010829FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001082AFF {
            get {
                return ResourceManager.GetString("COSEMObject010001082AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001082BFF {
            get {
                return ResourceManager.GetString("COSEMObject010001082BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001082CFF {
            get {
                return ResourceManager.GetString("COSEMObject010001082CFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001082DFF {
            get {
                return ResourceManager.GetString("COSEMObject010001082DFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001082EFF {
            get {
                return ResourceManager.GetString("COSEMObject010001082EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject010001082FFF {
            get {
                return ResourceManager.GetString("COSEMObject010001082FFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010830FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010830FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010901FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010901FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010902FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010902FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010903FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010903FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010904FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010904FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010905FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010905FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010906FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010906FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010907FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010907FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100010908FF {
            get {
                return ResourceManager.GetString("COSEMObject0100010908FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000109C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01000109C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020801FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020802FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020803FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020804FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020805FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020805FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020806FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020806FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020807FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020807FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020808FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020808FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030801FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030802FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030803FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030804FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040400FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040801FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040802FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040803FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040804FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100050800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100050800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100060800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100060800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100070800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100070800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100080800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100080800FF", resourceCulture);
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
        
        internal static string COSEMObject0100090800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090801FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090802FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090803FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100090804FF {
            get {
                return ResourceManager.GetString("COSEMObject0100090804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000A0400FF {
            get {
                return ResourceManager.GetString("COSEMObject01000A0400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000A0800FF {
            get {
                return ResourceManager.GetString("COSEMObject01000A0800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000A0801FF {
            get {
                return ResourceManager.GetString("COSEMObject01000A0801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000A0802FF {
            get {
                return ResourceManager.GetString("COSEMObject01000A0802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000A0803FF {
            get {
                return ResourceManager.GetString("COSEMObject01000A0803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000A0804FF {
            get {
                return ResourceManager.GetString("COSEMObject01000A0804FF", resourceCulture);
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
        
        internal static string COSEMObject0101000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0101000200FF", resourceCulture);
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
        
        internal static string COSEMObject01010108C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01010108C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010901FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010901FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010902FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010902FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010903FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010903FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010904FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010904FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010905FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010905FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010906FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010906FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010907FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010907FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0101010908FF {
            get {
                return ResourceManager.GetString("COSEMObject0101010908FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01010109C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01010109C0FF", resourceCulture);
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
        
        internal static string COSEMObject0102010805FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010805FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010806FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010806FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010807FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010807FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010808FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010808FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01020108C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01020108C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010901FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010901FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010902FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010902FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010903FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010903FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010904FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010904FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010905FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010905FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010906FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010906FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010907FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010907FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0102010908FF {
            get {
                return ResourceManager.GetString("COSEMObject0102010908FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01020109C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01020109C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103000200FF {
            get {
                return ResourceManager.GetString("COSEMObject0103000200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010801FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010802FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010803FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010804FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010805FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010805FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010806FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010806FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010807FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010807FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010808FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010808FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01030108C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01030108C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010901FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010901FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010902FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010902FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010903FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010903FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010904FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010904FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010905FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010905FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010906FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010906FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010907FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010907FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0103010908FF {
            get {
                return ResourceManager.GetString("COSEMObject0103010908FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01030109C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01030109C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010801FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010801FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010802FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010802FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010803FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010803FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010804FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010804FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010805FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010805FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010806FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010806FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010807FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010807FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010808FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010808FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01040108C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01040108C0FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010901FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010901FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010902FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010902FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010903FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010903FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010904FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010904FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010905FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010905FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010906FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010906FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010907FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010907FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0104010908FF {
            get {
                return ResourceManager.GetString("COSEMObject0104010908FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01040109C0FF {
            get {
                return ResourceManager.GetString("COSEMObject01040109C0FF", resourceCulture);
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
        
        internal static string MeterName {
            get {
                return ResourceManager.GetString("MeterName", resourceCulture);
            }
        }
    }
}
