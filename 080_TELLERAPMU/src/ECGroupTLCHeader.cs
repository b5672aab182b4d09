/*
 * Holds one database record's settings as 68 typed data items: control bytes, inclusion flags,
 * line values, and per-phase transformer, VT and CT values. It moves them between those items and
 * named record columns. The constructor hands the connection, page and the name "TLCHeader" to
 * ECPMUGroup and registers one ECSetTLCHeader built on this group. InitialiseDataItems creates
 * every item with a default and adds it to DataItems, DoReadDataRecord loads each item from its
 * column, and DoWriteDataRecord copies each item's Value back. The item fields stay null until
 * InitialiseDataItems has run, so reading, writing and the getters depend on it running first.
 */
using System.Data;

namespace TELLERA.PMU
{
    /// <summary>
    /// Overrides the three ECPMUGroup hooks and exposes each item through a get-only property.
    /// Adding a setting means touching five places in step: field, factory call, Load line,
    /// SetValue line and property.
    /// </summary>
    public class ECGroupTLCHeader : ECPMUGroup
    {
        /// <summary>
        /// These two control bytes and FUnusedCheck are byte items. The four flags after them are
        /// bool items and default to false through a literal rather than a named constant.
        /// </summary>
        private IEPMUItem<byte> FFieldTestModeControl;
        private IEPMUItem<byte> FCompensationHoldOffControl;
        /// <summary>
        /// The four inclusion flags are stored as bool columns. Read and write go through Mapping
        /// with the same column names as the properties.
        /// </summary>
        private IEPMUItem<bool> FIncludePowerLineLosses;
        private IEPMUItem<bool> FIncludeDistributionTransformerLosses;
        private IEPMUItem<bool> FIncludeCTVT;
        private IEPMUItem<bool> FSignOfLosses;
        private IEPMUItem<byte> FUnusedCheck;
        /// <summary>
        /// Four values with a P suffix come first, then the same four with an S suffix. Both sets
        /// share the length, resistance and reactance defaults, so only the voltage default differs
        /// between them.
        /// </summary>
        private IEPMUItem<double> FPowerLineVoltP;
        private IEPMUItem<double> FPowerLineLengthP;
        private IEPMUItem<double> FPowerLineResisP;
        private IEPMUItem<double> FPowerLineReactP;
        private IEPMUItem<double> FPowerLineVoltS;
        private IEPMUItem<double> FPowerLineLengthS;
        private IEPMUItem<double> FPowerLineResisS;
        private IEPMUItem<double> FPowerLineReactS;
        /// <summary>
        /// Three byte settings shared by the transformer block come first, followed by five doubles
        /// per phase. They run in A, B, C order with the same order inside each phase.
        /// </summary>
        private IEPMUItem<byte> FDistTranSysFreq;
        private IEPMUItem<byte> FDistTranSecConf;
        private IEPMUItem<byte> FDistTranTranType;
        private IEPMUItem<double> FDistTranvaA;
        private IEPMUItem<double> FDistTranflwlA;
        private IEPMUItem<double> FDistTrannlwlA;
        private IEPMUItem<double> FDistTranIxA;
        private IEPMUItem<double> FDistTranztA;
        private IEPMUItem<double> FDistTranvaB;
        private IEPMUItem<double> FDistTranflwlB;
        private IEPMUItem<double> FDistTrannlwlB;
        private IEPMUItem<double> FDistTranIxB;
        private IEPMUItem<double> FDistTranztB;
        private IEPMUItem<double> FDistTranvaC;
        private IEPMUItem<double> FDistTranflwlC;
        private IEPMUItem<double> FDistTrannlwlC;
        private IEPMUItem<double> FDistTranIxC;
        private IEPMUItem<double> FDistTranztC;
        /// <summary>
        /// A single int ratio item serves the VT block, followed by three doubles for each of
        /// phases A, B and C.
        /// </summary>
        private IEPMUItem<int> FInstTranVTPTR;
        private IEPMUItem<double> FInstTranVTVReA;
        private IEPMUItem<double> FInstTranVTVPeA;
        private IEPMUItem<double> FInstTranVTRlA;
        private IEPMUItem<double> FInstTranVTVReB;
        private IEPMUItem<double> FInstTranVTVPeB;
        private IEPMUItem<double> FInstTranVTRlB;
        private IEPMUItem<double> FInstTranVTVReC;
        private IEPMUItem<double> FInstTranVTVPeC;
        private IEPMUItem<double> FInstTranVTRlC;
        /// <summary>
        /// A single int ratio item serves the CT block, followed by eight items per phase. Their
        /// types alternate: the B1, B2 and In items are int, while the CRe, CPe and Rc items are
        /// double.
        /// </summary>
        private IEPMUItem<int> FInstTranCTCTR;
        private IEPMUItem<int> FInstTranCTB1A;
        private IEPMUItem<double> FInstTranCTCRe1A;
        private IEPMUItem<double> FInstTranCTCPe1A;
        private IEPMUItem<int> FInstTranCTB2A;
        private IEPMUItem<double> FInstTranCTCRe2A;
        private IEPMUItem<double> FInstTranCTCPe2A;
        private IEPMUItem<int> FInstTranCTInA;
        private IEPMUItem<double> FInstTranCTRcA;
        private IEPMUItem<int> FInstTranCTB1B;
        private IEPMUItem<double> FInstTranCTCRe1B;
        private IEPMUItem<double> FInstTranCTCPe1B;
        private IEPMUItem<int> FInstTranCTB2B;
        private IEPMUItem<double> FInstTranCTCRe2B;
        private IEPMUItem<double> FInstTranCTCPe2B;
        private IEPMUItem<int> FInstTranCTInB;
        private IEPMUItem<double> FInstTranCTRcB;
        private IEPMUItem<int> FInstTranCTB1C;
        private IEPMUItem<double> FInstTranCTCRe1C;
        private IEPMUItem<double> FInstTranCTCPe1C;
        private IEPMUItem<int> FInstTranCTB2C;
        private IEPMUItem<double> FInstTranCTCRe2C;
        private IEPMUItem<double> FInstTranCTCPe2C;
        private IEPMUItem<int> FInstTranCTInC;
        private IEPMUItem<double> FInstTranCTRcC;

        //TLC Calculated Values
        public double WLine;
        /// <summary>
        /// WLine and these calculated fields are plain public fields, not data items. They never
        /// enter DataItems, no method here assigns them, and neither DoReadDataRecord nor
        /// DoWriteDataRecord touches them. They hold 0 unless another class sets them.
        /// </summary>
        public double VARLine;
        public double WIronLoss;
        public double VARIronLoss;
        public double WCopperLoss;
        public double VARCopperLoss;
        public double VTPhasePhaseA;
        public double CTPhasePhaseA;
        public double VTPhasePhaseB;
        public double CTPhasePhaseB;
        public double VTPhasePhaseC;
        public double CTPhasePhaseC;
        /// <summary>
        /// The error and loss-factor fields from here on are float while the phase fields above are
        /// double. Storing a double result in them needs an explicit cast, which drops precision.
        /// </summary>
        public float VTErrorPhaseA;
        public float VTErrorPhaseB;
        public float VTErrorPhaseC;
        public float CTErrorPhaseA;
        public float CTErrorPhaseB;
        public float CTErrorPhaseC;
        public float TLCPhaseErrorA;
        public float TLCPhaseErrorB;
        public float TLCPhaseErrorC;
        public float FLWLC;
        public float FLVARLC;
        public float NLWLC;
        public float NLVARLC;

        private const bool DEF_DISABLE_CHECK = false;
        /// <summary>
        /// Most of these constants are passed twice for the same item: once to NewDataItem in
        /// InitialiseDataItems and once as the last argument of Mapping.GetValue in
        /// DoReadDataRecord. Changing such a constant therefore changes both paths at once.
        /// </summary>
        private const byte DEF_DISABLE_COMPENSATION = 0;
        /// <summary>
        /// DEF_SEC_CONFIG is passed only when FDistTranSecConf is created, while DoReadDataRecord
        /// passes DEF_BYTE for the same column. Both are 0 now, so editing only one of them makes
        /// the two defaults for this item differ.
        /// </summary>
        private const byte DEF_SEC_CONFIG = 0;
        /// <summary>
        /// DEF_VOLT_P and DEF_VOLT_S are the only non-zero power-line defaults. Length, resistance
        /// and reactance on both the P and S sides all start at 0.0.
        /// </summary>
        private const double DEF_VOLT_P = 132.0;
        private const double DEF_LENGTH = 0.0;
        private const double DEF_RESIS = 0.0;
        private const double DEF_REACT = 0.0;
        private const double DEF_VOLT_S = 0.110;
        /// <summary>
        /// The transformer defaults are applied unchanged to phases A, B and C. Each phase starts
        /// with va 100000.0, both loss values 0.0, and Ix and zt 1.0, while the shared type byte
        /// starts at 1.
        /// </summary>
        private const byte DEF_TRAN_TYPE = 1;
        private const double DEF_TRAN_VA = 100000.0;
        private const double DEF_TRAN_FLWL = 0.0;
        private const double DEF_TRAN_NLWL = 0.0;
        private const double DEF_TRAN_IX = 1.0;
        private const double DEF_TRAN_ZT = 1.0;
        /// <summary>
        /// The two ratios are int, not double. Each backs exactly one item, FInstTranCTCTR and
        /// FInstTranVTPTR, shared across all phases.
        /// </summary>
        private const int DEF_CT_RATIO = 400;
        private const int DEF_VT_RATIO = 1200;
        private const double DEF_VT_VRE = 0.0;
        private const double DEF_VT_VPE = 0.0;
        /// <summary>
        /// DEF_VT_RL and DEF_CT_RC start at 1.0 and DEF_CT_IN at 1, so these per-phase items begin
        /// non-zero. The Re, Pe, CRe and CPe defaults, and the int B1 and B2 defaults, start at 0.
        /// </summary>
        private const double DEF_VT_RL = 1.0;
        private const int DEF_CT_IN = 1;
        private const double DEF_CT_RC = 1.0;
        private const int DEF_CT_B1 = 0;
        private const double DEF_CT_CRE1 = 0.0;
        private const double DEF_CT_CPE1 = 0.0;
        private const int DEF_CT_B2 = 0;
        private const double DEF_CT_CRE2 = 0.0;
        private const double DEF_CT_CPE2 = 0.0;
        /// <summary>
        /// DEF_BYTE backs FFieldTestModeControl, FUnusedCheck and FDistTranSysFreq on both paths,
        /// and FDistTranSecConf on the read path only.
        /// </summary>
        private const byte DEF_BYTE = 0;

        /// <summary>
        /// The pDB connection and pPage page are passed straight to ECPMUGroup along with
        /// "TLCHeader". No item is created here; the constructor only registers the set.
        /// </summary>
        public ECGroupTLCHeader(TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage)
                : base(pDB, "TLCHeader", pPage)
        {
            // The new ECSetTLCHeader is given this group, so the set and the group refer to each
            // other. Only one set is added.
            Sets.Add(new ECSetTLCHeader(this));
        }

        /// <summary>
        /// Each item is made by EGScheme.Factory.NewDataItem from an ENPMUItemType and a default.
        /// The generic argument must match the field's declared type. The same object is stored in
        /// the field and in DataItems, so a change made through a property is seen by anything that
        /// walks DataItems.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Each assignment is followed at once by DataItems.Add, which puts items in DataItems
            // in the same order as the fields are declared.
            FFieldTestModeControl = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.FieldTestModeControl, DEF_BYTE);
            DataItems.Add(FFieldTestModeControl);
            FCompensationHoldOffControl = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CompensationHoldOffControl, DEF_DISABLE_COMPENSATION);
            DataItems.Add(FCompensationHoldOffControl);
            // The bool items get the literal false here and false again in DoReadDataRecord. Keep
            // the two in agreement when changing a flag default.
            FIncludePowerLineLosses = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IncludePowerLineLosses, false);
            DataItems.Add(FIncludePowerLineLosses);
            FIncludeDistributionTransformerLosses = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IncludeDistributionTransformerLosses, false);
            DataItems.Add(FIncludeDistributionTransformerLosses);
            FIncludeCTVT = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.IncludeCTVT, false);
            DataItems.Add(FIncludeCTVT);
            FSignOfLosses = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.SignOfLosses, false);
            DataItems.Add(FSignOfLosses);
            FUnusedCheck = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.UnusedCheck, DEF_BYTE);
            DataItems.Add(FUnusedCheck);
            // The P-side voltage is created with DEF_VOLT_P, 132.0. Its S counterpart below uses
            // DEF_VOLT_S, 0.110, and the other six line items use 0.0.
            FPowerLineVoltP = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineVoltP, DEF_VOLT_P);
            DataItems.Add(FPowerLineVoltP);
            FPowerLineLengthP = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineLengthP, DEF_LENGTH);
            DataItems.Add(FPowerLineLengthP);
            FPowerLineResisP = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineResisP, DEF_RESIS);
            DataItems.Add(FPowerLineResisP);
            FPowerLineReactP = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineReactP, DEF_REACT);
            DataItems.Add(FPowerLineReactP);
            FPowerLineVoltS = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineVoltS, DEF_VOLT_S);
            DataItems.Add(FPowerLineVoltS);
            FPowerLineLengthS = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineLengthS, DEF_LENGTH);
            DataItems.Add(FPowerLineLengthS);
            FPowerLineResisS = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineResisS, DEF_RESIS);
            DataItems.Add(FPowerLineResisS);
            FPowerLineReactS = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.PowerLineReactS, DEF_REACT);
            DataItems.Add(FPowerLineReactS);
            FDistTranSysFreq = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DistTranSysFreq, DEF_BYTE);
            DataItems.Add(FDistTranSysFreq);
            // This is the one factory call that uses DEF_SEC_CONFIG; the read path for the same
            // item uses DEF_BYTE.
            FDistTranSecConf = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DistTranSecConf, DEF_SEC_CONFIG);
            DataItems.Add(FDistTranSecConf);
            FDistTranTranType = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DistTranTranType, DEF_TRAN_TYPE);
            DataItems.Add(FDistTranTranType);
            // Phase A starts the per-phase transformer block. Phase B begins with FDistTranvaB and
            // phase C with FDistTranvaC, each repeating va, flwl, nlwl, Ix, zt with the same
            // defaults.
            FDistTranvaA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranvaA, DEF_TRAN_VA);
            DataItems.Add(FDistTranvaA);
            FDistTranflwlA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranflwlA, DEF_TRAN_FLWL);
            DataItems.Add(FDistTranflwlA);
            FDistTrannlwlA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTrannlwlA, DEF_TRAN_NLWL);
            DataItems.Add(FDistTrannlwlA);
            FDistTranIxA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranIxA, DEF_TRAN_IX);
            DataItems.Add(FDistTranIxA);
            FDistTranztA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranztA, DEF_TRAN_ZT);
            DataItems.Add(FDistTranztA);
            FDistTranvaB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranvaB, DEF_TRAN_VA);
            DataItems.Add(FDistTranvaB);
            FDistTranflwlB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranflwlB, DEF_TRAN_FLWL);
            DataItems.Add(FDistTranflwlB);
            FDistTrannlwlB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTrannlwlB, DEF_TRAN_NLWL);
            DataItems.Add(FDistTrannlwlB);
            FDistTranIxB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranIxB, DEF_TRAN_IX);
            DataItems.Add(FDistTranIxB);
            FDistTranztB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranztB, DEF_TRAN_ZT);
            DataItems.Add(FDistTranztB);
            FDistTranvaC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranvaC, DEF_TRAN_VA);
            DataItems.Add(FDistTranvaC);
            FDistTranflwlC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranflwlC, DEF_TRAN_FLWL);
            DataItems.Add(FDistTranflwlC);
            FDistTrannlwlC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTrannlwlC, DEF_TRAN_NLWL);
            DataItems.Add(FDistTrannlwlC);
            FDistTranIxC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranIxC, DEF_TRAN_IX);
            DataItems.Add(FDistTranIxC);
            FDistTranztC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.DistTranztC, DEF_TRAN_ZT);
            DataItems.Add(FDistTranztC);
            // The VT ratio item is an int with default 1200. It is created once, not per phase,
            // before the three per-phase VT triples.
            FInstTranVTPTR = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranVTPTR, DEF_VT_RATIO);
            DataItems.Add(FInstTranVTPTR);
            FInstTranVTVReA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTVReA, DEF_VT_VRE);
            DataItems.Add(FInstTranVTVReA);
            FInstTranVTVPeA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTVPeA, DEF_VT_VPE);
            DataItems.Add(FInstTranVTVPeA);
            // The item type is spelled InstTranVTRIA while the field and property are spelled
            // FInstTranVTRlA and InstTranVTRlA. A search by the property name will not find this
            // item type or its column, and the same holds for phases B and C.
            FInstTranVTRlA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTRIA, DEF_VT_RL);
            DataItems.Add(FInstTranVTRlA);
            FInstTranVTVReB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTVReB, DEF_VT_VRE);
            DataItems.Add(FInstTranVTVReB);
            FInstTranVTVPeB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTVPeB, DEF_VT_VPE);
            DataItems.Add(FInstTranVTVPeB);
            FInstTranVTRlB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTRIB, DEF_VT_RL);
            DataItems.Add(FInstTranVTRlB);
            FInstTranVTVReC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTVReC, DEF_VT_VRE);
            DataItems.Add(FInstTranVTVReC);
            FInstTranVTVPeC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTVPeC, DEF_VT_VPE);
            DataItems.Add(FInstTranVTVPeC);
            FInstTranVTRlC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranVTRIC, DEF_VT_RL);
            DataItems.Add(FInstTranVTRlC);
            // The CT ratio item is an int with default 400 and is created once, before the three
            // per-phase CT blocks.
            FInstTranCTCTR = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTCTR, DEF_CT_RATIO);
            DataItems.Add(FInstTranCTCTR);
            // Phase A's eight CT items begin here. Phase B follows from FInstTranCTB1B and phase C
            // from FInstTranCTB1C, each in the order B1, CRe1, CPe1, B2, CRe2, CPe2, In, Rc.
            FInstTranCTB1A = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTB1A, DEF_CT_B1);
            DataItems.Add(FInstTranCTB1A);
            FInstTranCTCRe1A = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCRe1A, DEF_CT_CRE1);
            DataItems.Add(FInstTranCTCRe1A);
            FInstTranCTCPe1A = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCPe1A, DEF_CT_CPE1);
            DataItems.Add(FInstTranCTCPe1A);
            FInstTranCTB2A = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTB2A, DEF_CT_B2);
            DataItems.Add(FInstTranCTB2A);
            FInstTranCTCRe2A = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCRe2A, DEF_CT_CRE2);
            DataItems.Add(FInstTranCTCRe2A);
            FInstTranCTCPe2A = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCPe2A, DEF_CT_CPE2);
            DataItems.Add(FInstTranCTCPe2A);
            FInstTranCTInA = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTInA, DEF_CT_IN);
            DataItems.Add(FInstTranCTInA);
            FInstTranCTRcA = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTRcA, DEF_CT_RC);
            DataItems.Add(FInstTranCTRcA);
            FInstTranCTB1B = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTB1B, DEF_CT_B1);
            DataItems.Add(FInstTranCTB1B);
            FInstTranCTCRe1B = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCRe1B, DEF_CT_CRE1);
            DataItems.Add(FInstTranCTCRe1B);
            FInstTranCTCPe1B = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCPe1B, DEF_CT_CPE1);
            DataItems.Add(FInstTranCTCPe1B);
            FInstTranCTB2B = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTB2B, DEF_CT_B2);
            DataItems.Add(FInstTranCTB2B);
            FInstTranCTCRe2B = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCRe2B, DEF_CT_CRE2);
            DataItems.Add(FInstTranCTCRe2B);
            FInstTranCTCPe2B = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCPe2B, DEF_CT_CPE2);
            DataItems.Add(FInstTranCTCPe2B);
            FInstTranCTInB = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTInB, DEF_CT_IN);
            DataItems.Add(FInstTranCTInB);
            FInstTranCTRcB = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTRcB, DEF_CT_RC);
            DataItems.Add(FInstTranCTRcB);
            FInstTranCTB1C = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTB1C, DEF_CT_B1);
            DataItems.Add(FInstTranCTB1C);
            FInstTranCTCRe1C = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCRe1C, DEF_CT_CRE1);
            DataItems.Add(FInstTranCTCRe1C);
            FInstTranCTCPe1C = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCPe1C, DEF_CT_CPE1);
            DataItems.Add(FInstTranCTCPe1C);
            FInstTranCTB2C = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTB2C, DEF_CT_B2);
            DataItems.Add(FInstTranCTB2C);
            FInstTranCTCRe2C = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCRe2C, DEF_CT_CRE2);
            DataItems.Add(FInstTranCTCRe2C);
            FInstTranCTCPe2C = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTCPe2C, DEF_CT_CPE2);
            DataItems.Add(FInstTranCTCPe2C);
            FInstTranCTInC = EGScheme.Factory.NewDataItem<int>(ENPMUItemType.InstTranCTInC, DEF_CT_IN);
            DataItems.Add(FInstTranCTInC);
            FInstTranCTRcC = EGScheme.Factory.NewDataItem<double>(ENPMUItemType.InstTranCTRcC, DEF_CT_RC);
            DataItems.Add(FInstTranCTRcC);
        }

        /// <summary>
        /// Each line loads one item from Mapping.GetValue&lt;T&gt;, given the record, a column name
        /// and the same default used at creation. The type argument must stay the same as the
        /// item's type. Every field is dereferenced, so InitialiseDataItems must already have
        /// filled them.
        /// </summary>
        protected override void DoReadDataRecord(AppFwk.IEDBResult pRecord)
        {
            // Column names match the property names, apart from the VT Rl items, whose columns use
            // the RI spelling.
            FFieldTestModeControl.Load(Mapping.GetValue<byte>(pRecord, "FieldTestModeControl", DEF_BYTE));
            FCompensationHoldOffControl.Load(Mapping.GetValue<byte>(pRecord, "CompensationHoldOffControl", DEF_DISABLE_COMPENSATION));
            FIncludePowerLineLosses.Load(Mapping.GetValue<bool>(pRecord, "IncludePowerLineLosses", false));
            FIncludeDistributionTransformerLosses.Load(Mapping.GetValue<bool>(pRecord, "IncludeDistributionTransformerLosses", false));
            FIncludeCTVT.Load(Mapping.GetValue<bool>(pRecord, "IncludeCTVT", false));
            FSignOfLosses.Load(Mapping.GetValue<bool>(pRecord, "SignOfLosses", false));
            FUnusedCheck.Load(Mapping.GetValue<byte>(pRecord, "UnusedCheck", DEF_BYTE));
            FPowerLineVoltP.Load(Mapping.GetValue<double>(pRecord, "PowerLineVoltP", DEF_VOLT_P));
            FPowerLineLengthP.Load(Mapping.GetValue<double>(pRecord, "PowerLineLengthP", DEF_LENGTH));
            FPowerLineResisP.Load(Mapping.GetValue<double>(pRecord, "PowerLineResisP", DEF_RESIS));
            FPowerLineReactP.Load(Mapping.GetValue<double>(pRecord, "PowerLineReactP", DEF_REACT));
            FPowerLineVoltS.Load(Mapping.GetValue<double>(pRecord, "PowerLineVoltS", DEF_VOLT_S));
            FPowerLineLengthS.Load(Mapping.GetValue<double>(pRecord, "PowerLineLengthS", DEF_LENGTH));
            FPowerLineResisS.Load(Mapping.GetValue<double>(pRecord, "PowerLineResisS", DEF_RESIS));
            FPowerLineReactS.Load(Mapping.GetValue<double>(pRecord, "PowerLineReactS", DEF_REACT));
            FDistTranSysFreq.Load(Mapping.GetValue<byte>(pRecord, "DistTranSysFreq", DEF_BYTE));
            // This read passes DEF_BYTE, unlike the DEF_SEC_CONFIG used when the item is created.
            FDistTranSecConf.Load(Mapping.GetValue<byte>(pRecord, "DistTranSecConf", DEF_BYTE));
            FDistTranTranType.Load(Mapping.GetValue<byte>(pRecord, "DistTranTranType", DEF_TRAN_TYPE));
            // The per-phase transformer reads follow the same phase and field order as the factory
            // calls, which keeps each column paired with its own item.
            FDistTranvaA.Load(Mapping.GetValue<double>(pRecord, "DistTranvaA", DEF_TRAN_VA));
            FDistTranflwlA.Load(Mapping.GetValue<double>(pRecord, "DistTranflwlA", DEF_TRAN_FLWL));
            FDistTrannlwlA.Load(Mapping.GetValue<double>(pRecord, "DistTrannlwlA", DEF_TRAN_NLWL));
            FDistTranIxA.Load(Mapping.GetValue<double>(pRecord, "DistTranIxA", DEF_TRAN_IX));
            FDistTranztA.Load(Mapping.GetValue<double>(pRecord, "DistTranztA", DEF_TRAN_ZT));
            FDistTranvaB.Load(Mapping.GetValue<double>(pRecord, "DistTranvaB", DEF_TRAN_VA));
            FDistTranflwlB.Load(Mapping.GetValue<double>(pRecord, "DistTranflwlB", DEF_TRAN_FLWL));
            FDistTrannlwlB.Load(Mapping.GetValue<double>(pRecord, "DistTrannlwlB", DEF_TRAN_NLWL));
            FDistTranIxB.Load(Mapping.GetValue<double>(pRecord, "DistTranIxB", DEF_TRAN_IX));
            FDistTranztB.Load(Mapping.GetValue<double>(pRecord, "DistTranztB", DEF_TRAN_ZT));
            FDistTranvaC.Load(Mapping.GetValue<double>(pRecord, "DistTranvaC", DEF_TRAN_VA));
            FDistTranflwlC.Load(Mapping.GetValue<double>(pRecord, "DistTranflwlC", DEF_TRAN_FLWL));
            FDistTrannlwlC.Load(Mapping.GetValue<double>(pRecord, "DistTrannlwlC", DEF_TRAN_NLWL));
            FDistTranIxC.Load(Mapping.GetValue<double>(pRecord, "DistTranIxC", DEF_TRAN_IX));
            FDistTranztC.Load(Mapping.GetValue<double>(pRecord, "DistTranztC", DEF_TRAN_ZT));
            // The VT ratio is read as int with default 1200, matching its factory call.
            FInstTranVTPTR.Load(Mapping.GetValue<int>(pRecord, "InstTranVTPTR", DEF_VT_RATIO));
            FInstTranVTVReA.Load(Mapping.GetValue<double>(pRecord, "InstTranVTVReA", DEF_VT_VRE));
            FInstTranVTVPeA.Load(Mapping.GetValue<double>(pRecord, "InstTranVTVPeA", DEF_VT_VPE));
            // The column string here is InstTranVTRIA, which differs from the field and property
            // name; phases B and C follow the same pattern.
            FInstTranVTRlA.Load(Mapping.GetValue<double>(pRecord, "InstTranVTRIA", DEF_VT_RL));
            FInstTranVTVReB.Load(Mapping.GetValue<double>(pRecord, "InstTranVTVReB", DEF_VT_VRE));
            FInstTranVTVPeB.Load(Mapping.GetValue<double>(pRecord, "InstTranVTVPeB", DEF_VT_VPE));
            FInstTranVTRlB.Load(Mapping.GetValue<double>(pRecord, "InstTranVTRIB", DEF_VT_RL));
            FInstTranVTVReC.Load(Mapping.GetValue<double>(pRecord, "InstTranVTVReC", DEF_VT_VRE));
            FInstTranVTVPeC.Load(Mapping.GetValue<double>(pRecord, "InstTranVTVPeC", DEF_VT_VPE));
            FInstTranVTRlC.Load(Mapping.GetValue<double>(pRecord, "InstTranVTRIC", DEF_VT_RL));
            // The CT ratio is read as int with default 400, matching its factory call.
            FInstTranCTCTR.Load(Mapping.GetValue<int>(pRecord, "InstTranCTCTR", DEF_CT_RATIO));
            // The int items B1, B2 and In are read with GetValue<int>, and the rest of each CT
            // block with GetValue<double>, mirroring the field types.
            FInstTranCTB1A.Load(Mapping.GetValue<int>(pRecord, "InstTranCTB1A", DEF_CT_B1));
            FInstTranCTCRe1A.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCRe1A", DEF_CT_CRE1));
            FInstTranCTCPe1A.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCPe1A", DEF_CT_CPE1));
            FInstTranCTB2A.Load(Mapping.GetValue<int>(pRecord, "InstTranCTB2A", DEF_CT_B2));
            FInstTranCTCRe2A.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCRe2A", DEF_CT_CRE2));
            FInstTranCTCPe2A.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCPe2A", DEF_CT_CPE2));
            FInstTranCTInA.Load(Mapping.GetValue<int>(pRecord, "InstTranCTInA", DEF_CT_IN));
            FInstTranCTRcA.Load(Mapping.GetValue<double>(pRecord, "InstTranCTRcA", DEF_CT_RC));
            FInstTranCTB1B.Load(Mapping.GetValue<int>(pRecord, "InstTranCTB1B", DEF_CT_B1));
            FInstTranCTCRe1B.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCRe1B", DEF_CT_CRE1));
            FInstTranCTCPe1B.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCPe1B", DEF_CT_CPE1));
            FInstTranCTB2B.Load(Mapping.GetValue<int>(pRecord, "InstTranCTB2B", DEF_CT_B2));
            FInstTranCTCRe2B.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCRe2B", DEF_CT_CRE2));
            FInstTranCTCPe2B.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCPe2B", DEF_CT_CPE2));
            FInstTranCTInB.Load(Mapping.GetValue<int>(pRecord, "InstTranCTInB", DEF_CT_IN));
            FInstTranCTRcB.Load(Mapping.GetValue<double>(pRecord, "InstTranCTRcB", DEF_CT_RC));
            FInstTranCTB1C.Load(Mapping.GetValue<int>(pRecord, "InstTranCTB1C", DEF_CT_B1));
            FInstTranCTCRe1C.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCRe1C", DEF_CT_CRE1));
            FInstTranCTCPe1C.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCPe1C", DEF_CT_CPE1));
            FInstTranCTB2C.Load(Mapping.GetValue<int>(pRecord, "InstTranCTB2C", DEF_CT_B2));
            FInstTranCTCRe2C.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCRe2C", DEF_CT_CRE2));
            FInstTranCTCPe2C.Load(Mapping.GetValue<double>(pRecord, "InstTranCTCPe2C", DEF_CT_CPE2));
            FInstTranCTInC.Load(Mapping.GetValue<int>(pRecord, "InstTranCTInC", DEF_CT_IN));
            FInstTranCTRcC.Load(Mapping.GetValue<double>(pRecord, "InstTranCTRcC", DEF_CT_RC));
        }

        /// <summary>
        /// Writes each item's Value to its column through Mapping.SetValue, with the type inferred
        /// from Value. Each column string must match the one used in DoReadDataRecord, or a value
        /// saved under one name will not be found when the record is read back.
        /// </summary>
        protected override void DoWriteDataRecord(AppFwk.IEDBResult pRecord)
        {
            // The write order mirrors the read order, so a missing or mistyped column name shows
            // up by comparing the two methods line by line.
            Mapping.SetValue(pRecord, "FieldTestModeControl", FFieldTestModeControl.Value);
            Mapping.SetValue(pRecord, "CompensationHoldOffControl", FCompensationHoldOffControl.Value);
            // The four flags are written as bool values, the same type they are read with.
            Mapping.SetValue(pRecord, "IncludePowerLineLosses", FIncludePowerLineLosses.Value);
            Mapping.SetValue(pRecord, "IncludeDistributionTransformerLosses", FIncludeDistributionTransformerLosses.Value);
            Mapping.SetValue(pRecord, "IncludeCTVT", FIncludeCTVT.Value);
            Mapping.SetValue(pRecord, "SignOfLosses", FSignOfLosses.Value);
            Mapping.SetValue(pRecord, "UnusedCheck", FUnusedCheck.Value);
            Mapping.SetValue(pRecord, "PowerLineVoltP", FPowerLineVoltP.Value);
            Mapping.SetValue(pRecord, "PowerLineLengthP", FPowerLineLengthP.Value);
            Mapping.SetValue(pRecord, "PowerLineResisP", FPowerLineResisP.Value);
            Mapping.SetValue(pRecord, "PowerLineReactP", FPowerLineReactP.Value);
            Mapping.SetValue(pRecord, "PowerLineVoltS", FPowerLineVoltS.Value);
            Mapping.SetValue(pRecord, "PowerLineLengthS", FPowerLineLengthS.Value);
            Mapping.SetValue(pRecord, "PowerLineResisS", FPowerLineResisS.Value);
            Mapping.SetValue(pRecord, "PowerLineReactS", FPowerLineReactS.Value);
            Mapping.SetValue(pRecord, "DistTranSysFreq", FDistTranSysFreq.Value);
            Mapping.SetValue(pRecord, "DistTranSecConf", FDistTranSecConf.Value);
            Mapping.SetValue(pRecord, "DistTranTranType", FDistTranTranType.Value);
            // Per-phase transformer columns are written A, B, C with five columns per phase,
            // matching the read.
            Mapping.SetValue(pRecord, "DistTranvaA", FDistTranvaA.Value);
            Mapping.SetValue(pRecord, "DistTranflwlA", FDistTranflwlA.Value);
            Mapping.SetValue(pRecord, "DistTrannlwlA", FDistTrannlwlA.Value);
            Mapping.SetValue(pRecord, "DistTranIxA", FDistTranIxA.Value);
            Mapping.SetValue(pRecord, "DistTranztA", FDistTranztA.Value);
            Mapping.SetValue(pRecord, "DistTranvaB", FDistTranvaB.Value);
            Mapping.SetValue(pRecord, "DistTranflwlB", FDistTranflwlB.Value);
            Mapping.SetValue(pRecord, "DistTrannlwlB", FDistTrannlwlB.Value);
            Mapping.SetValue(pRecord, "DistTranIxB", FDistTranIxB.Value);
            Mapping.SetValue(pRecord, "DistTranztB", FDistTranztB.Value);
            Mapping.SetValue(pRecord, "DistTranvaC", FDistTranvaC.Value);
            Mapping.SetValue(pRecord, "DistTranflwlC", FDistTranflwlC.Value);
            Mapping.SetValue(pRecord, "DistTrannlwlC", FDistTrannlwlC.Value);
            Mapping.SetValue(pRecord, "DistTranIxC", FDistTranIxC.Value);
            Mapping.SetValue(pRecord, "DistTranztC", FDistTranztC.Value);
            // The single VT ratio column is written from the int item before the per-phase VT
            // values.
            Mapping.SetValue(pRecord, "InstTranVTPTR", FInstTranVTPTR.Value);
            Mapping.SetValue(pRecord, "InstTranVTVReA", FInstTranVTVReA.Value);
            Mapping.SetValue(pRecord, "InstTranVTVPeA", FInstTranVTVPeA.Value);
            // The write uses the RI spelling of the column, the same as the read.
            Mapping.SetValue(pRecord, "InstTranVTRIA", FInstTranVTRlA.Value);
            Mapping.SetValue(pRecord, "InstTranVTVReB", FInstTranVTVReB.Value);
            Mapping.SetValue(pRecord, "InstTranVTVPeB", FInstTranVTVPeB.Value);
            Mapping.SetValue(pRecord, "InstTranVTRIB", FInstTranVTRlB.Value);
            Mapping.SetValue(pRecord, "InstTranVTVReC", FInstTranVTVReC.Value);
            Mapping.SetValue(pRecord, "InstTranVTVPeC", FInstTranVTVPeC.Value);
            Mapping.SetValue(pRecord, "InstTranVTRIC", FInstTranVTRlC.Value);
            // The CT ratio is written once, followed by eight columns each for phases A, B and C.
            Mapping.SetValue(pRecord, "InstTranCTCTR", FInstTranCTCTR.Value);
            Mapping.SetValue(pRecord, "InstTranCTB1A", FInstTranCTB1A.Value);
            Mapping.SetValue(pRecord, "InstTranCTCRe1A", FInstTranCTCRe1A.Value);
            Mapping.SetValue(pRecord, "InstTranCTCPe1A", FInstTranCTCPe1A.Value);
            Mapping.SetValue(pRecord, "InstTranCTB2A", FInstTranCTB2A.Value);
            Mapping.SetValue(pRecord, "InstTranCTCRe2A", FInstTranCTCRe2A.Value);
            Mapping.SetValue(pRecord, "InstTranCTCPe2A", FInstTranCTCPe2A.Value);
            Mapping.SetValue(pRecord, "InstTranCTInA", FInstTranCTInA.Value);
            Mapping.SetValue(pRecord, "InstTranCTRcA", FInstTranCTRcA.Value);
            Mapping.SetValue(pRecord, "InstTranCTB1B", FInstTranCTB1B.Value);
            Mapping.SetValue(pRecord, "InstTranCTCRe1B", FInstTranCTCRe1B.Value);
            Mapping.SetValue(pRecord, "InstTranCTCPe1B", FInstTranCTCPe1B.Value);
            Mapping.SetValue(pRecord, "InstTranCTB2B", FInstTranCTB2B.Value);
            Mapping.SetValue(pRecord, "InstTranCTCRe2B", FInstTranCTCRe2B.Value);
            Mapping.SetValue(pRecord, "InstTranCTCPe2B", FInstTranCTCPe2B.Value);
            Mapping.SetValue(pRecord, "InstTranCTInB", FInstTranCTInB.Value);
            Mapping.SetValue(pRecord, "InstTranCTRcB", FInstTranCTRcB.Value);
            Mapping.SetValue(pRecord, "InstTranCTB1C", FInstTranCTB1C.Value);
            Mapping.SetValue(pRecord, "InstTranCTCRe1C", FInstTranCTCRe1C.Value);
            Mapping.SetValue(pRecord, "InstTranCTCPe1C", FInstTranCTCPe1C.Value);
            Mapping.SetValue(pRecord, "InstTranCTB2C", FInstTranCTB2C.Value);
            Mapping.SetValue(pRecord, "InstTranCTCRe2C", FInstTranCTCRe2C.Value);
            Mapping.SetValue(pRecord, "InstTranCTCPe2C", FInstTranCTCPe2C.Value);
            Mapping.SetValue(pRecord, "InstTranCTInC", FInstTranCTInC.Value);
            Mapping.SetValue(pRecord, "InstTranCTRcC", FInstTranCTRcC.Value);
        }

        /// <summary>
        /// Every property is get-only and returns the item object, not its value. Callers cannot
        /// swap the item that DataItems holds, and the getters return null if InitialiseDataItems
        /// has not yet run.
        /// </summary>
        public IEPMUItem<byte> FieldTestModeControl
        {
            get { return FFieldTestModeControl; }
        }

        public IEPMUItem<byte> CompensationHoldOffControl
        {
            get { return FCompensationHoldOffControl; }
        }

        public IEPMUItem<bool> IncludePowerLineLosses
        {
            get { return FIncludePowerLineLosses; }
        }

        public IEPMUItem<bool> IncludeDistributionTransformerLosses
        {
            get { return FIncludeDistributionTransformerLosses; }
        }

        public IEPMUItem<bool> IncludeCTVT
        {
            get { return FIncludeCTVT; }
        }

        public IEPMUItem<bool> SignOfLosses
        {
            get { return FSignOfLosses; }
        }

        /// <summary>
        /// This getter returns the same byte item that DataItems holds and that is saved to the
        /// UnusedCheck column.
        /// </summary>
        public IEPMUItem<byte> UnusedCheck
        {
            get { return FUnusedCheck; }
        }

        /// <summary>
        /// The eight line getters return double items, P side before S side. With no record loaded
        /// they hold 132.0, 0.110 or 0.0 from the factory defaults.
        /// </summary>
        public IEPMUItem<double> PowerLineVoltP
        {
            get { return FPowerLineVoltP; }
        }

        public IEPMUItem<double> PowerLineLengthP
        {
            get { return FPowerLineLengthP; }
        }

        public IEPMUItem<double> PowerLineResisP
        {
            get { return FPowerLineResisP; }
        }

        public IEPMUItem<double> PowerLineReactP
        {
            get { return FPowerLineReactP; }
        }

        public IEPMUItem<double> PowerLineVoltS
        {
            get { return FPowerLineVoltS; }
        }

        public IEPMUItem<double> PowerLineLengthS
        {
            get { return FPowerLineLengthS; }
        }

        public IEPMUItem<double> PowerLineResisS
        {
            get { return FPowerLineResisS; }
        }

        public IEPMUItem<double> PowerLineReactS
        {
            get { return FPowerLineReactS; }
        }

        /// <summary>
        /// The three shared transformer getters return byte items. SysFreq and SecConf start at 0
        /// and TranType at 1.
        /// </summary>
        public IEPMUItem<byte> DistTranSysFreq
        {
            get { return FDistTranSysFreq; }
        }

        public IEPMUItem<byte> DistTranSecConf
        {
            get { return FDistTranSecConf; }
        }

        public IEPMUItem<byte> DistTranTranType
        {
            get { return FDistTranTranType; }
        }

        /// <summary>
        /// The per-phase transformer getters repeat va, flwl, nlwl, Ix, zt for A, B and C. Each
        /// returns a separate item, so setting one phase does not change the others.
        /// </summary>
        public IEPMUItem<double> DistTranvaA
        {
            get { return FDistTranvaA; }
        }

        public IEPMUItem<double> DistTranflwlA
        {
            get { return FDistTranflwlA; }
        }

        public IEPMUItem<double> DistTrannlwlA
        {
            get { return FDistTrannlwlA; }
        }

        public IEPMUItem<double> DistTranIxA
        {
            get { return FDistTranIxA; }
        }

        public IEPMUItem<double> DistTranztA
        {
            get { return FDistTranztA; }
        }

        public IEPMUItem<double> DistTranvaB
        {
            get { return FDistTranvaB; }
        }

        public IEPMUItem<double> DistTranflwlB
        {
            get { return FDistTranflwlB; }
        }

        public IEPMUItem<double> DistTrannlwlB
        {
            get { return FDistTrannlwlB; }
        }

        public IEPMUItem<double> DistTranIxB
        {
            get { return FDistTranIxB; }
        }

        public IEPMUItem<double> DistTranztB
        {
            get { return FDistTranztB; }
        }

        public IEPMUItem<double> DistTranvaC
        {
            get { return FDistTranvaC; }
        }

        public IEPMUItem<double> DistTranflwlC
        {
            get { return FDistTranflwlC; }
        }

        public IEPMUItem<double> DistTrannlwlC
        {
            get { return FDistTrannlwlC; }
        }

        public IEPMUItem<double> DistTranIxC
        {
            get { return FDistTranIxC; }
        }

        public IEPMUItem<double> DistTranztC
        {
            get { return FDistTranztC; }
        }

        /// <summary>
        /// The VT ratio getter returns an int item shared by all three phases.
        /// </summary>
        public IEPMUItem<int> InstTranVTPTR
        {
            get { return FInstTranVTPTR; }
        }

        public IEPMUItem<double> InstTranVTVReA
        {
            get { return FInstTranVTVReA; }
        }

        public IEPMUItem<double> InstTranVTVPeA
        {
            get { return FInstTranVTVPeA; }
        }

        /// <summary>
        /// This property uses the Rl spelling, while its column and item type use RI. InstTranVTRlB
        /// and InstTranVTRlC follow the same pattern.
        /// </summary>
        public IEPMUItem<double> InstTranVTRlA
        {
            get { return FInstTranVTRlA; }
        }

        public IEPMUItem<double> InstTranVTVReB
        {
            get { return FInstTranVTVReB; }
        }

        public IEPMUItem<double> InstTranVTVPeB
        {
            get { return FInstTranVTVPeB; }
        }

        public IEPMUItem<double> InstTranVTRlB
        {
            get { return FInstTranVTRlB; }
        }

        public IEPMUItem<double> InstTranVTVReC
        {
            get { return FInstTranVTVReC; }
        }

        public IEPMUItem<double> InstTranVTVPeC
        {
            get { return FInstTranVTVPeC; }
        }

        public IEPMUItem<double> InstTranVTRlC
        {
            get { return FInstTranVTRlC; }
        }

        /// <summary>
        /// The CT ratio getter returns an int item shared by all three CT phase blocks.
        /// </summary>
        public IEPMUItem<int> InstTranCTCTR
        {
            get { return FInstTranCTCTR; }
        }

        /// <summary>
        /// Phase A's CT getters run from here through InstTranCTRcA. The B1, B2 and In items are
        /// int and the rest double, so code reading them must use the matching type.
        /// </summary>
        public IEPMUItem<int> InstTranCTB1A
        {
            get { return FInstTranCTB1A; }
        }

        public IEPMUItem<double> InstTranCTCRe1A
        {
            get { return FInstTranCTCRe1A; }
        }

        public IEPMUItem<double> InstTranCTCPe1A
        {
            get { return FInstTranCTCPe1A; }
        }

        public IEPMUItem<int> InstTranCTB2A
        {
            get { return FInstTranCTB2A; }
        }

        public IEPMUItem<double> InstTranCTCRe2A
        {
            get { return FInstTranCTCRe2A; }
        }

        public IEPMUItem<double> InstTranCTCPe2A
        {
            get { return FInstTranCTCPe2A; }
        }

        public IEPMUItem<int> InstTranCTInA
        {
            get { return FInstTranCTInA; }
        }

        public IEPMUItem<double> InstTranCTRcA
        {
            get { return FInstTranCTRcA; }
        }

        /// <summary>
        /// Phase B's eight CT getters repeat phase A's layout and types, each returning its own
        /// item.
        /// </summary>
        public IEPMUItem<int> InstTranCTB1B
        {
            get { return FInstTranCTB1B; }
        }

        public IEPMUItem<double> InstTranCTCRe1B
        {
            get { return FInstTranCTCRe1B; }
        }

        public IEPMUItem<double> InstTranCTCPe1B
        {
            get { return FInstTranCTCPe1B; }
        }

        public IEPMUItem<int> InstTranCTB2B
        {
            get { return FInstTranCTB2B; }
        }

        public IEPMUItem<double> InstTranCTCRe2B
        {
            get { return FInstTranCTCRe2B; }
        }

        public IEPMUItem<double> InstTranCTCPe2B
        {
            get { return FInstTranCTCPe2B; }
        }

        public IEPMUItem<int> InstTranCTInB
        {
            get { return FInstTranCTInB; }
        }

        public IEPMUItem<double> InstTranCTRcB
        {
            get { return FInstTranCTRcB; }
        }

        /// <summary>
        /// Phase C's eight CT getters repeat phase A's layout and types and end the item list.
        /// </summary>
        public IEPMUItem<int> InstTranCTB1C
        {
            get { return FInstTranCTB1C; }
        }

        public IEPMUItem<double> InstTranCTCRe1C
        {
            get { return FInstTranCTCRe1C; }
        }

        public IEPMUItem<double> InstTranCTCPe1C
        {
            get { return FInstTranCTCPe1C; }
        }

        public IEPMUItem<int> InstTranCTB2C
        {
            get { return FInstTranCTB2C; }
        }

        public IEPMUItem<double> InstTranCTCRe2C
        {
            get { return FInstTranCTCRe2C; }
        }

        public IEPMUItem<double> InstTranCTCPe2C
        {
            get { return FInstTranCTCPe2C; }
        }

        public IEPMUItem<int> InstTranCTInC
        {
            get { return FInstTranCTInC; }
        }

        /// <summary>
        /// InstTranCTRcC is the last of the 68 item properties. Its item is created, read and
        /// written last in each method, with default 1.0.
        /// </summary>
        public IEPMUItem<double> InstTranCTRcC
        {
            get { return FInstTranCTRcC; }
        }


    }
}
