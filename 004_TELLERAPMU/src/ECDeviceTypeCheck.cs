/*
 * Works out whether the meter on an open COSEM connection is of a given model by reading an
 * identifying value and comparing it with fixed text prefixes. Check runs two switches over the
 * requested meter type. The first makes sure the reply that this type depends on is in the
 * FDeviceTypeCheck cache, and reads it from the meter through EGCommsCommon only if it is absent.
 * The second looks at that cached reply and sets the result to true when its value carries the
 * model's prefix. Several types share a cache key, so checking one type after another in the same
 * group costs one read rather than two.
 */
using System;
using libCosemClientDotNet;
using System.Xml;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds one connection and one reply cache for its whole life. Reusing an instance for several
    /// Check calls on the same meter lets later calls skip reads that an earlier call already did.
    /// A new instance starts with an empty cache and reads again.
    /// </summary>
    internal class ECDeviceTypeCheck : IEDeviceTypeCheck
    {
        #region Private Members

        /// <summary>
        /// Set once by the constructor and passed unchanged to every LogGet and LogRead call, so
        /// every check on an instance talks to the same meter.
        /// </summary>
        private readonly ICosem FConnection;
        /// <summary>
        /// The three SSWG prefixes are offset by one from the type names: AS300_SSWG_01 is tested
        /// for AS300PIC01, _02 for AS300PSSWG01 and _03 for AS300PSSWG02. All three are compared
        /// against the reply cached under key 3.
        /// </summary>
        private const string AS300_SSWG_01 = "ASP04.02.";
        private const string AS300_SSWG_02 = "ASP04.03.";
        private const string AS300_SSWG_03 = "ASP04.04.";
        /// <summary>
        /// The Spain and Russia AS300/AS330 prefixes, and RENVEZA_G3_01, are all matched against
        /// the one reply under key 1, so they tell those models apart only by their differing
        /// characters, such as "05.01." against "05.02.".
        /// </summary>
        private const string AS300_SPAIN_01 = "ASP05.01.";
        private const string AS300_SPAIN_02 = "ASP05.02.";
        private const string AS300_SPAIN_03 = "ASP05.03.";
        /// <summary>
        /// AS330_SPAIN_01 is tested only for AS330Spain01. AS330Spain02 passes on either
        /// AS330_SPAIN_02_A or AS330_SPAIN_02_B, so both "ASP06.02." and "ASP06.03." map to that
        /// one type.
        /// </summary>
        private const string AS330_SPAIN_01 = "ASP06.01.";
        private const string AS330_SPAIN_02_A = "ASP06.02.";
        private const string AS330_SPAIN_02_B = "ASP06.03.";
        /// <summary>
        /// Compared against key 4, which is filled by LogRead rather than LogGet. The same key
        /// serves the modular type below.
        /// </summary>
        private const string RALMEVEL_G1_01 = "ASP03.01.";
        /// <summary>
        /// RalmevelModular01 accepts a value that starts with either of these two prefixes. Unlike
        /// most prefixes here, neither ends in a dot.
        /// </summary>
        private const string RALMEVEL_MODULAR_01_1 = "EMTAMRMEL";
        private const string RALMEVEL_MODULAR_01_2 = "ELSAMRMEL";
        /// <summary>
        /// RENVEZA_G3_01 is tested with StartsWith against key 1. RALMEVEL_G3_01 is tested with
        /// Contains against a deeper node under key 9. The Ralmevel prefix can therefore match
        /// anywhere in its value, and it carries no version digits after "ASP10.".
        /// </summary>
        private const string RENVEZA_G3_01 = "ASP10.00.";
        private const string RALMEVEL_G3_01 = "ASP10.";
        /// <summary>
        /// The only constant compared for equality rather than as a prefix, so a value with
        /// anything after "V4.0.1" does not pass for AM10001.
        /// </summary>
        private const string AM100_01 = "V4.0.1";

        /// <summary>
        /// Compared against key 5, which only AM53001 reads.
        /// </summary>
        private const string AM530_01 = "AM53001.01.";
        /// <summary>
        /// IC and EC are both accepted for AM110RHub01. PP alone identifies AM110RHub02. All three
        /// are tested against key 6, the same reply that the AM130/AM300 types use.
        /// </summary>
        private const string AM110R_HUB_01_IC = "ACH01.01.";
        private const string AM110R_HUB_01_EC = "ACH01.02.";
        private const string AM110R_HUB_01_PP = "ACH01.03.";
        /// <summary>
        /// Same split as the hub prefixes, applied to key 8: IC or EC means AM110RGasMirror01, and
        /// PP means AM110RGasMirror02.
        /// </summary>
        private const string AM110R_GAS_MIRROR_01_IC = "AGM01.01.";
        private const string AM110R_GAS_MIRROR_01_EC = "AGM01.02.";
        private const string AM110R_GAS_MIRROR_01_PP = "AGM01.03.";
        /// <summary>
        /// Tested against key 7. They are short prefixes, so any value starting with "V01" or "V03"
        /// passes, whatever version text follows.
        /// </summary>
        private const string AM500_IDIS_AS220 = "V01";
        const string AM500_IDIS_AS1440 = "V03";
        /// <summary>
        /// Both are tested against key 1, alongside the Spain prefixes.
        /// </summary>
        private const string AS300_RUSSIA_01 = "ASP11.00.";
        private const string AS330_RUSSIA_01 = "ASP12.00.";
        /// <summary>
        /// All five AM130/AM300 constants hold the same text, and all five types read key 6. Any
        /// one of these types therefore passes exactly when the other four would. They differ from
        /// the hub types on key 6 because "ACH02" and "ACH01" part at the fifth character.
        /// </summary>
        const string AM130_AS220 = "ACH02.01.02";
        const string AM130_AS3000 = "ACH02.01.02";
        const string AM130_AS3500 = "ACH02.01.02";        
        const string AM300_AS3000 = "ACH02.01.02";
        const string AM300_AS3500 = "ACH02.01.02";
        /// <summary>
        /// Compared against key 10, whose cached node is expected to be named "Structure" rather
        /// than "Result".
        /// </summary>
        const string AS302_SMETS2 = "ASP09.01.";

        /// <summary>
        /// AM540_AS220 equals AM540_ELTATIA_SINGLE_PHASE and AM540_AS3000 equals
        /// AM540_ELTATIA_POLY_PHASE, so each pair accepts the same devices. AM500_IDIS_AS220 and
        /// AM500_IDIS_AS1440 repeat the same two values in a different slot.
        /// </summary>
        const string AM540_AS220 = "V01";
        const string AM540_AS3000 = "V03";
        const string AM540_ELTATIA_POLY_PHASE = "V03";
        const string AM540_ELTATIA_SINGLE_PHASE = "V01";
        /// <summary>
        /// These two end at "14.", so any version text after that still passes. Both are tested
        /// against key 11.
        /// </summary>
        const string Renveza_AS330T = "ASP14.";
        const string Renveza_AS3300T = "APP14.";

        /// <summary>
        /// The two AM660 constants hold the same text and share key 12, so AM660AS220 and
        /// AM660AS3000 pass or fail together.
        /// </summary>
        const string AM660_AS220 = "AM660_01";
        const string AM660_AS3000 = "AM660_01";

        /// <summary>
        /// Reply cache keyed by group numbers 1 to 12, each group naming one read. An entry is
        /// added only after its read and unwrapping complete without an exception, and entries are
        /// never removed or refreshed. A value that changes on the meter is therefore not seen
        /// again by this instance. Key 6 is filled from two separate case groups.
        /// </summary>
        Dictionary<int, XmlNode> FDeviceTypeCheck = new Dictionary<int, XmlNode>();

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the connection. No meter traffic happens until Check is called.
        /// </summary>
        public ECDeviceTypeCheck(ICosem pConnection)
        {
            this.FConnection = pConnection;

        }

        #endregion

        #region IEDeviceTypeCheck Members

        /// <summary>
        /// Returns true when the meter's identifying value fits pDeviceType, and false otherwise. A
        /// type named in neither switch reads nothing and returns false. pLogNode and pLevel are
        /// forwarded only to the reads, and are not used when a cached reply is reused. Only
        /// EXCommsCommonException is caught; any other exception raised while reading or walking
        /// the reply reaches the caller.
        /// </summary>
        public bool Check(ENMeterType pDeviceType, XmlNode pLogNode = null, ENResultLoggingLevel pLevel = ENResultLoggingLevel.None)
        {
            // Starts false, and only a matching comparison in the second switch sets it to true,
            // so every unmatched or unlisted path returns false.
            bool lStatus = false;
            try
            {
                // Makes sure the reply that the second switch will inspect is cached. Each case
                // group maps to one key, and the second switch indexes that same key directly, so
                // this step must run first or the lookup would find no entry.
                switch (pDeviceType)
                {
                    case ENMeterType.AS300Spain01:
                    case ENMeterType.AS300Spain02:
                    case ENMeterType.AS300Spain03:
                    case ENMeterType.AS330Spain01: 
                    case ENMeterType.RenvezaG301:
                    case ENMeterType.AS300Russia01:
                    case ENMeterType.AS330Russia01:
                    case ENMeterType.AS330Spain02:
                        // The ContainsKey guard skips the read when an earlier call already cached
                        // it. It also keeps Dictionary.Add from throwing on a duplicate key. For
                        // example, checking AS300Spain01 and then AS330Russia01 reads key 1 only
                        // once.
                        if (!FDeviceTypeCheck.ContainsKey(1))
                        {
                            // Reads with the object code string and a fourth argument of -1, then
                            // takes the first child three levels down. The second switch expects
                            // the node kept here to be named "Result". Key 2 uses the same object
                            // code with 2 instead of -1, so the two are stored separately.
                            FDeviceTypeCheck.Add(1, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0100000200FF", -1, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AS300PIC01:
                    case ENMeterType.AS300PSSWG01:
                    case ENMeterType.AS300PSSWG02:
                        if (!FDeviceTypeCheck.ContainsKey(3))
                        {
                            // Key 3 reads its own object code for the three AS300P types and is
                            // unwrapped to the same depth as key 1.
                            FDeviceTypeCheck.Add(3, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0102000200FF", -1, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AS302PSMETS2:
                        if (!FDeviceTypeCheck.ContainsKey(10))
                        {
                            // Unwrapped four levels instead of three. The node kept is the one the
                            // AS302PSMETS2 case checks for the name "Structure".
                            FDeviceTypeCheck.Add(10, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0000000201FF", -1, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.RalmevelModular01:
                    case ENMeterType.RalmevelG101:
                        if (!FDeviceTypeCheck.ContainsKey(4))
                        {
                            // The Ralmevel models use the short-name LogRead path with address 0xFD08
                            // instead of LogGet with an object code, and the reply is unwrapped
                            // one level less.
                            FDeviceTypeCheck.Add(4, EGCommsCommon.LogRead(FConnection, pLogNode, 0xFD08, pLevel).ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AM10001:
                    case ENMeterType.AM540AS220:
                    case ENMeterType.AM540AS3000:
                    case ENMeterType.AM540ELTATIAPolyPhase:
                    case ENMeterType.AM540ELTATIASinglePhase:
                        if (!FDeviceTypeCheck.ContainsKey(2))
                        {
                            // Shared by AM10001 and the four AM540 types. Checking any of them
                            // first fills the entry for the rest.
                            FDeviceTypeCheck.Add(2, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0100000200FF", 2, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AM53001:
                        if (!FDeviceTypeCheck.ContainsKey(5))
                        {
                            // Key 5 uses its own object code with 2 as the fourth argument, and
                            // only AM53001 reads it.
                            FDeviceTypeCheck.Add(5, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0082000200FF", 2, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AM110RHub01:
                    case ENMeterType.AM110RHub02:
                        if (!FDeviceTypeCheck.ContainsKey(6))
                        {
                            // The same call as the AM130/AM300 group further down, stored under
                            // the same key 6. Whichever group is checked first pays for the read,
                            // and the other reuses it.
                            FDeviceTypeCheck.Add(6, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0000000200FF", -1, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AM500IDISAS220:
                    case ENMeterType.AM500IDISAS1440:
                        if (!FDeviceTypeCheck.ContainsKey(7))
                        {
                            // Key 12 below makes an identical call but keeps its own entry.
                            // Checking an AM500 type does not fill the entry used by the AM660
                            // types, nor the reverse.
                            FDeviceTypeCheck.Add(7, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0101000200FF", 2, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AM110RGasMirror01:
                    case ENMeterType.AM110RGasMirror02:
                        if (!FDeviceTypeCheck.ContainsKey(8))
                        {
                            // Key 8 serves only the two gas mirror types.
                            FDeviceTypeCheck.Add(8, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0700000200FF", -1, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.RalmevelG301:
                        if (!FDeviceTypeCheck.ContainsKey(9))
                        {
                            // The same call as keys 2 and 11, but unwrapped two levels rather than
                            // three. The RalmevelG301 case then walks further into this node
                            // itself instead of expecting a "Result" node.
                            FDeviceTypeCheck.Add(9, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0100000200FF", 2, pLevel).ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AM130AS220:
                    case ENMeterType.AM130AS3000:
                    case ENMeterType.AM130AS3500:
                    case ENMeterType.AM300AS3000:
                    case ENMeterType.AM300AS3500:
                        // Reuses key 6 and the exact read used by the hub types, so mixing hub and
                        // AM130/AM300 checks costs a single read.
                        if (!FDeviceTypeCheck.ContainsKey(6))
                        {
                            FDeviceTypeCheck.Add(6, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0000000200FF", -1, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;

                    case ENMeterType.RenvezaAS3300T:
                    case ENMeterType.RenvezaAS330T:
                        if (!FDeviceTypeCheck.ContainsKey(11))
                        {
                            // An identical call to keys 2 and 9, unwrapped to the same depth as
                            // key 2, yet cached on its own. Checking a Renveza type after an AM540
                            // type reads again.
                            FDeviceTypeCheck.Add(11, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0100000200FF", 2, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                    case ENMeterType.AM660AS220:
                    case ENMeterType.AM660AS3000:
                        if (!FDeviceTypeCheck.ContainsKey(12))
                        {
                            // Key 12 mirrors key 7's call exactly, with a separate cache entry.
                            FDeviceTypeCheck.Add(12, EGCommsCommon.LogGet(FConnection, pLogNode, 1, "0101000200FF", 2, pLevel).ChildNodes[0].ChildNodes[0].ChildNodes[0]);
                        }
                        break;
                }
                // Decides the result from the cached node. Every case here reads the key that the
                // matching case group above filled, so no lookup can miss.
                switch (pDeviceType)
                {
                    case ENMeterType.AS300Spain01:
                        // The usual test runs in this order: the node is named "Result", its first
                        // child is named as the OctetString type, that child has attributes, it
                        // has a "Value" attribute, and the value starts with the converted prefix.
                        // The && chain stops at the first failure, so a missing attribute yields
                        // false instead of a null dereference.
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                // The prefix is passed through EGCommsCommon.ToMeterData as an
                                // OctetString before StartsWith, so the comparison runs on that
                                // converted form and not on the plain constant text.
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS300_SPAIN_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS300Spain02:
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS300_SPAIN_02, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS300Spain03:
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS300_SPAIN_03, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS330Spain01:
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS330_SPAIN_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS330Spain02:
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                // The structural checks are split from the prefix test here so
                                // that the value can be tried against two prefixes, A then B.
                                // Either one is enough.
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null)
                                {
                                    if (FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS330_SPAIN_02_A, 0)) ||
                                        FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS330_SPAIN_02_B, 0)))
                                    {
                                        lStatus = true;
                                    }
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS300PIC01:
                        // This type uses AS300_SSWG_01, not a constant with "PIC" in its name.
                        if (FDeviceTypeCheck[3].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[3].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[3].ChildNodes[0].Attributes != null && FDeviceTypeCheck[3].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[3].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS300_SSWG_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS300PSSWG01:
                        if (FDeviceTypeCheck[3].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[3].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[3].ChildNodes[0].Attributes != null && FDeviceTypeCheck[3].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[3].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS300_SSWG_02, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS300PSSWG02:
                        if (FDeviceTypeCheck[3].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[3].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[3].ChildNodes[0].Attributes != null && FDeviceTypeCheck[3].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[3].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS300_SSWG_03, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.RalmevelG101:
                        // Key 4 came from LogRead and was unwrapped one level less than key 1. It
                        // is still expected to be a "Result" node with an OctetString first child.
                        if (FDeviceTypeCheck[4].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[4].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[4].ChildNodes[0].Attributes != null && FDeviceTypeCheck[4].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[4].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, RALMEVEL_G1_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.RalmevelModular01:
                        if (FDeviceTypeCheck[4].Name == "Result")
                        {
                            {
                                // The same structural checks as the other cases, with the prefix
                                // test moved into an inner if so that either modular prefix can
                                // match.
                                if (FDeviceTypeCheck[4].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[4].ChildNodes[0].Attributes != null && FDeviceTypeCheck[4].ChildNodes[0].Attributes["Value"] != null)
                                {
                                    // Either of the two Ralmevel modular prefixes is accepted.
                                    if (FDeviceTypeCheck[4].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, RALMEVEL_MODULAR_01_1, 0)) ||
                                        FDeviceTypeCheck[4].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, RALMEVEL_MODULAR_01_2, 0)))
                                    {
                                        lStatus = true;
                                    }
                                }
                            }
                        }
                        break;
                    case ENMeterType.RalmevelG301:
                        // This case does not check for a "Result" name. It follows the path first
                        // child, first child, second child, first child from the key 9 node, and
                        // uses Contains. A value holding the converted "ASP10." anywhere, not only
                        // at its start, makes the result true.
                        if (FDeviceTypeCheck[9].ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[9].ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[9].ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[0].Attributes["Value"].Value.Contains(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, RALMEVEL_G3_01, 0)))
                        {
                            lStatus = true;
                        }
                        break;
                    case ENMeterType.RenvezaG301:
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                // Shares key 1 with the Spain and Russia types, and differs from
                                // them only by the "ASP10.00." prefix.
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, RENVEZA_G3_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM10001:
                        if (FDeviceTypeCheck[2].Name == "Result")
                        {
                            {
                                // Uses == rather than StartsWith, so the converted value must
                                // match in full. A trailing suffix after the converted "V4.0.1"
                                // gives false.
                                if (FDeviceTypeCheck[2].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[2].ChildNodes[0].Attributes != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"].Value == EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM100_01, 0))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;

                    case ENMeterType.AM53001:
                        if (FDeviceTypeCheck[5].Name == "Result")
                        {
                            {
                                // The same pattern as the key 1 cases, applied to key 5 with the
                                // AM530 prefix.
                                if (FDeviceTypeCheck[5].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[5].ChildNodes[0].Attributes != null && FDeviceTypeCheck[5].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[5].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM530_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM110RHub01:
                        if (FDeviceTypeCheck[6].Name == "Result")
                        {
                            {
                                // The hub IC and EC variants both map to AM110RHub01, so two
                                // prefixes are tried in turn after the structural checks.
                                if (FDeviceTypeCheck[6].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[6].ChildNodes[0].Attributes != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"] != null)
                                {
                                    if (FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM110R_HUB_01_IC, 0)) ||
                                        FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM110R_HUB_01_EC, 0)))
                                    {
                                        lStatus = true;
                                    }
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM110RHub02:
                        if (FDeviceTypeCheck[6].Name == "Result")
                        {
                            {
                                // Only the PP prefix passes here. A value starting with the IC or
                                // EC prefix gives false for AM110RHub02.
                                if (FDeviceTypeCheck[6].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[6].ChildNodes[0].Attributes != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM110R_HUB_01_PP, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM110RGasMirror01:
                        if (FDeviceTypeCheck[8].Name == "Result")
                        {
                            {
                                // The same two-prefix pattern as the hub, on key 8.
                                if (FDeviceTypeCheck[8].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[8].ChildNodes[0].Attributes != null && FDeviceTypeCheck[8].ChildNodes[0].Attributes["Value"] != null)
                                {
                                    if (FDeviceTypeCheck[8].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM110R_GAS_MIRROR_01_IC, 0)) ||
                                        FDeviceTypeCheck[8].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM110R_GAS_MIRROR_01_EC, 0)))
                                    {
                                        lStatus = true;
                                    }
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM110RGasMirror02:
                        if (FDeviceTypeCheck[8].Name == "Result")
                        {
                            {
                                // Only the PP gas mirror prefix passes for AM110RGasMirror02.
                                if (FDeviceTypeCheck[8].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[8].ChildNodes[0].Attributes != null && FDeviceTypeCheck[8].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[8].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM110R_GAS_MIRROR_01_PP, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM500IDISAS220:
                        if (FDeviceTypeCheck[7].Name == "Result")
                        {
                            {
                                // Tests only the leading "V01". Key 7 holds one reply, so
                                // AM500IDISAS220 and AM500IDISAS1440 cannot both be true for the
                                // same meter, because "V01" and "V03" differ in their last
                                // character.
                                if (FDeviceTypeCheck[7].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[7].ChildNodes[0].Attributes != null && FDeviceTypeCheck[7].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[7].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM500_IDIS_AS220, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM500IDISAS1440:
                        if (FDeviceTypeCheck[7].Name == "Result")
                        {
                            {
                                // The AS1440 variant of the key 7 test, expecting the "V03"
                                // prefix.
                                if (FDeviceTypeCheck[7].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[7].ChildNodes[0].Attributes != null && FDeviceTypeCheck[7].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[7].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM500_IDIS_AS1440, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS300Russia01:
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                // Same pattern on key 1 with the AS300 Russia prefix, "ASP11.00.".
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS300_RUSSIA_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS330Russia01:
                        if (FDeviceTypeCheck[1].Name == "Result")
                        {
                            {
                                // Same pattern on key 1 with the AS330 Russia prefix, "ASP12.00.".
                                if (FDeviceTypeCheck[1].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[1].ChildNodes[0].Attributes != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[1].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS330_RUSSIA_01, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM130AS220:
                        if (FDeviceTypeCheck[6].Name == "Result")
                        {
                            {
                                // The test that begins here is repeated for each AM130 and AM300
                                // case with a constant of equal text. Whatever value makes this
                                // case true also makes the next four true.
                                if (FDeviceTypeCheck[6].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[6].ChildNodes[0].Attributes != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM130_AS220, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM130AS3000:
                        if (FDeviceTypeCheck[6].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[6].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[6].ChildNodes[0].Attributes != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM130_AS3000, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM130AS3500:
                        if (FDeviceTypeCheck[6].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[6].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[6].ChildNodes[0].Attributes != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM130_AS3500, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM300AS3000:
                        if (FDeviceTypeCheck[6].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[6].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[6].ChildNodes[0].Attributes != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM300_AS3000, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM300AS3500:
                        if (FDeviceTypeCheck[6].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[6].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[6].ChildNodes[0].Attributes != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[6].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM300_AS3500, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AS302PSMETS2:
                        // Key 10 was unwrapped one level deeper, and the node there is expected to
                        // be named "Structure". Its first child then faces the same OctetString,
                        // attribute and prefix checks as elsewhere.
                        if (FDeviceTypeCheck[10].Name == "Structure")
                        {
                            if (FDeviceTypeCheck[10].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[10].ChildNodes[0].Attributes != null && FDeviceTypeCheck[10].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[10].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AS302_SMETS2, 0)))
                            {
                                lStatus = true;
                            }
                        }
                        break;
                    case ENMeterType.AM540AS220:
                        if (FDeviceTypeCheck[2].Name == "Result")
                        {
                            {
                                // AM540 types share key 2 with AM10001 but use a prefix test. A
                                // value that starts with the converted "V01" passes for AM540AS220
                                // and also for AM540ELTATIASinglePhase.
                                if (FDeviceTypeCheck[2].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[2].ChildNodes[0].Attributes != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM540_AS220, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM540AS3000:
                        if (FDeviceTypeCheck[2].Name == "Result")
                        {
                            {
                                // Mirrors the AS220 case with the "V03" prefix. The same reply
                                // also makes AM540ELTATIAPolyPhase true.
                                if (FDeviceTypeCheck[2].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[2].ChildNodes[0].Attributes != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM540_AS3000, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM540ELTATIAPolyPhase:
                        if (FDeviceTypeCheck[2].Name == "Result")
                        {
                            {
                                // Uses a constant equal to AM540_AS3000, so this case gives the
                                // same answer as AM540AS3000 for any cached reply.
                                if (FDeviceTypeCheck[2].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[2].ChildNodes[0].Attributes != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM540_ELTATIA_POLY_PHASE, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM540ELTATIASinglePhase:
                        if (FDeviceTypeCheck[2].Name == "Result")
                        {
                            {
                                // Uses a constant equal to AM540_AS220, so this case gives the
                                // same answer as AM540AS220.
                                if (FDeviceTypeCheck[2].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[2].ChildNodes[0].Attributes != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[2].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM540_ELTATIA_SINGLE_PHASE, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.RenvezaAS3300T:
                        if (FDeviceTypeCheck[11].Name == "Result")
                        {
                            {
                                // Renveza_AS3300T and Renveza_AS330T differ in their leading
                                // letters, so the two models split on the start of the same cached
                                // value.
                                if (FDeviceTypeCheck[11].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[11].ChildNodes[0].Attributes != null && FDeviceTypeCheck[11].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[11].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, Renveza_AS3300T, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.RenvezaAS330T:
                        if (FDeviceTypeCheck[11].Name == "Result")
                        {
                            {
                                // The AS330T test on the same key 11 reply as AS3300T. The two
                                // cases cannot both pass, because "ASP14." and "APP14." differ at
                                // their second character.
                                if (FDeviceTypeCheck[11].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[11].ChildNodes[0].Attributes != null && FDeviceTypeCheck[11].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[11].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, Renveza_AS330T, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM660AS220:
                        if (FDeviceTypeCheck[12].Name == "Result")
                        {
                            {
                                // Key 12 holds one reply, and both AM660 cases test it with the
                                // same text, so they return the same value.
                                if (FDeviceTypeCheck[12].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[12].ChildNodes[0].Attributes != null && FDeviceTypeCheck[12].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[12].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM660_AS220, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                    case ENMeterType.AM660AS3000:
                        if (FDeviceTypeCheck[12].Name == "Result")
                        {
                            {
                                if (FDeviceTypeCheck[12].ChildNodes[0].Name == ENDLMSDataType.OctetString.ToString() && FDeviceTypeCheck[12].ChildNodes[0].Attributes != null && FDeviceTypeCheck[12].ChildNodes[0].Attributes["Value"] != null && FDeviceTypeCheck[12].ChildNodes[0].Attributes["Value"].Value.StartsWith(EGCommsCommon.ToMeterData(ENDLMSDataType.OctetString, AM660_AS3000, 0)))
                                {
                                    lStatus = true;
                                }
                            }
                        }
                        break;
                }
            }
            catch(EXCommsCommonException)
            {
                // Reached only when an EXCommsCommonException is thrown. If it comes from a read,
                // the Add after it never runs, so that key stays absent and the next Check for
                // that group tries the read again.
                lStatus = false;
            }
            // True only when the one matching case found its prefix or exact value. Every other
            // path returns the initial false.
            return lStatus;
        }

        #endregion
    }
}
