/*
 * Registers two meter families, A112040 and A1160, with a meter type manager, based on Y flags on
 * the family's XML node. Initialise picks the family, and each family routine reads its
 * IncludeIssue attributes and adds the family. It then registers a type object for every meter of
 * each enabled issue with AddSupportFor. Next it fetches those same types back by enum through
 * GetMeterType to fill meter groups, which are collected into group sets and passed to
 * AddGroupSet. The manager is the only state the routines share, so inside each routine all
 * registration has to happen before any group lookup.
 */
using System.Collections.Generic;
using System.Xml;

namespace TELLERA.PMU
{
	/// <summary>
	/// The library's two public members work together: MeterFamilies names the families on offer,
	/// and Initialise builds any one of them against the manager and XML node the caller passes in,
	/// one family per call.
	/// </summary>
	[ECDeviceLibrary()]
	public class ECMeterLibraryA1120 : ECDeviceLibraryBase
	{
        /// <summary>
        /// Builds the A112040 family from four independent issue flags, so any combination is
        /// valid. Each enabled issue adds 14 meter types, a revision group to each of the two model
        /// sets, and two meters to each of the seven variant groups. For example, with Issue01 and
        /// Issue02 on, 28 types are registered, each model set holds two groups of seven, and each
        /// variant group holds four meters.
        /// </summary>
        private void InitialiseA112040(IEMeterTypeManager pManager, XmlNode pFamilyNode)
        {

            // A flag is true only when the attribute is present and its value is exactly "Y". The
            // string comparison is ordinal and case-sensitive, so "y", "Yes", an empty value or a
            // missing attribute all leave that issue off.
            XmlAttribute lIssue01 = pFamilyNode.Attributes["IncludeIssue01"];
            bool lIncludeIssue01 = ((lIssue01 != null) && (lIssue01.Value == "Y"));

            XmlAttribute lIssue02 = pFamilyNode.Attributes["IncludeIssue02"];
            bool lIncludeIssue02 = ((lIssue02 != null) && (lIssue02.Value == "Y"));

            XmlAttribute lIssue03 = pFamilyNode.Attributes["IncludeIssue03"];
            bool lIncludeIssue03 = ((lIssue03 != null) && (lIssue03.Value == "Y"));

            // Nothing makes the issues depend on each other, so Issue04 can be on while Issue01 to
            // Issue03 are off. Every later region tests the same four booleans, so a flag is read
            // once here and used consistently throughout.
            XmlAttribute lIssue04 = pFamilyNode.Attributes["IncludeIssue04"];
            bool lIncludeIssue04 = ((lIssue04 != null) && (lIssue04.Value == "Y"));

            // The family is added before any flag is tested, so the manager receives A112040 even
            // when all four issues are off. The scheme types and output formats come from
            // base-class helpers that are given the same family node.
            pManager.AddMeterFamily(EGMeterType.Factory.NewMeterFamily(ENMeterFamily.A112040, ELMeterLibraryA1120.A112040Family, ExtractSchemeTypes(pFamilyNode), ExtractOutputFormats(pFamilyNode), ""));

            #region Add Support For Meter Types

            // Each issue block registers the seven ECMTA112001 classes, with suffixes 001 to 007,
            // followed by the seven ECMTA114001 classes. With all four flags set, the four blocks
            // register 56 type objects in total.
            if (lIncludeIssue01)
            {

                pManager.AddSupportFor(new ECMTA112001001());
                pManager.AddSupportFor(new ECMTA112001002());
                pManager.AddSupportFor(new ECMTA112001003());
                pManager.AddSupportFor(new ECMTA112001004());
                pManager.AddSupportFor(new ECMTA112001005());
                pManager.AddSupportFor(new ECMTA112001006());
                pManager.AddSupportFor(new ECMTA112001007());

                // This second half sits inside the same flag test as the first. The A1140 group
                // set and the variant groups below fetch A1140 types for every issue they include,
                // so moving it out of the test would break the match between registration and
                // lookup.
                pManager.AddSupportFor(new ECMTA114001001());
                pManager.AddSupportFor(new ECMTA114001002());
                pManager.AddSupportFor(new ECMTA114001003());
                pManager.AddSupportFor(new ECMTA114001004());
                pManager.AddSupportFor(new ECMTA114001005());
                pManager.AddSupportFor(new ECMTA114001006());
                pManager.AddSupportFor(new ECMTA114001007());

            }

            // This block has the same shape as the Issue01 block, with issue digits 002 in every
            // class name.
            if (lIncludeIssue02)
            {

                pManager.AddSupportFor(new ECMTA112002001());
                pManager.AddSupportFor(new ECMTA112002002());
                pManager.AddSupportFor(new ECMTA112002003());
                pManager.AddSupportFor(new ECMTA112002004());
                pManager.AddSupportFor(new ECMTA112002005());
                pManager.AddSupportFor(new ECMTA112002006());
                pManager.AddSupportFor(new ECMTA112002007());

                pManager.AddSupportFor(new ECMTA114002001());
                pManager.AddSupportFor(new ECMTA114002002());
                pManager.AddSupportFor(new ECMTA114002003());
                pManager.AddSupportFor(new ECMTA114002004());
                pManager.AddSupportFor(new ECMTA114002005());
                pManager.AddSupportFor(new ECMTA114002006());
                pManager.AddSupportFor(new ECMTA114002007());

            }

            // This block has the same shape again, with issue digits 003.
            if (lIncludeIssue03)
            {

                pManager.AddSupportFor(new ECMTA112003001());
                pManager.AddSupportFor(new ECMTA112003002());
                pManager.AddSupportFor(new ECMTA112003003());
                pManager.AddSupportFor(new ECMTA112003004());
                pManager.AddSupportFor(new ECMTA112003005());
                pManager.AddSupportFor(new ECMTA112003006());
                pManager.AddSupportFor(new ECMTA112003007());

                pManager.AddSupportFor(new ECMTA114003001());
                pManager.AddSupportFor(new ECMTA114003002());
                pManager.AddSupportFor(new ECMTA114003003());
                pManager.AddSupportFor(new ECMTA114003004());
                pManager.AddSupportFor(new ECMTA114003005());
                pManager.AddSupportFor(new ECMTA114003006());
                pManager.AddSupportFor(new ECMTA114003007());

            }

            // This is the last issue block, with issue digits 004. Any issue added later needs its
            // own flag, read the same way as the four above.
            if (lIncludeIssue04)
            {

                pManager.AddSupportFor(new ECMTA112004001());
                pManager.AddSupportFor(new ECMTA112004002());
                pManager.AddSupportFor(new ECMTA112004003());
                pManager.AddSupportFor(new ECMTA112004004());
                pManager.AddSupportFor(new ECMTA112004005());
                pManager.AddSupportFor(new ECMTA112004006());
                pManager.AddSupportFor(new ECMTA112004007());

                pManager.AddSupportFor(new ECMTA114004001());
                pManager.AddSupportFor(new ECMTA114004002());
                pManager.AddSupportFor(new ECMTA114004003());
                pManager.AddSupportFor(new ECMTA114004004());
                pManager.AddSupportFor(new ECMTA114004005());
                pManager.AddSupportFor(new ECMTA114004006());
                pManager.AddSupportFor(new ECMTA114004007());

            }

            #endregion

            #region Polyphase A1120

            // The A1120 model set holds one revision group per enabled issue, added in issue order
            // 01 to 04. For example, with Issue02 and Issue04 on, it holds the RevC group and then
            // the RevF group.
            IEMeterGroupSet lGroupSet = EGMeterType.Factory.NewMeterGroupSet(ELMeterLibraryA1120.GroupSetPolyphaseA1120, ENMeterFamily.A112040);
            // lGroup is reused for every group in this method. Each NewMeterGroup call creates a
            // new group, and each earlier group has already been added to its set before the
            // variable is overwritten.
            IEMeterGroup lGroup;


            if (lIncludeIssue01)
            {

                // Each revision group holds the seven A1120 meters of its issue, in suffix order
                // 001 to 007.
                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1120RevA, ENMeterFamily.A112040);

                // GetMeterType looks up types that were registered by AddSupportFor earlier in
                // this method, so the group building must stay after the support region. Issue01
                // is RevA here.
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_007));

                lGroupSet.Groups.Add(lGroup);

            }

            if (lIncludeIssue02)
            {

                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1120RevC, ENMeterFamily.A112040);

                // Issue02 is RevC. The revision letters are not consecutive, so B and D have no
                // group.
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_007));

                lGroupSet.Groups.Add(lGroup);

            }

            if (lIncludeIssue03)
            {

                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1120RevE, ENMeterFamily.A112040);

                // Issue03 is RevE.
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_007));

                lGroupSet.Groups.Add(lGroup);

            }

            if (lIncludeIssue04)
            {

                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1120RevF, ENMeterFamily.A112040);

                // Issue04 is RevF. Any new issue needs the same
                // three changes: an AddSupportFor block, a revision group here and in the A1140
                // set, and entries in each variant group.
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_007));

                lGroupSet.Groups.Add(lGroup);

            }

            // With every flag off this set has no groups and is never passed to the manager.
            if (lGroupSet.Groups.Count > 0)
            {
                pManager.AddGroupSet(lGroupSet);
            }

            #endregion

            #region Polyphase A1140

            // The variable now points to a fresh set. The A1120 set has already been passed to
            // AddGroupSet or dropped, so reassigning it loses nothing.
            lGroupSet = EGMeterType.Factory.NewMeterGroupSet(ELMeterLibraryA1120.GroupSetPolyphaseA1140, ENMeterFamily.A112040);

            if (lIncludeIssue01)
            {

                // This region mirrors the A1120 region, using the A1140 enum values and the A1140
                // revision group names. Issues pair with revision letters the same way: 01 with
                // RevA, 02 with RevC, 03 with RevE and 04 with RevF.
                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1140RevA, ENMeterFamily.A112040);

                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_007));

                lGroupSet.Groups.Add(lGroup);

            }

            if (lIncludeIssue02)
            {

                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1140RevC, ENMeterFamily.A112040);

                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_007));

                lGroupSet.Groups.Add(lGroup);

            }

            if (lIncludeIssue03)
            {

                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1140RevE, ENMeterFamily.A112040);

                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_007));

                lGroupSet.Groups.Add(lGroup);

            }

            if (lIncludeIssue04)
            {

                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1140RevF, ENMeterFamily.A112040);

                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_007));

                lGroupSet.Groups.Add(lGroup);

            }

            // This is the same empty check as for the A1120 set: with no issue enabled, no A1140
            // set is added.
            if (lGroupSet.Groups.Count > 0)
            {
                pManager.AddGroupSet(lGroupSet);
            }

            #endregion

            #region Polyphase Variant Group Sets

            // Unlike the two model sets, the variant set and all seven of its groups are created
            // and added whatever the flags are.
            lGroupSet = EGMeterType.Factory.NewMeterGroupSet(ELMeterLibraryA1120.GroupSetPolyphaseVariant, ENMeterFamily.A112040);
            // Each variant group gathers one suffix across every enabled issue, for both the A1120
            // and A1140 models. For example, with Issue01 and Issue03 on, group B holds
            // A1120_01_001, A1140_01_001, A1120_03_001 and A1140_03_001.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA112040B, ENMeterFamily.A112040);

            // Each enabled issue adds its A1120 meter and then its A1140 meter. With all four
            // issues on, group B therefore holds eight meters, alternating between the models in
            // issue order.
            if (lIncludeIssue01)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_001));
            }

            if (lIncludeIssue02)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_001));
            }

            if (lIncludeIssue03)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_001));
            }

            if (lIncludeIssue04)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_001));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_001));
            }

            // Group B is added to the set even when no issue filled it.
            lGroupSet.Groups.Add(lGroup);

            // The letters B to H stand for suffixes 001 to 007 in turn, so group C collects every
            // enabled issue's 002 meters.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA112040C, ENMeterFamily.A112040);

            if (lIncludeIssue01)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_002));
            }

            if (lIncludeIssue02)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_002));
            }

            if (lIncludeIssue03)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_002));
            }

            if (lIncludeIssue04)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_002));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_002));
            }

            lGroupSet.Groups.Add(lGroup);

            // Group D collects suffix 003, the same letter and suffix pairing the A1160 routine
            // uses for its D group.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA112040D, ENMeterFamily.A112040);

            if (lIncludeIssue01)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_003));
            }

            if (lIncludeIssue02)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_003));
            }

            if (lIncludeIssue03)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_003));
            }

            if (lIncludeIssue04)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_003));
            }

            lGroupSet.Groups.Add(lGroup);

            // Group E collects suffix 004 from each enabled issue, for both models.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA112040E, ENMeterFamily.A112040);

            if (lIncludeIssue01)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_004));
            }

            if (lIncludeIssue02)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_004));
            }

            if (lIncludeIssue03)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_004));
            }

            if (lIncludeIssue04)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_004));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_004));
            }

            lGroupSet.Groups.Add(lGroup);

            // Group F collects suffix 005 from each enabled issue, for both models.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA112040F, ENMeterFamily.A112040);

            if (lIncludeIssue01)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_005));
            }

            if (lIncludeIssue02)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_005));
            }

            if (lIncludeIssue03)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_005));
            }

            if (lIncludeIssue04)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_005));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_005));
            }

            lGroupSet.Groups.Add(lGroup);

            // Group G collects suffix 006 from each enabled issue, for both models.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA112040G, ENMeterFamily.A112040);

            if (lIncludeIssue01)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_006));
            }

            if (lIncludeIssue02)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_006));
            }

            if (lIncludeIssue03)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_006));
            }

            if (lIncludeIssue04)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_006));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_006));
            }

            lGroupSet.Groups.Add(lGroup);

            // Group H collects suffix 007, which matches the H group in the A1160 routine.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA112040H, ENMeterFamily.A112040);

            if (lIncludeIssue01)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_01_007));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_01_007));
            }

            if (lIncludeIssue02)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_02_007));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_02_007));
            }

            if (lIncludeIssue03)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_03_007));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_03_007));
            }

            if (lIncludeIssue04)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1120_04_007));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1140_04_007));
            }

            lGroupSet.Groups.Add(lGroup);

            // This set is added without the Groups.Count test used for the two model sets. With
            // all four flags off, the manager still receives a variant set holding seven empty
            // groups.
            pManager.AddGroupSet(lGroupSet);

            #endregion

        }

        /// <summary>
        /// Builds the A1160 family from a single flag, Issue05. Only two meter types exist for it
        /// here, with suffixes 003 and 007. The routine follows the same order as the A112040 one:
        /// family, registration, revision group set, then variant group set.
        /// </summary>
        private void InitialiseA1160(IEMeterTypeManager pManager, XmlNode pFamilyNode)
        {

            // The flag is parsed by the same rule as the A112040 flags: only an exact "Y" turns
            // the issue on.
            XmlAttribute lIssue05 = pFamilyNode.Attributes["IncludeIssue05"];
            bool lIncludeIssue05 = ((lIssue05 != null) && (lIssue05.Value == "Y"));

            // As with A112040, the family is added before the flag is tested, so it reaches the
            // manager even when Issue05 is off.
            pManager.AddMeterFamily(EGMeterType.Factory.NewMeterFamily(ENMeterFamily.A1160, ELMeterLibraryA1120.A1160Family, ExtractSchemeTypes(pFamilyNode), ExtractOutputFormats(pFamilyNode), ""));

            #region Add Support For Meter Types

            if (lIncludeIssue05)
            {
                // These two types must be registered before the group lookups below call
                // GetMeterType on A1160_05_003 and A1160_05_007.
                pManager.AddSupportFor(new ECMTA116005003());
                pManager.AddSupportFor(new ECMTA116005007());
            }

            #endregion

            #region Polyphase A1160

            // Issue05 maps to RevA in this family. The revision letters are set per family in the
            // group names and do not continue the A112040 sequence.
            IEMeterGroupSet lGroupSet = EGMeterType.Factory.NewMeterGroupSet(ELMeterLibraryA1120.GroupSetPolyphaseA1160, ENMeterFamily.A1160);
            IEMeterGroup lGroup;

            if (lIncludeIssue05)
            {

                lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupPolyphaseA1160RevA, ENMeterFamily.A1160);

                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1160_05_003));
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1160_05_007));

                lGroupSet.Groups.Add(lGroup);

            }

            // With Issue05 off the revision group is never built, so this test keeps an empty
            // A1160 set from reaching the manager.
            if (lGroupSet.Groups.Count > 0)
            {
                pManager.AddGroupSet(lGroupSet);
            }

            #endregion

            #region Polyphase Variant

            // The set has the same variant set name as the A112040 one but is built with family
            // A1160, so the two variant sets differ by family.
            lGroupSet = EGMeterType.Factory.NewMeterGroupSet(ELMeterLibraryA1120.GroupSetPolyphaseVariant, ENMeterFamily.A1160);
            // Only groups D and H are built, following the lettering used for A112040: D stands
            // for suffix 003 and H for suffix 007.
            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA1160D, ENMeterFamily.A1160);

            if (lIncludeIssue05)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1160_05_003));
            }

            // Here an empty group is skipped, unlike the A112040 variant groups. With Issue05 off,
            // neither group nor the set itself is added.
            if (lGroup.Meters.Count > 0)
                lGroupSet.Groups.Add(lGroup);

            lGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryA1120.GroupA1160H, ENMeterFamily.A1160);

            if (lIncludeIssue05)
            {
                lGroup.Meters.Add(pManager.GetMeterType(ENMeterType.A1160_05_007));
            }

            if (lGroup.Meters.Count > 0)
                lGroupSet.Groups.Add(lGroup);

            if (lGroupSet.Groups.Count > 0)
                pManager.AddGroupSet(lGroupSet);

            #endregion
        }

        /// <summary>
        /// The getter builds a new two-element array on every read, so a caller that changes the
        /// returned array does not affect later reads. Its two entries are exactly the cases
        /// Initialise handles.
        /// </summary>
        public override ENMeterFamily[] MeterFamilies
        {
            get { return new ENMeterFamily[] { ENMeterFamily.A112040, ENMeterFamily.A1160 }; }
        }

        /// <summary>
        /// Chooses the routine for pFamily. A family that matches neither case falls out of the
        /// switch and returns without calling the manager at all.
        /// </summary>
        public override void Initialise(ENMeterFamily pFamily, IEMeterTypeManager pManager, XmlNode pFamilyNode, Dictionary<ENMeterType, ESAssociationInfo[]> pAssocations)
		{

            switch (pFamily)
            {
                case ENMeterFamily.A112040:
                    InitialiseA112040(pManager, pFamilyNode);
                    break;
                
                case ENMeterFamily.A1160:
                    InitialiseA1160(pManager, pFamilyNode);
                    break;
            }

		}

	}
}
