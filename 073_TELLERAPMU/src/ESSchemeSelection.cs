using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// An immutable summary of one scheme, used when picking a scheme. It holds its ID, name,
    /// scheme type and the meter family the scheme is for.
    /// </summary>
    internal struct ESSchemeSelection :  IESchemeSelection
    {
        private readonly int FID;
        private readonly string FName;
        private readonly ENSchemeType FSchemeType;
        private readonly ENMeterFamily FFamilyType;

        public ESSchemeSelection (int pID, string pName, ENSchemeType pSchemeType, ENMeterFamily pFamilyType)
        {
            FID = pID;
            FName = pName;
            FSchemeType = pSchemeType;
            FFamilyType = pFamilyType;
        }   // ESSchemeSelection.ctor()

        /// <summary> The database ID for this scheme. </summary>
        public int ID
        {
            get { return FID; }
        }   // ESSchemeSelection.ID
        
        /// <summary> The name for this scheme. </summary>
        public string Name
        {
            get { return FName; }
        }   // ESSchemeSelection.Name
        
        /// <summary> The kind of scheme this is. </summary>
        public ENSchemeType SchemeType
        {
            get { return FSchemeType; }
        }   // ESSchemeSelection.SchemeType
        
        /// <summary> What type of meter this scheme is meant for. </summary>
        public ENMeterFamily FamilyType
        {
            get { return FFamilyType; }
        }   // ESSchemeSelection.FamilyType
        
        /// <summary> The string representation for SchemeType. </summary>
        public string SchemeTypeName
        {
            get { return EGScheme.Manager.GetSchemeTypeName(FSchemeType); }
        }   // ESSchemeSelection.SchemeTypeName
    }   // ESSchemeSelection
}
