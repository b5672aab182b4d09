using CommsCommon;
using DataMappingRules;
using Devices.MapStructureClasses;
using DLMS;
using DLMS.ELEMENTS;
using DLMS.Profiles.Parameters;
using DLMS.SERCOS;
using DLMS.Time;
using DlmsClient;
using EMA.LogCom.Utilities;
using Helpers;
using RuDateTimeHelper;
using Utilities;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// Each concrete meter model supplies how many tariff contracts it supports; a byte limits
        /// this to 0–255.
        /// </summary>
        protected abstract byte NumberOfContracts { get; }
    }
}
