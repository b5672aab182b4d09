/*
 * Holds a scheme type and an output format. Both are set once in the constructor and exposed
 * through get-only properties, so an instance cannot change after it is created.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
  internal class ECOutputOption : ECBase, IEOutputOption
  {
    public ECOutputOption(ENSchemeType pSchemeType,ENOutputFormat pOutputFormat) : base()
    {
      FSchemeType = pSchemeType;
      FOutputFormat = pOutputFormat;
    }
    
    private ENSchemeType FSchemeType;
    public ENSchemeType SchemeType{ get {return FSchemeType;}}
    
    private ENOutputFormat FOutputFormat;
    public ENOutputFormat OutputFormat{ get {return FOutputFormat;}}

  }
}
