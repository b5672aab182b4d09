using TELLERA.PMU;

namespace TELLERA.PMU {
  /// <summary>
  ///   A strongly-typed resource class, for looking up localized strings, etc.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class ERMDA1120Base {
    
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal ERMDA1120Base() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if ((resourceMan == null)) {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDA1120Base", typeof(ERMDA1120Base).Assembly);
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
    
    internal static string MeterNameA112001001 {
      get {
        return ResourceManager.GetString("MeterNameA112001001", resourceCulture);
      }
    }
    
    internal static string MeterNameA112001002 {
      get {
        return ResourceManager.GetString("MeterNameA112001002", resourceCulture);
      }
    }
    
    internal static string MeterNameA112001003 {
      get {
        return ResourceManager.GetString("MeterNameA112001003", resourceCulture);
      }
    }
    
    internal static string MeterNameA112001004 {
      get {
        return ResourceManager.GetString("MeterNameA112001004", resourceCulture);
      }
    }
    
    internal static string MeterNameA112001005 {
      get {
        return ResourceManager.GetString("MeterNameA112001005", resourceCulture);
      }
    }
    
    internal static string MeterNameA112001006 {
      get {
        return ResourceManager.GetString("MeterNameA112001006", resourceCulture);
      }
    }
    
    internal static string MeterNameA112001007 {
      get {
        return ResourceManager.GetString("MeterNameA112001007", resourceCulture);
      }
    }
    
    internal static string MeterNameA112002001 {
      get {
        return ResourceManager.GetString("MeterNameA112002001", resourceCulture);
      }
    }
    
    internal static string MeterNameA112002002 {
      get {
        return ResourceManager.GetString("MeterNameA112002002", resourceCulture);
      }
    }
    
    internal static string MeterNameA112002003 {
      get {
        return ResourceManager.GetString("MeterNameA112002003", resourceCulture);
      }
    }
    
    internal static string MeterNameA112002004 {
      get {
        return ResourceManager.GetString("MeterNameA112002004", resourceCulture);
      }
    }
    
    internal static string MeterNameA112002005 {
      get {
        return ResourceManager.GetString("MeterNameA112002005", resourceCulture);
      }
    }
    
    internal static string MeterNameA112002006 {
      get {
        return ResourceManager.GetString("MeterNameA112002006", resourceCulture);
      }
    }
    
    internal static string MeterNameA112002007 {
      get {
        return ResourceManager.GetString("MeterNameA112002007", resourceCulture);
      }
    }
    
    internal static string MeterNameA112003001 {
      get {
        return ResourceManager.GetString("MeterNameA112003001", resourceCulture);
      }
    }
    
    internal static string MeterNameA112003002 {
      get {
        return ResourceManager.GetString("MeterNameA112003002", resourceCulture);
      }
    }
    
    internal static string MeterNameA112003003 {
      get {
        return ResourceManager.GetString("MeterNameA112003003", resourceCulture);
      }
    }
    
    internal static string MeterNameA112003004 {
      get {
        return ResourceManager.GetString("MeterNameA112003004", resourceCulture);
      }
    }
    
    internal static string MeterNameA112003005 {
      get {
        return ResourceManager.GetString("MeterNameA112003005", resourceCulture);
      }
    }
    
    internal static string MeterNameA112003006 {
      get {
        return ResourceManager.GetString("MeterNameA112003006", resourceCulture);
      }
    }
    
    internal static string MeterNameA112003007 {
      get {
        return ResourceManager.GetString("MeterNameA112003007", resourceCulture);
      }
    }
    
    internal static string MeterNameA112004001 {
      get {
        return ResourceManager.GetString("MeterNameA112004001", resourceCulture);
      }
    }
    
    internal static string MeterNameA112004002 {
      get {
        return ResourceManager.GetString("MeterNameA112004002", resourceCulture);
      }
    }
    
    internal static string MeterNameA112004003 {
      get {
        return ResourceManager.GetString("MeterNameA112004003", resourceCulture);
      }
    }
    
    internal static string MeterNameA112004004 {
      get {
        return ResourceManager.GetString("MeterNameA112004004", resourceCulture);
      }
    }
    
    internal static string MeterNameA112004005 {
      get {
        return ResourceManager.GetString("MeterNameA112004005", resourceCulture);
      }
    }
    
    internal static string MeterNameA112004006 {
      get {
        return ResourceManager.GetString("MeterNameA112004006", resourceCulture);
      }
    }
    
    internal static string MeterNameA112004007 {
      get {
        return ResourceManager.GetString("MeterNameA112004007", resourceCulture);
      }
    }
    
    internal static string MeterNameA1120A1001 {
      get {
        return ResourceManager.GetString("MeterNameA1120A1001", resourceCulture);
      }
    }
    
    internal static string MeterNameA1120A1002 {
      get {
        return ResourceManager.GetString("MeterNameA1120A1002", resourceCulture);
      }
    }
    
    internal static string MeterNameA1120A1003 {
      get {
        return ResourceManager.GetString("MeterNameA1120A1003", resourceCulture);
      }
    }
    
    internal static string MeterNameA1120A1004 {
      get {
        return ResourceManager.GetString("MeterNameA1120A1004", resourceCulture);
      }
    }
    
    internal static string MeterNameA1120A1005 {
      get {
        return ResourceManager.GetString("MeterNameA1120A1005", resourceCulture);
      }
    }
    
    internal static string MeterNameA1120A1006 {
      get {
        return ResourceManager.GetString("MeterNameA1120A1006", resourceCulture);
      }
    }
    
    internal static string MeterNameA1120A1007 {
      get {
        return ResourceManager.GetString("MeterNameA1120A1007", resourceCulture);
      }
    }
    
    internal static string MeterNameA114001001 {
      get {
        return ResourceManager.GetString("MeterNameA114001001", resourceCulture);
      }
    }
    
    internal static string MeterNameA114001002 {
      get {
        return ResourceManager.GetString("MeterNameA114001002", resourceCulture);
      }
    }
    
    internal static string MeterNameA114001003 {
      get {
        return ResourceManager.GetString("MeterNameA114001003", resourceCulture);
      }
    }
    
    internal static string MeterNameA114001004 {
      get {
        return ResourceManager.GetString("MeterNameA114001004", resourceCulture);
      }
    }
    
    internal static string MeterNameA114001005 {
      get {
        return ResourceManager.GetString("MeterNameA114001005", resourceCulture);
      }
    }
    
    internal static string MeterNameA114001006 {
      get {
        return ResourceManager.GetString("MeterNameA114001006", resourceCulture);
      }
    }
    
    internal static string MeterNameA114001007 {
      get {
        return ResourceManager.GetString("MeterNameA114001007", resourceCulture);
      }
    }
    
    internal static string MeterNameA114002001 {
      get {
        return ResourceManager.GetString("MeterNameA114002001", resourceCulture);
      }
    }
    
    internal static string MeterNameA114002002 {
      get {
        return ResourceManager.GetString("MeterNameA114002002", resourceCulture);
      }
    }
    
    internal static string MeterNameA114002003 {
      get {
        return ResourceManager.GetString("MeterNameA114002003", resourceCulture);
      }
    }
    
    internal static string MeterNameA114002004 {
      get {
        return ResourceManager.GetString("MeterNameA114002004", resourceCulture);
      }
    }
    
    internal static string MeterNameA114002005 {
      get {
        return ResourceManager.GetString("MeterNameA114002005", resourceCulture);
      }
    }
    
    internal static string MeterNameA114002006 {
      get {
        return ResourceManager.GetString("MeterNameA114002006", resourceCulture);
      }
    }
    
    internal static string MeterNameA114002007 {
      get {
        return ResourceManager.GetString("MeterNameA114002007", resourceCulture);
      }
    }
    
    internal static string MeterNameA114003001 {
      get {
        return ResourceManager.GetString("MeterNameA114003001", resourceCulture);
      }
    }
    
    internal static string MeterNameA114003002 {
      get {
        return ResourceManager.GetString("MeterNameA114003002", resourceCulture);
      }
    }
    
    internal static string MeterNameA114003003 {
      get {
        return ResourceManager.GetString("MeterNameA114003003", resourceCulture);
      }
    }
    
    internal static string MeterNameA114003004 {
      get {
        return ResourceManager.GetString("MeterNameA114003004", resourceCulture);
      }
    }
    
    internal static string MeterNameA114003005 {
      get {
        return ResourceManager.GetString("MeterNameA114003005", resourceCulture);
      }
    }
    
    internal static string MeterNameA114003006 {
      get {
        return ResourceManager.GetString("MeterNameA114003006", resourceCulture);
      }
    }
    
    internal static string MeterNameA114003007 {
      get {
        return ResourceManager.GetString("MeterNameA114003007", resourceCulture);
      }
    }
    
    internal static string MeterNameA114004001 {
      get {
        return ResourceManager.GetString("MeterNameA114004001", resourceCulture);
      }
    }
    
    internal static string MeterNameA114004002 {
      get {
        return ResourceManager.GetString("MeterNameA114004002", resourceCulture);
      }
    }
    
    internal static string MeterNameA114004003 {
      get {
        return ResourceManager.GetString("MeterNameA114004003", resourceCulture);
      }
    }
    
    internal static string MeterNameA114004004 {
      get {
        return ResourceManager.GetString("MeterNameA114004004", resourceCulture);
      }
    }
    
    internal static string MeterNameA114004005 {
      get {
        return ResourceManager.GetString("MeterNameA114004005", resourceCulture);
      }
    }
    
    internal static string MeterNameA114004006 {
      get {
        return ResourceManager.GetString("MeterNameA114004006", resourceCulture);
      }
    }
    
    internal static string MeterNameA114004007 {
      get {
        return ResourceManager.GetString("MeterNameA114004007", resourceCulture);
      }
    }
    
    internal static string MeterNameA1140A1001 {
      get {
        return ResourceManager.GetString("MeterNameA1140A1001", resourceCulture);
      }
    }
    
    internal static string MeterNameA1140A1002 {
      get {
        return ResourceManager.GetString("MeterNameA1140A1002", resourceCulture);
      }
    }
    
    internal static string MeterNameA1140A1003 {
      get {
        return ResourceManager.GetString("MeterNameA1140A1003", resourceCulture);
      }
    }
    
    internal static string MeterNameA1140A1004 {
      get {
        return ResourceManager.GetString("MeterNameA1140A1004", resourceCulture);
      }
    }
    
    internal static string MeterNameA1140A1005 {
      get {
        return ResourceManager.GetString("MeterNameA1140A1005", resourceCulture);
      }
    }
    
    internal static string MeterNameA1140A1006 {
      get {
        return ResourceManager.GetString("MeterNameA1140A1006", resourceCulture);
      }
    }
    
    internal static string MeterNameA1140A1007 {
      get {
        return ResourceManager.GetString("MeterNameA1140A1007", resourceCulture);
      }
    }
    
    internal static string MeterNameA116005001 {
      get {
        return ResourceManager.GetString("MeterNameA116005001", resourceCulture);
      }
    }
    
    internal static string MeterNameA116005002 {
      get {
        return ResourceManager.GetString("MeterNameA116005002", resourceCulture);
      }
    }
    
    internal static string MeterNameA116005003 {
      get {
        return ResourceManager.GetString("MeterNameA116005003", resourceCulture);
      }
    }
    
    internal static string MeterNameA116005004 {
      get {
        return ResourceManager.GetString("MeterNameA116005004", resourceCulture);
      }
    }
    
    internal static string MeterNameA116005005 {
      get {
        return ResourceManager.GetString("MeterNameA116005005", resourceCulture);
      }
    }
    
    internal static string MeterNameA116005006 {
      get {
        return ResourceManager.GetString("MeterNameA116005006", resourceCulture);
      }
    }
    
    internal static string MeterNameA116005007 {
      get {
        return ResourceManager.GetString("MeterNameA116005007", resourceCulture);
      }
    }
  }
}
