/*
 * A plain mutable record of a scheme's name, version number, ID and kind; its public fields can be
 * changed after construction, with nothing validated.
 */
namespace TELLERA.PMU
{
    public struct ESSchemeVersion
    {
        public string Name;
        public int Version;
        public int SchemeID;
        public ENSchemeType SchemeType;

        public ESSchemeVersion(string pName, int pVersion, int pSchemeID, ENSchemeType pSchemeType)
        {
            Name = pName;
            Version = pVersion;
            SchemeID = pSchemeID;
            SchemeType = pSchemeType;
        }   // ESSchemeVersion.ctor()
    }   // struct ESSchemeVersion
}
