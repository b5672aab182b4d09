namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ERMDAS302PSMETS2 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ERMDAS302PSMETS2() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAS302PSMETS2", typeof(ERMDAS302PSMETS2).Assembly);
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
        
        internal static string AssociationName0 {
            get {
                return ResourceManager.GetString("AssociationName0", resourceCulture);
            }
        }
        
        internal static string AssociationName112 {
            get {
                return ResourceManager.GetString("AssociationName112", resourceCulture);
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
        
        internal static string AssociationName35 {
            get {
                return ResourceManager.GetString("AssociationName35", resourceCulture);
            }
        }
        
        internal static string AssociationName36 {
            get {
                return ResourceManager.GetString("AssociationName36", resourceCulture);
            }
        }
        
        internal static string AssociationName48 {
            get {
                return ResourceManager.GetString("AssociationName48", resourceCulture);
            }
        }
        
        internal static string AssociationName51 {
            get {
                return ResourceManager.GetString("AssociationName51", resourceCulture);
            }
        }
        
        internal static string AssociationName83 {
            get {
                return ResourceManager.GetString("AssociationName83", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000000201FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000000201FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00000C0001FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute00000C0001FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000110000FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0000110000FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0000110000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000110000FFFF", resourceCulture);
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
        
        internal static string COSEMAttribute0000132800FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0000132800FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00005E2C8009FE {
            get {
                return ResourceManager.GetString("COSEMAttribute00005E2C8009FE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute00005E2C8009FF {
            get {
                return ResourceManager.GetString("COSEMAttribute00005E2C8009FF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute000060030AFFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute000060030AFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0001130000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0001130000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0002600D01FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0002600D01FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080000000FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0080000000FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080000000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080000000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080010203FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080010203FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080030003FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080030003FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080190000FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0080190000FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080190000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080190000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080470200FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080470200FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080630006FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080630006FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080640000FFFE {
            get {
                return ResourceManager.GetString("COSEMAttribute0080640000FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0080640000FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0080640000FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMAttribute0101000200FFFF {
            get {
                return ResourceManager.GetString("COSEMAttribute0101000200FFFF", resourceCulture);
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
        
        internal static string COSEMGroupresult000F0000 {
            get {
                return ResourceManager.GetString("COSEMGroupresult000F0000", resourceCulture);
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
        
        internal static string COSEMMethod00005E2C0302FF {
            get {
                return ResourceManager.GetString("COSEMMethod00005E2C0302FF", resourceCulture);
            }
        }
        
        internal static string COSEMMethod000060030AFFFF {
            get {
                return ResourceManager.GetString("COSEMMethod000060030AFFFF", resourceCulture);
            }
        }
        
        internal static string COSEMMethod0080010203FFFB {
            get {
                return ResourceManager.GetString("COSEMMethod0080010203FFFB", resourceCulture);
            }
        }
        
        internal static string COSEMMethod0080010203FFFC {
            get {
                return ResourceManager.GetString("COSEMMethod0080010203FFFC", resourceCulture);
            }
        }
        
        internal static string COSEMMethod0080010203FFFD {
            get {
                return ResourceManager.GetString("COSEMMethod0080010203FFFD", resourceCulture);
            }
        }
        
        internal static string COSEMMethod0080010203FFFE {
            get {
                return ResourceManager.GetString("COSEMMethod0080010203FFFE", resourceCulture);
            }
        }
        
        internal static string COSEMMethod0080010203FFFF {
            get {
                return ResourceManager.GetString("COSEMMethod0080010203FFFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000000201FF {
            get {
                return ResourceManager.GetString("COSEMObject0000000201FF", resourceCulture);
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
        
        internal static string COSEMObject00000A8064FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A8064FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000A8065FF {
            get {
                return ResourceManager.GetString("COSEMObject00000A8065FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000B0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00000B0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000B0003FF {
            get {
                return ResourceManager.GetString("COSEMObject00000B0003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000C0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000C0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000C0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00000C0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000C0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00000C0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000D0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00000D0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000E0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00000E0001FF", resourceCulture);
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
        
        internal static string COSEMObject0000100000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000100001FF {
            get {
                return ResourceManager.GetString("COSEMObject0000100001FF", resourceCulture);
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
        
        internal static string COSEMObject0000130000FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130000FF", resourceCulture);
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
        
        internal static string COSEMObject0000130A02FF {
            get {
                return ResourceManager.GetString("COSEMObject0000130A02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000131400FF {
            get {
                return ResourceManager.GetString("COSEMObject0000131400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000131401FF {
            get {
                return ResourceManager.GetString("COSEMObject0000131401FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000131402FF {
            get {
                return ResourceManager.GetString("COSEMObject0000131402FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000131403FF {
            get {
                return ResourceManager.GetString("COSEMObject0000131403FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000131404FF {
            get {
                return ResourceManager.GetString("COSEMObject0000131404FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000132800FF {
            get {
                return ResourceManager.GetString("COSEMObject0000132800FF", resourceCulture);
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
        
        internal static string COSEMObject0000280014FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280014FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280017FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280017FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280018FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280018FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000028001EFF {
            get {
                return ResourceManager.GetString("COSEMObject000028001EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280021FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280021FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280035FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280035FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000280050FF {
            get {
                return ResourceManager.GetString("COSEMObject0000280050FF", resourceCulture);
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
        
        internal static string COSEMObject00002B0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0014FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0014FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0017FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0017FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0018FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0018FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B001EFF {
            get {
                return ResourceManager.GetString("COSEMObject00002B001EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0021FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0021FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0035FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0035FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0050FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0050FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0114FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0114FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0117FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0117FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0118FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0118FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B011EFF {
            get {
                return ResourceManager.GetString("COSEMObject00002B011EFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0121FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0121FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0135FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0135FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0150FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0150FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0201FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0201FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0202FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0203FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0204FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0205FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0205FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0206FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0206FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0207FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0207FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0208FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0208FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B0209FF {
            get {
                return ResourceManager.GetString("COSEMObject00002B0209FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B020AFF {
            get {
                return ResourceManager.GetString("COSEMObject00002B020AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002B020BFF {
            get {
                return ResourceManager.GetString("COSEMObject00002B020BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00002C0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00002C0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00003F0101FF {
            get {
                return ResourceManager.GetString("COSEMObject00003F0101FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0000 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0000", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0001 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0001", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0002 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0002", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0003 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0003", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0004 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0004", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C000B {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C000B", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C000C {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C000C", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C000D {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C000D", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C000E {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C000E", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C000F {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C000F", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0015 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0015", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0016 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0016", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0017 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0017", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0018 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0018", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0019 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0019", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0107 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0107", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0200 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0200", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C020A {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C020A", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0214 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0214", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0301 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0301", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0302 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0302", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0500 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0500", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0501 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0501", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0502 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0502", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0601 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0601", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0602 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0602", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0603 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0603", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0604 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0604", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C0605 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C0605", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C07FF {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C07FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C2201 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C2201", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C2202 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C2202", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C220A {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C220A", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C220B {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C220B", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C2214 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C2214", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C221E {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C221E", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C2AFF {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C2AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C64FF {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C64FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7501 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7501", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7502 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7502", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7601 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7601", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7602 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7602", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7701 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7701", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7702 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7702", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7801 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7801", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7802 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7802", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7901 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7901", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C7902 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C7902", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8002 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8002", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8003 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8003", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8006 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8006", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8007 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8007", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8008 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8008", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8009 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8009", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C800C {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C800C", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C800D {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C800D", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8016 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8016", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C801A {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C801A", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C801C {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C801C", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C801D {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C801D", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C801F {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C801F", resourceCulture);
            }
        }
        
        internal static string COSEMObject00005E2C8023 {
            get {
                return ResourceManager.GetString("COSEMObject00005E2C8023", resourceCulture);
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
        
        internal static string COSEMObject000060030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000060030AFF", resourceCulture);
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
        
        internal static string COSEMObject0000620104FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620104FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000620105FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620105FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000620108FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620108FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000620109FF {
            get {
                return ResourceManager.GetString("COSEMObject0000620109FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000062010AFF {
            get {
                return ResourceManager.GetString("COSEMObject000062010AFF", resourceCulture);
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
        
        internal static string COSEMObject0000630102FF {
            get {
                return ResourceManager.GetString("COSEMObject0000630102FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000630103FF {
            get {
                return ResourceManager.GetString("COSEMObject0000630103FF", resourceCulture);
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
        
        internal static string COSEMObject0000636204FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636204FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000636214FF {
            get {
                return ResourceManager.GetString("COSEMObject0000636214FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00010B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010B0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00010B0002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010B0003FF {
            get {
                return ResourceManager.GetString("COSEMObject00010B0003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010C0001FF {
            get {
                return ResourceManager.GetString("COSEMObject00010C0001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00010C0002FF {
            get {
                return ResourceManager.GetString("COSEMObject00010C0002FF", resourceCulture);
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
        
        internal static string COSEMObject0001130000FF {
            get {
                return ResourceManager.GetString("COSEMObject0001130000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000160030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000160030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000260030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000260030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0002600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0002600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000360030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000360030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0003600D01FF {
            get {
                return ResourceManager.GetString("COSEMObject0003600D01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000460030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000460030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject000560030AFF {
            get {
                return ResourceManager.GetString("COSEMObject000560030AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0011636202FF {
            get {
                return ResourceManager.GetString("COSEMObject0011636202FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject001E61620BFF {
            get {
                return ResourceManager.GetString("COSEMObject001E61620BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject002161620BFF {
            get {
                return ResourceManager.GetString("COSEMObject002161620BFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080000000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080000000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080002C33FF {
            get {
                return ResourceManager.GetString("COSEMObject0080002C33FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080010001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080010001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080010203FF {
            get {
                return ResourceManager.GetString("COSEMObject0080010203FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080030003FF {
            get {
                return ResourceManager.GetString("COSEMObject0080030003FF", resourceCulture);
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
        
        internal static string COSEMObject0080040400FF {
            get {
                return ResourceManager.GetString("COSEMObject0080040400FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080070000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080070000FF", resourceCulture);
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
        
        internal static string COSEMObject0080140000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080140000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080190000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080190000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080280000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080280000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00802B0000FF {
            get {
                return ResourceManager.GetString("COSEMObject00802B0000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00802B0100FF {
            get {
                return ResourceManager.GetString("COSEMObject00802B0100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080470100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080470100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080470200FF {
            get {
                return ResourceManager.GetString("COSEMObject0080470200FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630002FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630003FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630004FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630005FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630006FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630006FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630007FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630007FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630102FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630102FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630103FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630103FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080630104FF {
            get {
                return ResourceManager.GetString("COSEMObject0080630104FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080636100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080636100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject008063620AFF {
            get {
                return ResourceManager.GetString("COSEMObject008063620AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080640000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080640000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080646466FF {
            get {
                return ResourceManager.GetString("COSEMObject0080646466FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080800100FF {
            get {
                return ResourceManager.GetString("COSEMObject0080800100FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080810000FF {
            get {
                return ResourceManager.GetString("COSEMObject0080810000FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080810001FF {
            get {
                return ResourceManager.GetString("COSEMObject0080810001FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080810002FF {
            get {
                return ResourceManager.GetString("COSEMObject0080810002FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080810003FF {
            get {
                return ResourceManager.GetString("COSEMObject0080810003FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0080810004FF {
            get {
                return ResourceManager.GetString("COSEMObject0080810004FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0081002C00FF {
            get {
                return ResourceManager.GetString("COSEMObject0081002C00FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0081002C01FF {
            get {
                return ResourceManager.GetString("COSEMObject0081002C01FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0081002C02FF {
            get {
                return ResourceManager.GetString("COSEMObject0081002C02FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0081002C04FF {
            get {
                return ResourceManager.GetString("COSEMObject0081002C04FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0081002C0AFF {
            get {
                return ResourceManager.GetString("COSEMObject0081002C0AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0081002C14FF {
            get {
                return ResourceManager.GetString("COSEMObject0081002C14FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100000002FF {
            get {
                return ResourceManager.GetString("COSEMObject0100000002FF", resourceCulture);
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
        
        internal static string COSEMObject0100020600FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020600FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100020800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100020800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100030800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100030800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100040800FF {
            get {
                return ResourceManager.GetString("COSEMObject0100040800FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000D0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01000D0700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject01000E0700FF {
            get {
                return ResourceManager.GetString("COSEMObject01000E0700FF", resourceCulture);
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
        
        internal static string COSEMObject0100201F0004 {
            get {
                return ResourceManager.GetString("COSEMObject0100201F0004", resourceCulture);
            }
        }
        
        internal static string COSEMObject010020200004 {
            get {
                return ResourceManager.GetString("COSEMObject010020200004", resourceCulture);
            }
        }
        
        internal static string COSEMObject010020230004 {
            get {
                return ResourceManager.GetString("COSEMObject010020230004", resourceCulture);
            }
        }
        
        internal static string COSEMObject010020240004 {
            get {
                return ResourceManager.GetString("COSEMObject010020240004", resourceCulture);
            }
        }
        
        internal static string COSEMObject010020250004 {
            get {
                return ResourceManager.GetString("COSEMObject010020250004", resourceCulture);
            }
        }
        
        internal static string COSEMObject0100510700FF {
            get {
                return ResourceManager.GetString("COSEMObject0100510700FF", resourceCulture);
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
        
        internal static string COSEMObject010A010700FF {
            get {
                return ResourceManager.GetString("COSEMObject010A010700FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180000208FF {
            get {
                return ResourceManager.GetString("COSEMObject0180000208FF", resourceCulture);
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
        
        internal static string COSEMObject018001010170 {
            get {
                return ResourceManager.GetString("COSEMObject018001010170", resourceCulture);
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
        
        internal static string COSEMObject0180010101E1 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101E1", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101E2 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101E2", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101E3 {
            get {
                return ResourceManager.GetString("COSEMObject0180010101E3", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180010101FC {
            get {
                return ResourceManager.GetString("COSEMObject0180010101FC", resourceCulture);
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
        
        internal static string COSEMObject0180012C32FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C32FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C33FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C33FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C34FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C34FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C35FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C35FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C36FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C36FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C37FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C37FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C38FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C38FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C39FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C39FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C3AFF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C3AFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0180012C80FF {
            get {
                return ResourceManager.GetString("COSEMObject0180012C80FF", resourceCulture);
            }
        }
        
        internal static string MeterName {
            get {
                return ResourceManager.GetString("MeterName", resourceCulture);
            }
        }
    }
}
