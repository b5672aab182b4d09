/*
 * Keeps one meter security row in fields. ReadDataRecord and WriteDataRecord convert between a
 * database record and these fields. Each setter calls SetDirty only when the value actually
 * changes. The password, global key and auth key go through EncryptOrDecrypt both when read and
 * when written. Because the same call is used in both directions, the fields hold the usable form
 * while the record holds the transformed form. ECMeterSecurityList loads every row for one meter
 * through a filter on the meter ID and creates each item through the meter factory.
 */
using System.Xml;
using libCosemClientDotNet;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One DLMS association of a meter. The password and keys are held in the database in
    /// encrypted form, as the meter's level passwords are.
    /// </summary>
    internal class ECMeterSecurity : ECPersisted, IEMeterSecurity
    {
        /// <summary>
        /// -1 is also the value read when the record has no meter ID.
        /// </summary>
        private int FMeterID = -1;
        private ushort FLogicalDevice;
        private byte FClientID;
        /// <summary>
        /// Strings start empty rather than null, matching the defaults used when reading.
        /// </summary>
        private string FPassword = "";
        private string FGlobalKey = "";
        private string FAuthKey = "";
        private string FName = "";
        private ENDLMSAuthentication FAuthentication;
        private string FRouteNames = "";
        private CosemMode FCOSEMMode;
        private bool FHasDedicatedKey;

        public ECMeterSecurity(IEDBConnection pDB)
            : base(pDB, EDMeterSecurity.TABLE_NAME)
        {
        }

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "MeterID", FMeterID);
            AddDebugData(pNode, "LogicalDevice", FLogicalDevice);
            AddDebugData(pNode, "ClientID", FClientID);
            // The password is masked in debug output. The global key and auth key are left out
            // entirely.
            AddDebugData(pNode, "Password", "********");
            AddDebugData(pNode, "Name", FName);
            AddDebugData(pNode, "Authentication", FAuthentication);
            AddDebugData(pNode, "RouteNames", FRouteNames);
            AddDebugData(pNode, "COSEMMode", FCOSEMMode);
            AddDebugData(pNode, "HasDedicatedKey", FHasDedicatedKey);
            base.AddDebugData(pNode);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, EDMeterSecurity.METER_SECURITY_ID, -1);
            FMeterID = Mapping.GetValue<int>(pRecord, EDMeterSecurity.METER_ID, -1);
            // The column holds an int. In an unchecked context the cast keeps only the low 16
            // bits, so a stored 65536 reads as 0.
            FLogicalDevice = (ushort)Mapping.GetValue<int>(pRecord, EDMeterSecurity.LOGICAL_DEVICE, 0);
            // The same narrowing applies here: a stored 256 reads back as ClientID 0.
            FClientID = (byte)Mapping.GetValue<int>(pRecord, EDMeterSecurity.CLIENT_ID, 0);
            // Applying the same call that WriteDataRecord uses turns the stored form back into the
            // usable one. A missing value passes through the call as an empty string.
            FPassword = Mapping.GetValue<string>(pRecord, EDMeterSecurity.PASSWORD, "").EncryptOrDecrypt();
            FGlobalKey = Mapping.GetValue<string>(pRecord, EDMeterSecurity.GLOBAL_KEY, "").EncryptOrDecrypt();
            FAuthKey = Mapping.GetValue<string>(pRecord, EDMeterSecurity.AUTH_KEY, "").EncryptOrDecrypt();
            FName = Mapping.GetValue<string>(pRecord, EDMeterSecurity.NAME, "");
            // The cast does not check the range, so an unknown stored number becomes an enum value
            // with no name.
            FAuthentication = (ENDLMSAuthentication)Mapping.GetValue<int>(pRecord, EDMeterSecurity.AUTHENTICATION, 0);
            FRouteNames = Mapping.GetValue<string>(pRecord, EDMeterSecurity.ROUTE_NAMES, "");
            FCOSEMMode = (CosemMode)Mapping.GetValue<int>(pRecord, EDMeterSecurity.COSEM_MODE, 0);
            FHasDedicatedKey = Mapping.GetValue<bool>(pRecord, EDMeterSecurity.HAS_DEDICATED_KEY, false);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDMeterSecurity.METER_SECURITY_ID, ID);
            Mapping.SetValue(pRecord, EDMeterSecurity.METER_ID, FMeterID);
            // The value is widened back to int to match the column type it was read from.
            Mapping.SetValue(pRecord, EDMeterSecurity.LOGICAL_DEVICE, (int)FLogicalDevice);
            Mapping.SetValue(pRecord, EDMeterSecurity.CLIENT_ID, (int)FClientID);
            // All three secrets are transformed before writing, so the record never receives the
            // in-memory form.
            Mapping.SetValue(pRecord, EDMeterSecurity.PASSWORD, FPassword.EncryptOrDecrypt());
            Mapping.SetValue(pRecord, EDMeterSecurity.GLOBAL_KEY, FGlobalKey.EncryptOrDecrypt());
            Mapping.SetValue(pRecord, EDMeterSecurity.AUTH_KEY, FAuthKey.EncryptOrDecrypt());
            Mapping.SetValue(pRecord, EDMeterSecurity.NAME, FName);
            Mapping.SetValue(pRecord, EDMeterSecurity.AUTHENTICATION, (int)FAuthentication);
            Mapping.SetValue(pRecord, EDMeterSecurity.ROUTE_NAMES, FRouteNames);
            Mapping.SetValue(pRecord, EDMeterSecurity.COSEM_MODE, (int)FCOSEMMode);
            Mapping.SetValue(pRecord, EDMeterSecurity.HAS_DEDICATED_KEY, FHasDedicatedKey);
        }

        public int MeterID
        {
            get { return FMeterID; }
            set
            {
                // Assigning the current value leaves the object clean. Every setter below follows
                // this same rule.
                if (FMeterID != value)
                {
                    FMeterID = value;
                    SetDirty();
                }
            }
        }

        public ushort LogicalDevice
        {
            get { return FLogicalDevice; }
            set
            {
                if (FLogicalDevice != value)
                {
                    FLogicalDevice = value;
                    SetDirty();
                }
            }
        }

        public byte ClientID
        {
            get { return FClientID; }
            set
            {
                if (FClientID != value)
                {
                    FClientID = value;
                    SetDirty();
                }
            }
        }

        public string Password
        {
            get { return FPassword; }
            set
            {
                // String == compares by value and is case-sensitive, so changing only the case
                // still marks the object dirty.
                if (FPassword != value)
                {
                    FPassword = value;
                    SetDirty();
                }
            }
        }

        public string GlobalKey
        {
            get { return FGlobalKey; }
            set
            {
                if (FGlobalKey != value)
                {
                    FGlobalKey = value;
                    SetDirty();
                }
            }
        }

        public string AuthKey
        {
            get { return FAuthKey; }
            set
            {
                if (FAuthKey != value)
                {
                    FAuthKey = value;
                    SetDirty();
                }
            }
        }

        public string Name
        {
            get { return FName; }
            set
            {
                if (FName != value)
                {
                    FName = value;
                    SetDirty();
                }
            }
        }

        public ENDLMSAuthentication Authentication
        {
            get { return FAuthentication; }
            set
            {
                if (FAuthentication != value)
                {
                    FAuthentication = value;
                    SetDirty();
                }
            }
        }

        public string RouteNames
        {
            get { return FRouteNames; }
            set
            {
                if (FRouteNames != value)
                {
                    FRouteNames = value;
                    SetDirty();
                }
            }
        }

        public CosemMode COSEMMode
        {
            get { return FCOSEMMode; }
            set
            {
                if (FCOSEMMode != value)
                {
                    FCOSEMMode = value;
                    SetDirty();
                }
            }
        }

        public bool HasDedicatedKey
        {
            get { return FHasDedicatedKey; }
            set
            {
                if (FHasDedicatedKey != value)
                {
                    FHasDedicatedKey = value;
                    SetDirty();
                }
            }
        }
    }

    /// <summary>
    /// The associations of one meter.
    /// </summary>
    internal class ECMeterSecurityList : ECPersistedList<IEMeterSecurity>, IEMeterSecurityList
    {
        public ECMeterSecurityList(IEDBConnection pDB)
            : base(pDB, EDMeterSecurity.TABLE_NAME)
        {
            // Each loaded row is turned into an object by the meter factory rather than by this
            // class.
            OnNeedNewItem += pNewDB => EGMeter.Factory.NewMeterSecurity(pNewDB);
        }

        public void GetForMeter(int pMeterID)
        {
            // Loads the rows whose MeterID equals pMeterID. A meter with no associations loads no
            // items.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDMeterSecurity.METER_ID }, new object[] { pMeterID }));
        }
    }
}
