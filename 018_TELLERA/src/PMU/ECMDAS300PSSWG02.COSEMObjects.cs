/*
 * Extends the base class's list of DLMS/COSEM items with a fixed catalogue of groups of COSEM
 * objects, each object named by a six-byte code written as twelve hex digits. The first block sets
 * up a group, and each later block creates one in its first statement. Objects are then created
 * through CreateCOSEMObject with that group, the logical device and the client. Some objects then
 * get extra negative-index attributes or methods, or a selective-access entry, added to the object
 * just created. A group goes into the result only when its Items list ended up non-empty. Two
 * blocks nest subgroups one level deep and apply the same emptiness check before adding each
 * subgroup to its parent.
 */
using System.Collections.Generic;
using TELLERA.PMU;
namespace TELLERA.PMU
{
    public partial class ECMDAS300PSSWG02 : ECMDAS300PBase
    {
        /// <summary>
        /// Builds the result for one logical device and client pair. Both parameters go unchanged
        /// into the base call, into every CreateCOSEMObject call and into every access-mode lookup,
        /// so a different pair can yield different objects, attributes and methods. The body has no
        /// loops and no early exits. Every block runs in the written order, and the groups land in
        /// the list in that same order after whatever the base call supplied.
        /// </summary>
        public override IList<IEDLMSCOSEMItem> GetCOSEMObjects(ushort pLogicalDevice, byte pClientID)
        {
            // The list the base class returns is extended in place and returned at the end. Its
            // own entries therefore stay in front of every group appended here. Nothing below
            // removes or reorders those base entries; each later change is an Add at the end of
            // this list or of a group's Items.
            IList<IEDLMSCOSEMItem> result = base.GetCOSEMObjects(pLogicalDevice, pClientID);
            // One variable is shared by the whole method and is overwritten by every
            // CreateCOSEMObject call. Each attribute, method or selective-access line uses
            // whatever object was created last. So those lines must stay directly after the call
            // for their own object. Moving one below the next creation would attach it to the
            // wrong object.
            IEDLMSCOSEMObject COSEMObject;
            // Reused for every attribute lookup. Each use assigns it right before it is tested, so
            // no value carries over from one object to the next.
            ENAttributeAccessMode AccessMode;
            // Assigned only in the three places where a method lookup is made, each just before it
            // is compared with Unavailable.
            ENMethodAccessMode MethodAccessMode;
            #region Beginning
            {
                // Declared without a value and assigned on the next statement. The braces around
                // this block limit its scope, so each later block can declare its own variable
                // named group without clashing with this one.
                IEDLMSCOSEMGroup group;
                #region group 001 (0000290000FF)
                // The group must exist before the first object is created, because every
                // CreateCOSEMObject call in this block receives it as its first argument. The
                // label comes from a member of ERMDAS300PSSWG02, as do all later group labels.
                group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0000);
                // The arguments are, in order: the group, a member of ERMDAS300PSSWG02, the
                // object's twelve-hex-digit code, four numbers, the logical device and the client.
                // In this call, as in the ones below, the code string repeats the suffix of the
                // member name that comes before it. The returned object is kept in COSEMObject
                // even when nothing else is done with it.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000290000FF, "0000290000FF", 17, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 002 (0000280000FF)
                // From here to group 015 the calls come in pairs. A 0000280xxxFF object with
                // numbers 15, 1, 9, 2 is followed by a 00002B0xxxFF object with numbers 64, 0, 5,
                // 2, and both members of a pair share the fifth byte. That byte runs 00 through
                // 06, giving seven pairs and fourteen objects.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000280000FF, "0000280000FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 003 (00002B0000FF)
                // Second member of the first pair, with the same fifth byte 00 as the object above
                // it.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0000FF, "00002B0000FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 004 (0000280001FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000280001FF, "0000280001FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 005 (00002B0001FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0001FF, "00002B0001FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 006 (0000280002FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000280002FF, "0000280002FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 007 (00002B0002FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0002FF, "00002B0002FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 008 (0000280003FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000280003FF, "0000280003FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 009 (00002B0003FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0003FF, "00002B0003FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 010 (0000280004FF)
                // Pair with fifth byte 04. It keeps the same two number sets as every other pair
                // in this run.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000280004FF, "0000280004FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 011 (00002B0004FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0004FF, "00002B0004FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 012 (0000280005FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000280005FF, "0000280005FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 013 (00002B0005FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0005FF, "00002B0005FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 014 (0000280006FF)
                // Last pair of the run, with fifth byte 06. After it the codes switch to the
                // 00002A and 00002B01 families, and the numbers switch to 1, 0, 2, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000280006FF, "0000280006FF", 15, 1, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 015 (00002B0006FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0006FF, "00002B0006FF", 64, 0, 5, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 017 (00002A0000FF)
                // From here to the end of this block every call passes 1, 0, 2, 0. None of these
                // objects gets extra attributes or methods.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002A0000FF, "00002A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 018 (00002B01FFFF)
                // The fifth and sixth bytes are both FF here, while the neighbours below use 02
                // through 06 as the fifth byte.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B01FFFF, "00002B01FFFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 019 (00002B0102FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0102FF, "00002B0102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 020 (00002B0103FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0103FF, "00002B0103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 021 (00002B0104FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0104FF, "00002B0104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 022 (00002B0105FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0105FF, "00002B0105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 023 (00002B0106FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002B0106FF, "00002B0106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Adds the group only when at least one item ended up in it. The group was handed
                // to every CreateCOSEMObject call above, and only this count decides whether it
                // shows in the result. A device and client for which nothing in the block applies
                // therefore contributes no empty group.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0001
            {
                #region group 024 (0000160000FF)
                // From this block on, the group is declared and created in one statement. A new
                // set of braces gives each block its own variable of the same name.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0001);
                // This is the only call in the file that passes 23, 1, 9, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000160000FF, "0000160000FF", 23, 1, 9, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 025 (00005D2C0DFF)
                // This object and the next differ only in the second byte, 00 versus 01. Both use
                // 1, 0, 2, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C0DFF, "00005D2C0DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 026 (00015D2C0DFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00015D2C0DFF, "00015D2C0DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // With three possible objects, this group is left out only if none of them ended
                // up among its Items.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0002
            {
                #region group 027 (0000600100FF)
                // Opens the group labelled COSEMGroupresult0002. Its first eleven objects share
                // the 00006001 prefix, and their fifth byte counts up from 00 to 0A.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0002);
                // First of the eleven 00006001xxFF objects. Each of them is created with 1, 0, 2,
                // 0 and no extras.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600100FF, "0000600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 028 (0000600101FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600101FF, "0000600101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 029 (0000600102FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600102FF, "0000600102FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 030 (0000600103FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600103FF, "0000600103FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 031 (0000600104FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600104FF, "0000600104FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 032 (0000600105FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600105FF, "0000600105FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 033 (0000600106FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600106FF, "0000600106FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 034 (0000600107FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600107FF, "0000600107FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 035 (0000600108FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600108FF, "0000600108FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 036 (0000600109FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600109FF, "0000600109FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 037 (000060010AFF)
                // Last of the 00006001 run, with fifth byte 0A. The next object starts the 0100
                // and 01xx codes of this group.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000060010AFF, "000060010AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 038 (0100000100FF)
                // This object gets two extra attributes right after it is created. Because
                // COSEMObject still refers to it, the lines below add to this object and to no
                // other.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000100FF, "0100000100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                // The lookup takes the code and a negative attribute index, and returns an
                // ENAttributeAccessMode for this device and client. The index -1 does not follow
                // the positive numbering the base attributes would use.
                AccessMode = GetCOSEMAttributeAccessMode("0100000100FF", -1, pLogicalDevice, pClientID);
                // An attribute is added only if the lookup did not report Unavailable, so the same
                // code can end up with or without it depending on the device and client. The
                // member name ends in FF, the low byte of -1.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0100000100FFFF, -1, AccessMode));
                // Second extra lookup for the same object, using index -2.
                AccessMode = GetCOSEMAttributeAccessMode("0100000100FF", -2, pLogicalDevice, pClientID);
                // Mirrors the -1 case. The member name ends in FE, the low byte of -2, so the
                // suffix steps down by one as the index does.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0100000100FFFE, -2, AccessMode));
                #endregion
                #region group 039 (0100000200FF)
                // Same numbers as its neighbours, but no extra attribute is looked up for this
                // one.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000200FF, "0100000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 040 (0101000200FF)
                // Each of the next three objects gets one extra attribute at index -1. Their codes
                // differ in the second byte: 01, 02 and 03.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0101000200FF, "0101000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                // Looked up for this object alone. The result for 0100000100FF above has no effect
                // here.
                AccessMode = GetCOSEMAttributeAccessMode("0101000200FF", -1, pLogicalDevice, pClientID);
                // The member name is built as the code plus FF, matching index -1.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0101000200FFFF, -1, AccessMode));
                #endregion
                #region group 041 (0102000200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0102000200FF, "0102000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                // Same lookup and add as for 0101000200FF, with this object's own code.
                AccessMode = GetCOSEMAttributeAccessMode("0102000200FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0102000200FFFF, -1, AccessMode));
                #endregion
                #region group 042 (0103000200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0103000200FF, "0103000200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                // Third object of the series with an index -1 extra.
                AccessMode = GetCOSEMAttributeAccessMode("0103000200FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0103000200FFFF, -1, AccessMode));
                #endregion
                #region group 043 (0100000208FF)
                // No extras. This is the last object before the group is checked.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000208FF, "0100000208FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // The extra attributes added above do not count here, since only the group's Items
                // are counted.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0003
            {
                #region group 044 (0000010000FF)
                // Opens the group labelled COSEMGroupresult0003. Its first object is the only call
                // in the file that passes 8, 0, 9, 5.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0003);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000010000FF, "0000010000FF", 8, 0, 9, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 045 (000060020CFF)
                // Back to 1, 0, 2, 0 for two plain objects. Then three objects follow with 3, 0,
                // 3, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000060020CFF, "000060020CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 046 (0100000901FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000901FF, "0100000901FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 047 (0100000902FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000902FF, "0100000902FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 048 (010000090BFF)
                // The next three objects pass 3, 0, 3, 0. Their codes do not follow a single
                // counting pattern, so each has its own member.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject010000090BFF, "010000090BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 049 (01015E2201FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01015E2201FF, "01015E2201FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 050 (0100000909FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000909FF, "0100000909FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 051 (0080030600FF)
                // Last object of the group, again with 1, 0, 2, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030600FF, "0080030600FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Eight objects are offered in this block, and the group stays out of the result
                // if none of them ended up in its Items.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0004
            {
                #region group 052 (00000D0000FF)
                // Opens the group labelled COSEMGroupresult0004. Its first object is the only one
                // in the file created with 20, 0, 10, 1, and it is followed by three extra
                // attribute lookups.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0004);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000D0000FF, "00000D0000FF", 20, 0, 10, 1, pLogicalDevice, pClientID);
                // First of three extra attributes for 00000D0000FF, at indices -1, -2 and -3. Each
                // is looked up and added on its own, so any subset of the three can end up
                // present.
                AccessMode = GetCOSEMAttributeAccessMode("00000D0000FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute00000D0000FFFF, -1, AccessMode));
                // Same pattern with index -2, which gives the member suffix FE.
                AccessMode = GetCOSEMAttributeAccessMode("00000D0000FF", -2, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute00000D0000FFFE, -2, AccessMode));
                // The third extra uses index -3, whose low byte FD is the end of the member name
                // on the next line.
                AccessMode = GetCOSEMAttributeAccessMode("00000D0000FF", -3, pLogicalDevice, pClientID);
                // Each Add appends to the end of the attribute list. Taken in order, the extras
                // sit as -1, -2, -3 after whatever CreateCOSEMObject put there, with any
                // unavailable ones simply missing.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute00000D0000FFFD, -3, AccessMode));
                #endregion
                #region group 053 (00010B0000FF)
                // This object and the next both pass 11, 0, 2, 0 and differ only in the second
                // byte. The 01 variant is created first.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010B0000FF, "00010B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 054 (00000B0000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000B0000FF, "00000B0000FF", 11, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 055 (0000600E00FF)
                // A plain 1, 0, 2, 0 object between the 0B entries and the 0E series.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600E00FF, "0000600E00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 056 (00000E0001FF)
                // Seven objects with 6, 0, 4, 0 whose fifth byte counts 01 through 07.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000E0001FF, "00000E0001FF", 6, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 057 (00000E0002FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000E0002FF, "00000E0002FF", 6, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 058 (00000E0003FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000E0003FF, "00000E0003FF", 6, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 059 (00000E0004FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000E0004FF, "00000E0004FF", 6, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 060 (00000E0005FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000E0005FF, "00000E0005FF", 6, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 061 (00000E0006FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000E0006FF, "00000E0006FF", 6, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 062 (00000E0007FF)
                // Last of the 00000E00 series, with fifth byte 07.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000E0007FF, "00000E0007FF", 6, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 063 (00000A0064FF)
                // This object and the next pass 9, 0, 2, 1 and differ only in the fourth byte, 00
                // versus 01.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0064FF, "00000A0064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 064 (00000A0164FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0164FF, "00000A0164FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 065 (00005D2C0AFF)
                // Another second-byte pair, 00 then 01, both with 1, 0, 2, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C0AFF, "00005D2C0AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 066 (00015D2C0AFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00015D2C0AFF, "00015D2C0AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 067 (00003F0101FF)
                // Four objects follow, all with 9000, 0, 6, 2. The third number matches the 64
                // objects of the first block, though the first number differs.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00003F0101FF, "00003F0101FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 068 (00003F0102FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00003F0102FF, "00003F0102FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 069 (00003F0001FF)
                // The 00003F00 codes follow the two 00003F01 codes. The written order 01 01, 01
                // 02, 00 01, 00 02 is the order they get in the group.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00003F0001FF, "00003F0001FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 070 (00003F0002FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00003F0002FF, "00003F0002FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                // Closes the largest single-level group so far. Again, only a non-empty Items list
                // makes it into the result.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0005
            {
                #region group 071 (00000A0001FF)
                // Opens the group labelled COSEMGroupresult0005. Its first object uses 9, 0, 2, 1,
                // as the script-like series in the block before did.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0005);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0001FF, "00000A0001FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 072 (00000F0000FF)
                // The only 22, 0, 4, 0 object in this group. The same numbers reappear at the
                // start of the 0008 and 0009 groups and twice in 0013.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000F0000FF, "00000F0000FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 073 (0000620200FF)
                // The first of six objects that pass 7, 1, 8, 2. The first four of them each get a
                // selective-access entry on the next line.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000620200FF, "0000620200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Attributes[1] is the second element of the object's attribute list by position.
                // The count check keeps that index valid: with fewer than two attributes, nothing
                // is added and no exception is thrown. The description is built from 7, 1, 2, 1,
                // and its first two numbers equal the first two numbers passed to
                // CreateCOSEMObject above.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 074 (0000620100FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000620100FF, "0000620100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Identical selective-access step, applied to 0000620100FF because COSEMObject was
                // just reassigned.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 075 (0000620201FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000620201FF, "0000620201FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Same guarded add for 0000620201FF. Each object gets its own new entry from
                // NewDLMSSelectiveAccess.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 076 (0000620101FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000620101FF, "0000620101FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Last selective-access add in this group.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 077 (0000620202FF)
                // Same numbers as the four objects above, but no selective-access entry follows
                // for this one or for the next.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000620202FF, "0000620202FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 078 (0000620102FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000620102FF, "0000620102FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 082 (000000010BFF)
                // Plain 1, 0, 2, 0 objects resume here.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000000010BFF, "000000010BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 083 (00015E2228FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00015E2228FF, "00015E2228FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 084 (0100000900FF)
                // 3, 0, 3, 0 here, while the 00803700 objects below pass 3, 0, 3, 1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000900FF, "0100000900FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 085 (0080370000FF)
                // This object gets one extra attribute at index -1. Its sibling 0080370001FF on
                // the next creation does not.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080370000FF, "0080370000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                // The lookup uses this object's code, so the result can differ from lookups made
                // for other objects in the file.
                AccessMode = GetCOSEMAttributeAccessMode("0080370000FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0080370000FFFF, -1, AccessMode));
                #endregion
                #region group 086 (0080370001FF)
                // Same numbers as the object above, with no extra lookup.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080370001FF, "0080370001FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 087 (0080370100FF)
                // Last object in the group, a plain 1, 0, 2, 0 entry.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080370100FF, "0080370100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Same emptiness rule as every other group.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0006
            {
                #region group 088 (000061610AFF)
                // Opens the group labelled COSEMGroupresult0006. In its first four calls, 1, 0, 2,
                // 0 objects alternate with 3, 0, 3, 1 objects.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0006);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000061610AFF, "000061610AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 089 (0000616100FF)
                // Among the neighbouring codes, only those ending in 00FF or 01FF with a 00 second
                // byte use 3, 0, 3, 1 in this group.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000616100FF, "0000616100FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 090 (000061620AFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000061620AFF, "000061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 091 (0000616200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000616200FF, "0000616200FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 092 (008061620AFF)
                // From here to 0080616203FF, codes with second byte 80 come in pairs. A
                // 00806162xxFF code with fifth byte 0A through 0D is followed by one with 00
                // through 03, and all of them pass 1, 0, 2, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008061620AFF, "008061620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 093 (0080616200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080616200FF, "0080616200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 094 (008061620BFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008061620BFF, "008061620BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 095 (0080616201FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080616201FF, "0080616201FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 096 (008061620CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008061620CFF, "008061620CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 097 (0080616202FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080616202FF, "0080616202FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 098 (008061620DFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008061620DFF, "008061620DFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 099 (0080616203FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080616203FF, "0080616203FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 100 (000161620AFF)
                // Same fifth byte 0A as the first object of this group, but with second byte 01.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000161620AFF, "000161620AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 101 (0000616201FF)
                // Another 3, 0, 3, 1 object. It reuses the 00006162 prefix with fifth byte 01.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000616201FF, "0000616201FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 102 (0080180000FF)
                // Last object of the group, with a different third byte, 18.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080180000FF, "0080180000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Keeps the rule that no empty group is ever appended.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0007
            {
                #region group 103 (0000636200FF)
                // Opens the group labelled COSEMGroupresult0007. Most of it repeats a four-object
                // pattern: a 7, 1, 8, 2 object with a selective-access entry, then 0000600Bxx,
                // 0000600Fxx and 00005D2Cxx objects with 1, 0, 2, 0.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0007);
                // First object of the first quartet. Its fifth byte 00 is reused by the three
                // objects that follow it.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636200FF, "0000636200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Same guarded selective-access add as in the previous group. It only applies when
                // CreateCOSEMObject left at least two attributes on the object.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 104 (0000600B00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B00FF, "0000600B00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 105 (0000600F00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F00FF, "0000600F00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 106 (00005D2C00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C00FF, "00005D2C00FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 107 (0000636201FF)
                // Second quartet, fifth byte 01 throughout.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636201FF, "0000636201FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Each quartet's first object gets its own selective-access entry. The entry added
                // for the previous quartet is not shared.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 108 (0000600B01FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B01FF, "0000600B01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 109 (0000600F01FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F01FF, "0000600F01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 110 (00005D2C01FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C01FF, "00005D2C01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 111 (0000636202FF)
                // Third quartet, fifth byte 02.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636202FF, "0000636202FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 112 (0000600B02FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B02FF, "0000600B02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 113 (0000600F02FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F02FF, "0000600F02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 114 (00005D2C02FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C02FF, "00005D2C02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 115 (0000636203FF)
                // Fourth quartet, fifth byte 03.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636203FF, "0000636203FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 116 (0000600B03FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B03FF, "0000600B03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 117 (0000600F03FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F03FF, "0000600F03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 118 (00005D2C03FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C03FF, "00005D2C03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 119 (0000636204FF)
                // Fifth quartet, fifth byte 04.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636204FF, "0000636204FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 120 (0000600B04FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B04FF, "0000600B04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 121 (0000600F04FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F04FF, "0000600F04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 122 (00005D2C04FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C04FF, "00005D2C04FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 123 (0000636100FF)
                // This quartet's first code uses 6361 with fifth byte 00, but its three followers
                // use 09 as their fifth byte.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636100FF, "0000636100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 124 (0000600B09FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B09FF, "0000600B09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 125 (0000600F09FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F09FF, "0000600F09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 126 (00005D2C09FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C09FF, "00005D2C09FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 127 (0000636205FF)
                // Sixth quartet of the 636200-style codes, fifth byte 05.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636205FF, "0000636205FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 128 (0000600B05FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B05FF, "0000600B05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 129 (0000600F05FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F05FF, "0000600F05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 130 (00005D2C05FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C05FF, "00005D2C05FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 131 (000063621FFF)
                // In this quartet and the next, the last member's code has 80 as its second byte,
                // where the other quartets have 00.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000063621FFF, "000063621FFF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 132 (0000600B1FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B1FFF, "0000600B1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 133 (0000600F1FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F1FFF, "0000600F1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 134 (00805D2C1FFF)
                // Second byte 80 in this member, unlike the 00005D2Cxx members of the earlier
                // quartets.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00805D2C1FFF, "00805D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 135 (000063621EFF)
                // Quartet with fifth byte 1E. It keeps the same numbers and selective-access step
                // as the one before.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000063621EFF, "000063621EFF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 136 (0000600B1EFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B1EFF, "0000600B1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 137 (0000600F1EFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F1EFF, "0000600F1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 138 (00805D2C1EFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00805D2C1EFF, "00805D2C1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 139 (0000636206FF)
                // Quartet with fifth byte 06.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636206FF, "0000636206FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 140 (0000600B06FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B06FF, "0000600B06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 141 (0000600F06FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F06FF, "0000600F06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 142 (00005D2C06FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C06FF, "00005D2C06FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 143 (000063620BFF)
                // Quartet with fifth byte 0B.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000063620BFF, "000063620BFF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 144 (0000600B0BFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B0BFF, "0000600B0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 145 (0000600F0BFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F0BFF, "0000600F0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 146 (00005D2C0BFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C0BFF, "00005D2C0BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 147 (000063623CFF)
                // Last quartet, with fifth byte 3C.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000063623CFF, "000063623CFF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 148 (0000600B3CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600B3CFF, "0000600B3CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 149 (0000600F3CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600F3CFF, "0000600F3CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 150 (00005D2C3CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C3CFF, "00005D2C3CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 151 (00005D2C1400)
                // The remaining thirteen objects of this group pass 4, 0, 5, 1. Their codes end in
                // a last byte other than FF: 00 through 0B, then 0D.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1400, "00005D2C1400", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 152 (00005D2C1401)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1401, "00005D2C1401", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 153 (00005D2C1402)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1402, "00005D2C1402", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 154 (00005D2C1403)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1403, "00005D2C1403", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 155 (00005D2C1404)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1404, "00005D2C1404", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 156 (00005D2C1405)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1405, "00005D2C1405", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 157 (00005D2C1406)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1406, "00005D2C1406", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 158 (00005D2C1407)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1407, "00005D2C1407", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 159 (00005D2C1408)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1408, "00005D2C1408", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 160 (00005D2C1409)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1409, "00005D2C1409", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 161 (00005D2C140A)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C140A, "00005D2C140A", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 162 (00005D2C140B)
                // Last byte 0B. The next and final object of the series jumps to 0D.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C140B, "00005D2C140B", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 163 (00005D2C140D)
                // Last object of the group. The count check follows.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C140D, "00005D2C140D", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                // The largest group in the file is still dropped when nothing in it ended up among
                // its Items.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0008
            {
                #region group 164 (00000F0001FF)
                // Opens the group labelled COSEMGroupresult0008, again led by a 22, 0, 4, 0 object
                // and a 9, 0, 2, 1 object.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0008);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000F0001FF, "00000F0001FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 165 (00000A006AFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A006AFF, "00000A006AFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 166 (000060030AFF)
                // The first of two objects that pass 70, 0, 4 as their first three numbers. Only
                // this one, with 2 as the fourth number, is followed by a method lookup.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000060030AFF, "000060030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
                // Methods are looked up through an ESElement built from the code, the index -1 and
                // 0. Attribute lookups take the code and index directly.
                MethodAccessMode = GetCOSEMMethodAccessMode(new ESElement("000060030AFF", -1, 0), pLogicalDevice, pClientID);
                // The method is added only when the lookup did not report Unavailable. The member
                // name is the code plus FF, matching index -1 as the attribute members do.
                if (MethodAccessMode != ENMethodAccessMode.Unavailable) COSEMObject.Methods.Add(EGCommsCommon.NewDLMSMethod(ERMDAS300PSSWG02.COSEMMethod000060030AFFFF, -1, MethodAccessMode));
                #endregion
                #region group 167 (00015E2214FF)
                // Shares the first three numbers with the object above but passes 0 as the fourth,
                // and gets no method lookup.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00015E2214FF, "00015E2214FF", 70, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 168 (0080070400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080070400FF, "0080070400FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 169 (0000600314FF)
                // This is the only call in the file that passes 68, 0, 6, 2.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600314FF, "0000600314FF", 68, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                // Same group check as before.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0009
            {
                #region group 170 (00000F0002FF)
                // Opens the group labelled COSEMGroupresult0009, with the same 22 and 9 openers as
                // the group before.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0009);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000F0002FF, "00000F0002FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 171 (00000A006BFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A006BFF, "00000A006BFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 172 (00002C0000FF)
                // This is the only call in the file that passes 18, 0, 7, 4.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00002C0000FF, "00002C0000FF", 18, 0, 7, 4, pLogicalDevice, pClientID);
                #endregion
                // Three possible objects; the group is skipped if none ended up in it.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 000A
            {
                // The parent group of a two-level block is declared and then assigned separately.
                // It gets both direct objects and subgroups.
                IEDLMSCOSEMGroup group;
                #region group 173 (0100010800FF)
                // Subgroups below are added to this group's Items, so it must exist before the
                // first nested block runs.
                group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A);
                #endregion
                #region result 000A0000
                {
                    #region group 001 (0100010800FF)
                    // A subgroup scoped to this inner block. The same name group1 is reused by
                    // each sibling block, which is allowed because the scopes do not overlap.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A0000);
                    // First of 49 objects with 3, 0, 3, 0 whose codes are 01000108xxFF. Their
                    // fifth byte counts from 00 to 30 hex, one call per value.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010800FF, "0100010800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 002 (0100010801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010801FF, "0100010801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 003 (0100010802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010802FF, "0100010802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 004 (0100010803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010803FF, "0100010803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 005 (0100010804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010804FF, "0100010804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 006 (0100010805FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010805FF, "0100010805FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 007 (0100010806FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010806FF, "0100010806FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 008 (0100010807FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010807FF, "0100010807FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 009 (0100010808FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010808FF, "0100010808FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 010 (0100010809FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010809FF, "0100010809FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 011 (010001080AFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001080AFF, "010001080AFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 012 (010001080BFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001080BFF, "010001080BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 013 (010001080CFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001080CFF, "010001080CFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 014 (010001080DFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001080DFF, "010001080DFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 015 (010001080EFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001080EFF, "010001080EFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 016 (010001080FFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001080FFF, "010001080FFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 017 (0100010810FF)
                    // Fifth byte 10 hex: the run continues past 0F without a gap.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010810FF, "0100010810FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 018 (0100010811FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010811FF, "0100010811FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 019 (0100010812FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010812FF, "0100010812FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 020 (0100010813FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010813FF, "0100010813FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 021 (0100010814FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010814FF, "0100010814FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 022 (0100010815FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010815FF, "0100010815FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 023 (0100010816FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010816FF, "0100010816FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 024 (0100010817FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010817FF, "0100010817FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 025 (0100010818FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010818FF, "0100010818FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 026 (0100010819FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010819FF, "0100010819FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 027 (010001081AFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001081AFF, "010001081AFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 028 (010001081BFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001081BFF, "010001081BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 029 (010001081CFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001081CFF, "010001081CFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 030 (010001081DFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001081DFF, "010001081DFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 031 (010001081EFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001081EFF, "010001081EFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 032 (010001081FFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001081FFF, "010001081FFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 033 (0100010820FF)
                    // Fifth byte 20 hex. The 49-object run is two thirds done.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010820FF, "0100010820FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 034 (0100010821FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010821FF, "0100010821FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 035 (0100010822FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010822FF, "0100010822FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 036 (0100010823FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010823FF, "0100010823FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 037 (0100010824FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010824FF, "0100010824FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 038 (0100010825FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010825FF, "0100010825FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 039 (0100010826FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010826FF, "0100010826FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 040 (0100010827FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010827FF, "0100010827FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 041 (0100010828FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010828FF, "0100010828FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 042 (0100010829FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010829FF, "0100010829FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 043 (010001082AFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001082AFF, "010001082AFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 044 (010001082BFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001082BFF, "010001082BFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 045 (010001082CFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001082CFF, "010001082CFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 046 (010001082DFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001082DFF, "010001082DFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 047 (010001082EFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001082EFF, "010001082EFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 048 (010001082FFF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject010001082FFF, "010001082FFF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 049 (0100010830FF)
                    // The last of the 49, with fifth byte 30 hex.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010830FF, "0100010830FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    // A non-empty subgroup goes into the parent's Items, not into result. The
                    // parent reaches the result only through its own check at the end of the
                    // block. @group1 and group1 are the same variable: the @ prefix only marks a
                    // verbatim identifier.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region result 000A0001
                {
                    #region group 050 (0100020800FF)
                    // Second subgroup: nine 01000208xxFF objects with fifth byte 00 through 08.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A0001);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020800FF, "0100020800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 051 (0100020801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020801FF, "0100020801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 052 (0100020802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020802FF, "0100020802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 053 (0100020803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020803FF, "0100020803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 054 (0100020804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020804FF, "0100020804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 055 (0100020805FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020805FF, "0100020805FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 056 (0100020806FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020806FF, "0100020806FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 057 (0100020807FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020807FF, "0100020807FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 058 (0100020808FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100020808FF, "0100020808FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    // Appended after the first subgroup, so the parent's Items follow the written
                    // order.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region group 059 (0100050800FF)
                // Direct members of the parent sit between subgroups. The parent's Items therefore
                // mix subgroups and objects in code order: two subgroups, these four objects, four
                // more subgroups, an object, three subgroups, then three objects.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100050800FF, "0100050800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 060 (0100060800FF)
                // Second of four direct objects, each with 3, 0, 3, 0. Their third byte runs 05 to
                // 08.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100060800FF, "0100060800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 061 (0100070800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100070800FF, "0100070800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 062 (0100080800FF)
                // Last direct object before the third subgroup.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100080800FF, "0100080800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region result 000A0006
                {
                    #region group 063 (0100030800FF)
                    // Subgroup with five 01000308xxFF objects, fifth byte 00 through 04.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A0006);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100030800FF, "0100030800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 064 (0100030801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100030801FF, "0100030801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 065 (0100030802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100030802FF, "0100030802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 066 (0100030803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100030803FF, "0100030803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 067 (0100030804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100030804FF, "0100030804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    // Same rule as for the other subgroups: only added if non-empty.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region result 000A0007
                {
                    #region group 068 (0100040800FF)
                    // Subgroup with five 01000408xxFF objects.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A0007);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100040800FF, "0100040800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 069 (0100040801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100040801FF, "0100040801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 070 (0100040802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100040802FF, "0100040802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 071 (0100040803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100040803FF, "0100040803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 072 (0100040804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100040804FF, "0100040804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    // Appended after the 03 subgroup, keeping code order.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region result 000A0008
                {
                    #region group 073 (0100090800FF)
                    // Subgroup with five 01000908xxFF objects.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A0008);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100090800FF, "0100090800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 074 (0100090801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100090801FF, "0100090801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 075 (0100090802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100090802FF, "0100090802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 076 (0100090803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100090803FF, "0100090803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 077 (0100090804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100090804FF, "0100090804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    // Same non-empty check as for the sibling subgroups.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region result 000A0009
                {
                    #region group 078 (01000A0800FF)
                    // Subgroup with five 01000A08xxFF objects.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A0009);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01000A0800FF, "01000A0800FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 079 (01000A0801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01000A0801FF, "01000A0801FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 080 (01000A0802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01000A0802FF, "01000A0802FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 081 (01000A0803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01000A0803FF, "01000A0803FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 082 (01000A0804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01000A0804FF, "01000A0804FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                    #endregion
                    // Added to the parent only when it holds something.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region group 083 (0000150006FF)
                // A direct 7, 1, 8, 2 member of the parent. Unlike such objects in groups 0005 and
                // 0007, no selective-access line follows.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000150006FF, "0000150006FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region result 000A000B
                {
                    #region group 084 (0101010801FF)
                    // Subgroup of 36 objects with 3, 0, 3, 1. The third byte runs 01 to 04, and
                    // within each value the fifth byte runs 01 to 08 and then C0.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A000B);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010801FF, "0101010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 085 (0101010802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010802FF, "0101010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 086 (0101010803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010803FF, "0101010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 087 (0101010804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010804FF, "0101010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 088 (0101010805FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010805FF, "0101010805FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 089 (0101010806FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010806FF, "0101010806FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 090 (0101010807FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010807FF, "0101010807FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 091 (0101010808FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010808FF, "0101010808FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 092 (01010108C0FF)
                    // C0 closes the 01010108 set. The next call starts the 01020108 set.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01010108C0FF, "01010108C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 093 (0102010801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010801FF, "0102010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 094 (0102010802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010802FF, "0102010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 095 (0102010803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010803FF, "0102010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 096 (0102010804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010804FF, "0102010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 097 (0102010805FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010805FF, "0102010805FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 098 (0102010806FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010806FF, "0102010806FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 099 (0102010807FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010807FF, "0102010807FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 100 (0102010808FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010808FF, "0102010808FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 101 (01020108C0FF)
                    // End of the second block of nine.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01020108C0FF, "01020108C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 102 (0103010801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010801FF, "0103010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 103 (0103010802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010802FF, "0103010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 104 (0103010803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010803FF, "0103010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 105 (0103010804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010804FF, "0103010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 106 (0103010805FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010805FF, "0103010805FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 107 (0103010806FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010806FF, "0103010806FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 108 (0103010807FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010807FF, "0103010807FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 109 (0103010808FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010808FF, "0103010808FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 110 (01030108C0FF)
                    // End of the third block of nine.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01030108C0FF, "01030108C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 111 (0104010801FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010801FF, "0104010801FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 112 (0104010802FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010802FF, "0104010802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 113 (0104010803FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010803FF, "0104010803FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 114 (0104010804FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010804FF, "0104010804FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 115 (0104010805FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010805FF, "0104010805FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 116 (0104010806FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010806FF, "0104010806FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 117 (0104010807FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010807FF, "0104010807FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 118 (0104010808FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010808FF, "0104010808FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 119 (01040108C0FF)
                    // Last of the 36.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01040108C0FF, "01040108C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    // Adds the subgroup to the parent, under the same emptiness check.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region result 000A000C
                {
                    #region group 120 (0101010901FF)
                    // A 36-object subgroup laid out like the 000A000B one, but with fourth byte 09
                    // instead of 08.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A000C);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010901FF, "0101010901FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 121 (0101010902FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010902FF, "0101010902FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 122 (0101010903FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010903FF, "0101010903FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 123 (0101010904FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010904FF, "0101010904FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 124 (0101010905FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010905FF, "0101010905FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 125 (0101010906FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010906FF, "0101010906FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 126 (0101010907FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010907FF, "0101010907FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 127 (0101010908FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0101010908FF, "0101010908FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 128 (01010109C0FF)
                    // First C0 entry of this subgroup.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01010109C0FF, "01010109C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 129 (0102010901FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010901FF, "0102010901FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 130 (0102010902FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010902FF, "0102010902FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 131 (0102010903FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010903FF, "0102010903FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 132 (0102010904FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010904FF, "0102010904FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 133 (0102010905FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010905FF, "0102010905FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 134 (0102010906FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010906FF, "0102010906FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 135 (0102010907FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010907FF, "0102010907FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 136 (0102010908FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0102010908FF, "0102010908FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 137 (01020109C0FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01020109C0FF, "01020109C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 138 (0103010901FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010901FF, "0103010901FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 139 (0103010902FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010902FF, "0103010902FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 140 (0103010903FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010903FF, "0103010903FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 141 (0103010904FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010904FF, "0103010904FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 142 (0103010905FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010905FF, "0103010905FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 143 (0103010906FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010906FF, "0103010906FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 144 (0103010907FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010907FF, "0103010907FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 145 (0103010908FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0103010908FF, "0103010908FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 146 (01030109C0FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01030109C0FF, "01030109C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 147 (0104010901FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010901FF, "0104010901FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 148 (0104010902FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010902FF, "0104010902FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 149 (0104010903FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010903FF, "0104010903FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 150 (0104010904FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010904FF, "0104010904FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 151 (0104010905FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010905FF, "0104010905FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 152 (0104010906FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010906FF, "0104010906FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 153 (0104010907FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010907FF, "0104010907FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 154 (0104010908FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0104010908FF, "0104010908FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 155 (01040109C0FF)
                    // Last object of the subgroup.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01040109C0FF, "01040109C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    // Same non-empty check before adding.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region result 000A000D
                {
                    #region group 156 (0100010901FF)
                    // Subgroup of nine 01000109xxFF objects, fifth byte 01 to 08 then C0, with 3,
                    // 0, 3, 1.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000A000D);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010901FF, "0100010901FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 157 (0100010902FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010902FF, "0100010902FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 158 (0100010903FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010903FF, "0100010903FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 159 (0100010904FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010904FF, "0100010904FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 160 (0100010905FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010905FF, "0100010905FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 161 (0100010906FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010906FF, "0100010906FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 162 (0100010907FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010907FF, "0100010907FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 163 (0100010908FF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0100010908FF, "0100010908FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    #region group 164 (01000109C0FF)
                    // Last of the nine.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01000109C0FF, "01000109C0FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                    #endregion
                    // Last subgroup of the parent.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region group 165 (0080070100FF)
                // Three direct 7, 1, 8, 2 objects close the parent. None of them gets selective
                // access.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080070100FF, "0080070100FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 166 (0080070200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080070200FF, "0080070200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 167 (0080070300FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080070300FF, "0080070300FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                // The parent's Items count includes both subgroups and direct objects. The parent
                // is dropped only when all six direct objects and all nine subgroups contributed
                // nothing.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 000B
            {
                #region group 168 (0100010400FF)
                // Opens the group labelled COSEMGroupresult000B. A 5, 0, 9, 2 object is followed
                // by one or more 4, 0, 5, 1 objects with the same third byte.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000B);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100010400FF, "0100010400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 169 (0100010600FF)
                // With third byte 01 there are three 4, 0, 5, 1 objects, fifth byte 00 to 02.
                // Third bytes 02, 03 and 04 have one each.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100010600FF, "0100010600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 170 (0100010601FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100010601FF, "0100010601FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 171 (0100010602FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100010602FF, "0100010602FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 172 (0100020400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100020400FF, "0100020400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 173 (0100020600FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100020600FF, "0100020600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 174 (0100030400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100030400FF, "0100030400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 175 (0100030600FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100030600FF, "0100030600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 176 (0100040400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100040400FF, "0100040400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 177 (0100040600FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100040600FF, "0100040600FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 178 (0100090400FF)
                // Third bytes 09 and 0A close the group with 5, 0, 9, 2 objects that have no 4, 0,
                // 5, 1 partner.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100090400FF, "0100090400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 179 (01000A0400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000A0400FF, "01000A0400FF", 5, 0, 9, 2, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 000C
            {
                #region group 180 (00000D0100FF)
                // Opens the group labelled COSEMGroupresult000C. Its first object is the only
                // 9500, 0, 10, 2 call in the file.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000C);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000D0100FF, "00000D0100FF", 9500, 0, 10, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 181 (00000A0B64FF)
                // Nine 9, 0, 2, 1 objects follow. Their fourth byte runs 0B to 12 and then C0, and
                // each code ends in 64FF.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0B64FF, "00000A0B64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 182 (00000A0C64FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0C64FF, "00000A0C64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 183 (00000A0D64FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0D64FF, "00000A0D64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 184 (00000A0E64FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0E64FF, "00000A0E64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 185 (00000A0F64FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0F64FF, "00000A0F64FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 186 (00000A1064FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A1064FF, "00000A1064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 187 (00000A1164FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A1164FF, "00000A1164FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 188 (00000A1264FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A1264FF, "00000A1264FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 189 (00000AC064FF)
                // C0 closes this run, as it does in the nested 000A subgroups.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000AC064FF, "00000AC064FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 190 (00010E000BFF)
                // Ten 6, 0, 4, 3 objects follow: fifth byte 0B to 12, then C0, then 01. Their
                // fourth number is 3, while the 00000E00 objects in group 0004 use 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E000BFF, "00010E000BFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 191 (00010E000CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E000CFF, "00010E000CFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 192 (00010E000DFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E000DFF, "00010E000DFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 193 (00010E000EFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E000EFF, "00010E000EFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 194 (00010E000FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E000FFF, "00010E000FFF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 195 (00010E0010FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E0010FF, "00010E0010FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 196 (00010E0011FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E0011FF, "00010E0011FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 197 (00010E0012FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E0012FF, "00010E0012FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 198 (00010E00C0FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E00C0FF, "00010E00C0FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 199 (00010E0001FF)
                // Fifth byte 01 comes last here, after C0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00010E0001FF, "00010E0001FF", 6, 0, 4, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 200 (000010000BFF)
                // The first nine 21, 0, 4, 0 objects, 000010000BFF to 00001000C0FF, each get an
                // extra attribute at -1. The nine 00001001 objects further down do not.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010000BFF, "000010000BFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                // Looked up for this object's own code and for the current device and client.
                AccessMode = GetCOSEMAttributeAccessMode("000010000BFF", -1, pLogicalDevice, pClientID);
                // Added only when available. The member name is the code plus FF.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute000010000BFFFF, -1, AccessMode));
                #endregion
                #region group 201 (000010000CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010000CFF, "000010000CFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("000010000CFF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute000010000CFFFF, -1, AccessMode));
                #endregion
                #region group 202 (000010000DFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010000DFF, "000010000DFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                // Same -1 extra for fifth byte 0D.
                AccessMode = GetCOSEMAttributeAccessMode("000010000DFF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute000010000DFFFF, -1, AccessMode));
                #endregion
                #region group 203 (000010000EFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010000EFF, "000010000EFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("000010000EFF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute000010000EFFFF, -1, AccessMode));
                #endregion
                #region group 204 (000010000FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010000FFF, "000010000FFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                // Same -1 extra for fifth byte 0F.
                AccessMode = GetCOSEMAttributeAccessMode("000010000FFF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute000010000FFFFF, -1, AccessMode));
                #endregion
                #region group 205 (0000100010FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000100010FF, "0000100010FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("0000100010FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000100010FFFF, -1, AccessMode));
                #endregion
                #region group 206 (0000100011FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000100011FF, "0000100011FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                // Same -1 extra for fifth byte 11.
                AccessMode = GetCOSEMAttributeAccessMode("0000100011FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000100011FFFF, -1, AccessMode));
                #endregion
                #region group 207 (0000100012FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000100012FF, "0000100012FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("0000100012FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000100012FFFF, -1, AccessMode));
                #endregion
                #region group 208 (00001000C0FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00001000C0FF, "00001000C0FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                // Last object of the 0000100 series with an extra attribute.
                AccessMode = GetCOSEMAttributeAccessMode("00001000C0FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute00001000C0FFFF, -1, AccessMode));
                #endregion
                #region group 209 (000010010BFF)
                // Nine 00001001 objects with the same numbers and no extra attribute.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010010BFF, "000010010BFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 210 (000010010CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010010CFF, "000010010CFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 211 (000010010DFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010010DFF, "000010010DFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 212 (000010010EFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010010EFF, "000010010EFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 213 (000010010FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000010010FFF, "000010010FFF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 214 (0000100110FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000100110FF, "0000100110FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 215 (0000100111FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000100111FF, "0000100111FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 216 (0000100112FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000100112FF, "0000100112FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 217 (00001001C0FF)
                // C0 closes the 00001001 series.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00001001C0FF, "00001001C0FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 000D
            {
                #region group 218 (0000600A01FF)
                // Opens the group labelled COSEMGroupresult000D.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000D);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600A01FF, "0000600A01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 219 (0000630100FF)
                // This object passes 7, 1, 8, 1 rather than 7, 1, 8, 2, yet gets the same
                // selective-access step. That step depends only on the attribute count check.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000630100FF, "0000630100FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                // Same description numbers 7, 1, 2, 1 as for the 7, 1, 8, 2 objects elsewhere.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 220 (0000630101FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000630101FF, "0000630101FF", 7, 1, 8, 1, pLogicalDevice, pClientID);
                // Second 7, 1, 8, 1 object, handled the same way.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 221 (0000630203FF)
                // A 7, 1, 8, 2 object with no selective access.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000630203FF, "0000630203FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 222 (0100000804FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000804FF, "0100000804FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 000E
            {
                #region group 223 (0000600A02FF)
                // Opens the group labelled COSEMGroupresult000E.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000E);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600A02FF, "0000600A02FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 224 (0100630200FF)
                // Gets the usual guarded selective-access entry.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100630200FF, "0100630200FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 225 (0080201800FF)
                // Eight objects with 9099, 0, 5, 0 follow. Their third bytes are 20, 1F, 0F, 82,
                // 09, 0D, 51 and 0E, in that order.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080201800FF, "0080201800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 226 (00801F1800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00801F1800FF, "00801F1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 227 (00800F1800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800F1800FF, "00800F1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 228 (0080821800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080821800FF, "0080821800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 229 (0080091800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080091800FF, "0080091800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 230 (00800D1800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800D1800FF, "00800D1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 231 (0080511800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080511800FF, "0080511800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 232 (00800E1800FF)
                // Last of the eight 9099 objects.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800E1800FF, "00800E1800FF", 9099, 0, 5, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 000F
            {
                #region group 233 (0100200700FF)
                // Opens the group labelled COSEMGroupresult000F with ten 3, 0, 3, 0 objects whose
                // codes are 0100xx0700FF. The third bytes follow the order of the 9099 list above,
                // with 01 and 02 added after 1F.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult000F);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100200700FF, "0100200700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 234 (01001F0700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01001F0700FF, "01001F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 235 (0100010700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100010700FF, "0100010700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 236 (0100020700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100020700FF, "0100020700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 237 (01000F0700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000F0700FF, "01000F0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 238 (0100820700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100820700FF, "0100820700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 239 (0100090700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100090700FF, "0100090700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 240 (01000D0700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000D0700FF, "01000D0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 241 (0100510700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100510700FF, "0100510700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 242 (01000E0700FF)
                // Last of the ten 0700FF objects.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E0700FF, "01000E0700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 243 (0000150005FF)
                // A 7, 1, 8, 2 object closes the group, without selective access, like its
                // 0000150006FF sibling in 000A.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000150005FF, "0000150005FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0010
            {
                #region group 244 (0100000802FF)
                // Opens the group labelled COSEMGroupresult0010, with four 3, 0, 3, 1 objects.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0010);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000802FF, "0100000802FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 245 (01000E1800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E1800FF, "01000E1800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 246 (0100201800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100201800FF, "0100201800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 247 (01001F1800FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01001F1800FF, "01001F1800FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0011
            {
                #region group 248 (0000600714FF)
                // Opens the group labelled COSEMGroupresult0011. The fourth number is 0 for some
                // 3, 0, 3 objects and 1 for others; the list shows it call by call.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0011);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600714FF, "0000600714FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 249 (0000600713FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600713FF, "0000600713FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 250 (0000600709FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600709FF, "0000600709FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 251 (0000600715FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600715FF, "0000600715FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 252 (01000C2B0000)
                // From here, codes come in pairs ending 0000 and 0001, with 1800 being the only
                // exception. Each pair shares the same numbers.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C2B0000, "01000C2B0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 253 (01000C2B0001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C2B0001, "01000C2B0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 254 (01000C1F0000)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C1F0000, "01000C1F0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 255 (01000C1F0001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C1F0001, "01000C1F0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 256 (010020200000)
                // Pairs whose codes start 010020 pass 3, 0, 3, 1. The 01000C pairs around them
                // pass 3, 0, 3, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject010020200000, "010020200000", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 257 (010020200001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject010020200001, "010020200001", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 258 (01000C2C0000)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C2C0000, "01000C2C0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 259 (01000C2C0001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C2C0001, "01000C2C0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 260 (01000C230000)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C230000, "01000C230000", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 261 (01000C230001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C230001, "01000C230001", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 262 (010020240000)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject010020240000, "010020240000", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 263 (010020240001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject010020240001, "010020240001", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 264 (01000B2C00FF)
                // Three triples follow, for third bytes 0B, 0E and 0D. In each, the xx24 or xx20
                // member is the one with 3, 0, 3, 1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000B2C00FF, "01000B2C00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 265 (01000B2300FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000B2300FF, "01000B2300FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 266 (01000B2400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000B2400FF, "01000B2400FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 267 (01000E2C00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E2C00FF, "01000E2C00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 268 (01000E2300FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E2300FF, "01000E2300FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 269 (01000E2400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E2400FF, "01000E2400FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 270 (01000E2B00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E2B00FF, "01000E2B00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 271 (01000E1F00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E1F00FF, "01000E1F00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 272 (01000E2000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000E2000FF, "01000E2000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 273 (01000D2B00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000D2B00FF, "01000D2B00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 274 (01000D1F00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000D1F00FF, "01000D1F00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 275 (01000D2000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000D2000FF, "01000D2000FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 276 (01000C2D0000)
                // Two more 0000/0001 pairs close the group, both with 3, 0, 3, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C2D0000, "01000C2D0000", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 277 (01000C2D0001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C2D0001, "01000C2D0001", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 278 (01000C270000)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C270000, "01000C270000", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 279 (01000C270001)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01000C270001, "01000C270001", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0012
            {
                #region group 280 (01015E2264FF)
                // Opens the group labelled COSEMGroupresult0012, which holds a single 1, 0, 2, 0
                // object.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0012);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject01015E2264FF, "01015E2264FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // With only one candidate, the group is in the result exactly when that object
                // ended up in it.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0013
            {
                #region group 281 (000160030AFF)
                // Opens the group labelled COSEMGroupresult0013. Its first object passes 70, 0, 4,
                // 2 like 000060030AFF in group 0008, but with second byte 01 and no method lookup.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0013);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject000160030AFF, "000160030AFF", 70, 0, 4, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 282 (008060030AFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008060030AFF, "008060030AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 283 (00005D2C13FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C13FF, "00005D2C13FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 284 (00000A0067FF)
                // A 9, 0, 2, 1 object, followed by two 22, 0, 4, 0 objects with fifth bytes 03 and
                // 04.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0067FF, "00000A0067FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 285 (00000F0003FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000F0003FF, "00000F0003FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 286 (00000F0004FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000F0004FF, "00000F0004FF", 22, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0014
            {
                #region group 287 (0080013D00FF)
                // Opens the group labelled COSEMGroupresult0014, with three 3, 0, 3, 0 objects and
                // one 9000, 0, 6, 2 object.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0014);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080013D00FF, "0080013D00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 288 (00803D0A00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00803D0A00FF, "00803D0A00FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 289 (0080013D01FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080013D01FF, "0080013D01FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 290 (00003D0100FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00003D0100FF, "00003D0100FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0015
            {
                #region group 291 (0000410000FF)
                // Opens the group labelled COSEMGroupresult0015. Its three 9100, 0, 14, 2 objects
                // are the only ones in the file with 14 as the third number.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0015);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000410000FF, "0000410000FF", 9100, 0, 14, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 292 (0000410101FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000410101FF, "0000410101FF", 9100, 0, 14, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 293 (0000410102FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000410102FF, "0000410102FF", 9100, 0, 14, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 294 (00000A0140FF)
                // Three 9, 0, 2, 1 objects follow.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0140FF, "00000A0140FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 295 (00000A0040FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A0040FF, "00000A0040FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 296 (0080800040FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080800040FF, "0080800040FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 297 (00800A0040FF)
                // The last object of this group passes 3, 0, 3, 1 instead of 9, 0, 2, 1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800A0040FF, "00800A0040FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0016
            {
                #region group 298 (0100230308FF)
                // Opens the group labelled COSEMGroupresult0016, which mixes 9000 objects, 7, 1,
                // 8, 2 objects with selective access, and plain data objects.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0016);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100230308FF, "0100230308FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 299 (0000636116FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636116FF, "0000636116FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Guarded selective-access add for 0000636116FF.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 300 (0000600D03FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600D03FF, "0000600D03FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 301 (0000636117FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636117FF, "0000636117FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // The same add for 0000636117FF.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 302 (0000600D00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600D00FF, "0000600D00FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 303 (0000636207FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636207FF, "0000636207FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // The same add for 0000636207FF.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 304 (00005D2C07FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C07FF, "00005D2C07FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 305 (0000636208FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000636208FF, "0000636208FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // The same add for 0000636208FF.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 306 (00005D2C32FF)
                // A 3, 0, 3, 1 object with one extra attribute at -1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C32FF, "00005D2C32FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("00005D2C32FF", -1, pLogicalDevice, pClientID);
                // The member name ends in FF for index -1, as elsewhere.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute00005D2C32FFFF, -1, AccessMode));
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0017
            {
                #region group 307 (0000110000FF)
                // Opens the group labelled COSEMGroupresult0017. Its six 71, 0, 11, 0 objects are
                // the only ones with 71, and their fifth byte counts 00 to 05.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0017);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000110000FF, "0000110000FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 308 (0000110001FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000110001FF, "0000110001FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 309 (0000110002FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000110002FF, "0000110002FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 310 (0000110003FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000110003FF, "0000110003FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 311 (0000110004FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000110004FF, "0000110004FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 312 (0000110005FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000110005FF, "0000110005FF", 71, 0, 11, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 313 (0080160000FF)
                // A 9, 0, 2, 1 object closes the group.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080160000FF, "0080160000FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0018
            {
                #region group 314 (00005D2C0EFF)
                // Opens the group labelled COSEMGroupresult0018, with three 9000, 0, 6, 2 objects
                // first.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0018);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C0EFF, "00005D2C0EFF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 315 (00003F0301FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00003F0301FF, "00003F0301FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 316 (00003F0302FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00003F0302FF, "00003F0302FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 317 (00005D2C1EFF)
                // 00005D2C1E to 23 objects follow. Each of 1E, 1F and 20 also has a second-byte-01
                // twin, while 21 to 23 have none.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1EFF, "00005D2C1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 318 (00015D2C1EFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00015D2C1EFF, "00015D2C1EFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 319 (00005D2C1FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C1FFF, "00005D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 320 (00015D2C1FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00015D2C1FFF, "00015D2C1FFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 321 (00005D2C20FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C20FF, "00005D2C20FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 322 (00015D2C20FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00015D2C20FF, "00015D2C20FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 323 (00005D2C21FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C21FF, "00005D2C21FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 324 (00005D2C22FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C22FF, "00005D2C22FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 325 (00005D2C23FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C23FF, "00005D2C23FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 326 (00005D2C2401)
                // Two 3, 0, 3, 1 objects with last bytes 01 and 0A instead of FF, then a 1, 0, 2,
                // 0 object ending 14.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C2401, "00005D2C2401", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 327 (00005D2C240A)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C240A, "00005D2C240A", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 328 (00005D2C2414)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C2414, "00005D2C2414", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 0019
            {
                #region group 329 (0000130000FF)
                // Opens the group labelled COSEMGroupresult0019. Its first object, with 111, 0,
                // 19, 3, gets five extra attribute lookups, the most for any object in the file.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult0019);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130000FF, "0000130000FF", 111, 0, 19, 3, pLogicalDevice, pClientID);
                // First of five lookups at -1 through -5. Each is tested separately, so any mix of
                // them can end up on the object.
                AccessMode = GetCOSEMAttributeAccessMode("0000130000FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130000FFFF, -1, AccessMode));
                AccessMode = GetCOSEMAttributeAccessMode("0000130000FF", -2, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130000FFFE, -2, AccessMode));
                // Index -3 gives the member suffix FD.
                AccessMode = GetCOSEMAttributeAccessMode("0000130000FF", -3, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130000FFFD, -3, AccessMode));
                // Index -4 gives the member suffix FC.
                AccessMode = GetCOSEMAttributeAccessMode("0000130000FF", -4, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130000FFFC, -4, AccessMode));
                // Index -5 gives the member suffix FB: -5 is 0xFB as a low byte, so the pattern
                // holds past the three-extra cases above.
                AccessMode = GetCOSEMAttributeAccessMode("0000130000FF", -5, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130000FFFB, -5, AccessMode));
                #endregion
                #region group 330 (0001130000FF)
                // The second-byte-01 twin with the same numbers, but none of the five extras.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130000FF, "0001130000FF", 111, 0, 19, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 331 (00001E0000FF)
                // This is the only object in the file that passes 115, 0, 6, 2, and it has one
                // extra attribute at -1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00001E0000FF, "00001E0000FF", 115, 0, 6, 2, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("00001E0000FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute00001E0000FFFF, -1, AccessMode));
                #endregion
                #region group 332 (0000130A00FF)
                // Four 112, 0, 11, 3 objects follow. Only the last, 0001130A01FF, gets an extra
                // attribute.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130A00FF, "0000130A00FF", 112, 0, 11, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 333 (0001130A00FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130A00FF, "0001130A00FF", 112, 0, 11, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 334 (0000130A01FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130A01FF, "0000130A01FF", 112, 0, 11, 3, pLogicalDevice, pClientID);
                #endregion
                #region group 335 (0001130A01FF)
                // The one 112 object with an extra at -1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130A01FF, "0001130A01FF", 112, 0, 11, 3, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("0001130A01FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0001130A01FFFF, -1, AccessMode));
                #endregion
                #region group 336 (0080130A01FF)
                // A 1, 0, 2, 0 object with three extras at -1, -2 and -3. Which extras an object
                // gets is written per code and does not follow from its numbers.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080130A01FF, "0080130A01FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("0080130A01FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0080130A01FFFF, -1, AccessMode));
                AccessMode = GetCOSEMAttributeAccessMode("0080130A01FF", -2, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0080130A01FFFE, -2, AccessMode));
                // Third extra for 0080130A01FF, with member suffix FD.
                AccessMode = GetCOSEMAttributeAccessMode("0080130A01FF", -3, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0080130A01FFFD, -3, AccessMode));
                #endregion
                #region group 337 (0000130200FF)
                // Ten 113, 0, 13, 5 objects follow, in second-byte 00 and 01 pairs with fifth byte
                // 00 to 04. Only 0000130201FF and 0000130202FF get extra attributes, and only
                // 0000130204FF gets a method.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130200FF, "0000130200FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 338 (0001130200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130200FF, "0001130200FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 339 (0000130201FF)
                // Three extras at -1, -2 and -3, each looked up and added on its own.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130201FF, "0000130201FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("0000130201FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130201FFFF, -1, AccessMode));
                AccessMode = GetCOSEMAttributeAccessMode("0000130201FF", -2, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130201FFFE, -2, AccessMode));
                AccessMode = GetCOSEMAttributeAccessMode("0000130201FF", -3, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130201FFFD, -3, AccessMode));
                #endregion
                #region group 340 (0001130201FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130201FF, "0001130201FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 341 (0000130202FF)
                // The same three extras, for fifth byte 02.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130202FF, "0000130202FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("0000130202FF", -1, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130202FFFF, -1, AccessMode));
                AccessMode = GetCOSEMAttributeAccessMode("0000130202FF", -2, pLogicalDevice, pClientID);
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130202FFFE, -2, AccessMode));
                AccessMode = GetCOSEMAttributeAccessMode("0000130202FF", -3, pLogicalDevice, pClientID);
                // Last extra for 0000130202FF.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0000130202FFFD, -3, AccessMode));
                #endregion
                #region group 342 (0001130202FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130202FF, "0001130202FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 343 (0000130203FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130203FF, "0000130203FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 344 (0001130203FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130203FF, "0001130203FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 347 (0000130204FF)
                // The 113 object with fifth byte 04 and second byte 00 gets a method lookup
                // instead of attributes.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000130204FF, "0000130204FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                // Built the same way as the method lookup in group 0008, with index -1 and 0.
                MethodAccessMode = GetCOSEMMethodAccessMode(new ESElement("0000130204FF", -1, 0), pLogicalDevice, pClientID);
                // Added to Methods only when available. The member name is the code plus FF.
                if (MethodAccessMode != ENMethodAccessMode.Unavailable) COSEMObject.Methods.Add(EGCommsCommon.NewDLMSMethod(ERMDAS300PSSWG02.COSEMMethod0000130204FFFF, -1, MethodAccessMode));
                #endregion
                #region group 348 (0001130204FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001130204FF, "0001130204FF", 113, 0, 13, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 349 (00005D2C25FF)
                // Five 7, 1, 8, 2 objects with fifth byte 25 to 29. Unlike those in groups 0005
                // and 0007, none gets a selective-access entry.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C25FF, "00005D2C25FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 350 (00005D2C26FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C26FF, "00005D2C26FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 351 (00005D2C27FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C27FF, "00005D2C27FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 352 (00005D2C28FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C28FF, "00005D2C28FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 353 (00005D2C29FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C29FF, "00005D2C29FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 354 (00005D2C2BFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00005D2C2BFF, "00005D2C2BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 355 (00000C006FFF)
                // This is the only 10, 0, 2, 1 object in the file, and it gets a method lookup at
                // -1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000C006FFF, "00000C006FFF", 10, 0, 2, 1, pLogicalDevice, pClientID);
                MethodAccessMode = GetCOSEMMethodAccessMode(new ESElement("00000C006FFF", -1, 0), pLogicalDevice, pClientID);
                // Unlike the other method members, this one's name has no extra FF after the code,
                // though the index passed is still -1.
                if (MethodAccessMode != ENMethodAccessMode.Unavailable) COSEMObject.Methods.Add(EGCommsCommon.NewDLMSMethod(ERMDAS300PSSWG02.COSEMMethod00000C006FFF, -1, MethodAccessMode));
                #endregion
                #region group 356 (00000A006FFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00000A006FFF, "00000A006FFF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 357 (0000C1C1C6FF)
                // Five 4, 0, 5, 1 objects with codes 0000C1C1C6FF to 0000C1C1CAFF.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000C1C1C6FF, "0000C1C1C6FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 358 (0000C1C1C7FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000C1C1C7FF, "0000C1C1C7FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 359 (0000C1C1C8FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000C1C1C8FF, "0000C1C1C8FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 360 (0000C1C1C9FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000C1C1C9FF, "0000C1C1C9FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 361 (0000C1C1CAFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000C1C1CAFF, "0000C1C1CAFF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 362 (0000C1C1C4FF)
                // Two 21, 0, 4, 0 objects that differ in the second byte, then a 1, 0, 2, 0 and a
                // 9, 0, 2, 1 object in the same C1C1 family.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000C1C1C4FF, "0000C1C1C4FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 363 (0001C1C1C4FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001C1C1C4FF, "0001C1C1C4FF", 21, 0, 4, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 364 (0001C1C1C6FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001C1C1C6FF, "0001C1C1C6FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 365 (0000C1C1C5FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000C1C1C5FF, "0000C1C1C5FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 366 (0080808000FF)
                // Ten 1, 0, 2, 0 objects in the 00808080 family. Their fifth bytes run 00, 01, 04,
                // 02, 03, 05, 14, 0A, 0B, 0C in written order, which is the order they get.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808000FF, "0080808000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 367 (0080808001FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808001FF, "0080808001FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 368 (0080808004FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808004FF, "0080808004FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 369 (0080808002FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808002FF, "0080808002FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 370 (0080808003FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808003FF, "0080808003FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 371 (0080808005FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808005FF, "0080808005FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 372 (0080808014FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808014FF, "0080808014FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 373 (008080800AFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008080800AFF, "008080800AFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 374 (008080800BFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008080800BFF, "008080800BFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 375 (008080800CFF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject008080800CFF, "008080800CFF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 001A
            {
                #region group 376 (0100000604FF)
                // Opens the group labelled COSEMGroupresult001A, with three 3, 0, 3, 0 objects.
                IEDLMSCOSEMGroup group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult001A);
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0100000604FF, "0100000604FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 377 (0080060000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080060000FF, "0080060000FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 378 (0080060001FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080060001FF, "0080060001FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                // Group check.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            #region result 001B
            {
                // Parent of the second two-level block, declared here and assigned on its own
                // statement.
                IEDLMSCOSEMGroup group;
                #region group 379 (PLCIdentifier)
                // Must exist before the nested block below adds its subgroup to this group's
                // Items.
                group = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult001B);
                #endregion
                #region result 001B0000
                {
                    #region group 001 (018001010101)
                    // Subgroup of 46 objects with 1, 0, 2, 0, all with the code prefix 0180010101.
                    // Their last bytes are not contiguous and are not in numeric order: D5 comes
                    // before CB.
                    IEDLMSCOSEMGroup group1 = EGCommsCommon.NewDLMSCOSEMGroup(ERMDAS300PSSWG02.COSEMGroupresult001B0000);
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010101, "018001010101", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 002 (018001010102)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010102, "018001010102", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 003 (018001010103)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010103, "018001010103", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 004 (018001010105)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010105, "018001010105", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 005 (018001010114)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010114, "018001010114", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 006 (018001010115)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010115, "018001010115", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 007 (018001010116)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010116, "018001010116", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 008 (018001010117)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010117, "018001010117", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 009 (01800101011E)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101011E, "01800101011E", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 010 (01800101011F)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101011F, "01800101011F", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 011 (018001010120)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010120, "018001010120", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 012 (018001010121)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010121, "018001010121", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 013 (018001010122)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010122, "018001010122", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 014 (018001010123)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010123, "018001010123", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 015 (018001010128)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010128, "018001010128", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 016 (018001010129)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject018001010129, "018001010129", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 017 (01800101012A)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101012A, "01800101012A", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 018 (01800101012B)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101012B, "01800101012B", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 019 (01800101012C)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101012C, "01800101012C", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 020 (01800101012D)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101012D, "01800101012D", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 021 (01800101013C)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101013C, "01800101013C", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 022 (01800101013D)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject01800101013D, "01800101013D", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 023 (0180010101C8)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101C8, "0180010101C8", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 024 (0180010101C9)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101C9, "0180010101C9", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 025 (0180010101CA)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101CA, "0180010101CA", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 026 (0180010101D5)
                    // D5 appears here, ahead of CB through D4. The written order is the order in
                    // the subgroup.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D5, "0180010101D5", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 027 (0180010101CB)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101CB, "0180010101CB", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 028 (0180010101CC)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101CC, "0180010101CC", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 029 (0180010101CD)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101CD, "0180010101CD", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 030 (0180010101CE)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101CE, "0180010101CE", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 031 (0180010101CF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101CF, "0180010101CF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 032 (0180010101D0)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D0, "0180010101D0", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 033 (0180010101D1)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D1, "0180010101D1", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 034 (0180010101D2)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D2, "0180010101D2", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 035 (0180010101D3)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D3, "0180010101D3", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 036 (0180010101D4)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D4, "0180010101D4", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 037 (0180010101D6)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D6, "0180010101D6", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 038 (0180010101D7)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101D7, "0180010101D7", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 039 (0180010101DC)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101DC, "0180010101DC", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 040 (0180010101DD)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101DD, "0180010101DD", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 041 (0180010101DE)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101DE, "0180010101DE", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 042 (0180010101DF)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101DF, "0180010101DF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 043 (0180010101E0)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101E0, "0180010101E0", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 044 (0180010101FD)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101FD, "0180010101FD", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 045 (0180010101FE)
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101FE, "0180010101FE", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    #region group 046 (0180010101FF)
                    // Last of the 46, with last byte FF.
                    COSEMObject = CreateCOSEMObject(@group1, ERMDAS300PSSWG02.COSEMObject0180010101FF, "0180010101FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                    #endregion
                    // The only subgroup of this parent. It is added only if non-empty, and ahead
                    // of every direct object that follows.
                    if (@group1.Items.Count > 0) @group.Items.Add(group1);
                }
                #endregion
                #region group 436 (0080000000FF)
                // This is the only call in the file that passes 8192, 0, 1, 2.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080000000FF, "0080000000FF", 8192, 0, 1, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 437 (0080010000FF)
                // The direct members of this parent follow in code order, after the subgroup.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080010000FF, "0080010000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 438 (0080040000FF)
                // A 9, 0, 2, 1 object, then a 3, 0, 3, 0 object.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080040000FF, "0080040000FF", 9, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 439 (0080030200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030200FF, "0080030200FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 440 (0080030300FF)
                // Two 7, 1, 8, 2 objects, each with the usual guarded selective-access entry.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030300FF, "0080030300FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // The same count guard protects the Attributes[1] access.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 441 (0080030301FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030301FF, "0080030301FF", 7, 1, 8, 2, pLogicalDevice, pClientID);
                // Second selective-access add in this parent.
                if (COSEMObject.Attributes.Count >= 2) COSEMObject.Attributes[1].SelectiveAccess.Add(EGCommsCommon.NewDLMSSelectiveAccess(EGCommsCommon.GetDefaultCOSEMSelectiveAccessDescription(7, 1, 2, 1), 1));
                #endregion
                #region group 442 (0080010100FF)
                // Eight 4, 0, 5, 1 objects in two sets of four, with third bytes 01 and 02 and
                // fourth bytes 01 to 04.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080010100FF, "0080010100FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 443 (0080010200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080010200FF, "0080010200FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 444 (0080010300FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080010300FF, "0080010300FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 445 (0080010400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080010400FF, "0080010400FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 446 (0080020100FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080020100FF, "0080020100FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 447 (0080020200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080020200FF, "0080020200FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 448 (0080020300FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080020300FF, "0080020300FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 449 (0080020400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080020400FF, "0080020400FF", 4, 0, 5, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 450 (0001600100FF)
                // Two 1, 0, 2, 0 objects that differ only in the second byte, 01 and 02.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0001600100FF, "0001600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 451 (0002600100FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0002600100FF, "0002600100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 452 (0080030500FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030500FF, "0080030500FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 453 (0080030501FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030501FF, "0080030501FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 454 (0080030700FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030700FF, "0080030700FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 455 (0080030800FF)
                // The first of two 8888, 0, 2, 1 objects. The other is 0080630000FF, further down.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030800FF, "0080030800FF", 8888, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 456 (0000600132FF)
                // Two 3, 0, 3, 0 objects that differ only in the fourth byte, 01 and 02.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600132FF, "0000600132FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 457 (0000600232FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000600232FF, "0000600232FF", 3, 0, 3, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 458 (0080030100FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030100FF, "0080030100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 459 (00800B0000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800B0000FF, "00800B0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 460 (0080030900FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030900FF, "0080030900FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 461 (0080030001FF)
                // Four 1, 0, 2, 0 objects with fifth byte 01 to 04 under 00800300.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030001FF, "0080030001FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 462 (0080030002FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030002FF, "0080030002FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 463 (0080030003FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030003FF, "0080030003FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 464 (0080030004FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080030004FF, "0080030004FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 465 (0080050000FF)
                // A 9000, 0, 6, 2 object in the middle of plain data objects. Another follows at
                // 00800D0000FF.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080050000FF, "0080050000FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 466 (0080090000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080090000FF, "0080090000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 467 (0080110000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080110000FF, "0080110000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 468 (00800A0000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800A0000FF, "00800A0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 469 (0080040100FF)
                // Four 008004xx00FF objects with 1, 0, 2, 0. Only the 03 one gets an extra
                // attribute.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080040100FF, "0080040100FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 470 (0080040200FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080040200FF, "0080040200FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 471 (0080040300FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080040300FF, "0080040300FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                // Extra attribute at -1 for 0080040300FF only.
                AccessMode = GetCOSEMAttributeAccessMode("0080040300FF", -1, pLogicalDevice, pClientID);
                // Added to the object just created, so this line has to stay next to its creation
                // call.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute0080040300FFFF, -1, AccessMode));
                #endregion
                #region group 472 (0080040400FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080040400FF, "0080040400FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 473 (0080080000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080080000FF, "0080080000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 474 (00800C0000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800C0000FF, "00800C0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 475 (00800D0000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800D0000FF, "00800D0000FF", 9000, 0, 6, 2, pLogicalDevice, pClientID);
                #endregion
                #region group 476 (0000230201FF)
                // This is the only call in the file that passes 9910, 1, 10, 5. Although its
                // second number is 1, no selective-access line follows.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0000230201FF, "0000230201FF", 9910, 1, 10, 5, pLogicalDevice, pClientID);
                #endregion
                #region group 477 (0080130000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080130000FF, "0080130000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 478 (0080080808FF)
                // This is the only call in the file that passes 40, 0, 7, 1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080080808FF, "0080080808FF", 40, 0, 7, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 479 (0080150000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080150000FF, "0080150000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 480 (00008080F400)
                // Twenty-five 1, 0, 2, 0 objects in the 00008080 family. Their fifth byte runs F4
                // to F8, and the sixth byte is a small counter rather than FF.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F400, "00008080F400", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 481 (00008080F401)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F401, "00008080F401", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 482 (00008080F402)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F402, "00008080F402", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 483 (00008080F404)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F404, "00008080F404", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 484 (00008080F405)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F405, "00008080F405", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 485 (00008080F406)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F406, "00008080F406", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 486 (00008080F500)
                // The F5 set has five members, last bytes 00 to 04.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F500, "00008080F500", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 487 (00008080F501)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F501, "00008080F501", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 488 (00008080F502)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F502, "00008080F502", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 489 (00008080F503)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F503, "00008080F503", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 490 (00008080F504)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F504, "00008080F504", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 491 (00008080F600)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F600, "00008080F600", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 492 (00008080F601)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F601, "00008080F601", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 493 (00008080F602)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F602, "00008080F602", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 494 (00008080F603)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F603, "00008080F603", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 495 (00008080F700)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F700, "00008080F700", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 496 (00008080F701)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F701, "00008080F701", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 497 (00008080F702)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F702, "00008080F702", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 498 (00008080F703)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F703, "00008080F703", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 499 (00008080F800)
                // The F8 set adds 0A and 0B after 00 to 03.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F800, "00008080F800", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 500 (00008080F801)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F801, "00008080F801", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 501 (00008080F802)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F802, "00008080F802", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 502 (00008080F803)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F803, "00008080F803", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 503 (00008080F80A)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F80A, "00008080F80A", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 504 (00008080F80B)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00008080F80B, "00008080F80B", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 505 (0080230000FF)
                // Back to codes ending in FF for the rest of the parent.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080230000FF, "0080230000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 506 (00800F0000FF)
                // A 1, 0, 2, 0 object with one extra attribute at -1.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00800F0000FF, "00800F0000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                AccessMode = GetCOSEMAttributeAccessMode("00800F0000FF", -1, pLogicalDevice, pClientID);
                // Added only when the lookup did not report Unavailable.
                if (AccessMode != ENAttributeAccessMode.Unavailable) COSEMObject.Attributes.Add(EGCommsCommon.NewDLMSAttribute(ERMDAS300PSSWG02.COSEMAttribute00800F0000FFFF, -1, AccessMode));
                #endregion
                #region group 507 (0080630000FF)
                // Second 8888, 0, 2, 1 object.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080630000FF, "0080630000FF", 8888, 0, 2, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 508 (00C0C1C1C1FF)
                // A 3, 0, 3, 1 object followed by two 1, 0, 2, 0 objects in the 00C0C1C1 family.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00C0C1C1C1FF, "00C0C1C1C1FF", 3, 0, 3, 1, pLogicalDevice, pClientID);
                #endregion
                #region group 509 (00C0C1C1C2FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00C0C1C1C2FF, "00C0C1C1C2FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 510 (00C0C1C1C3FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject00C0C1C1C3FF, "00C0C1C1C3FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 511 (0080140000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080140000FF, "0080140000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 512 (0080190000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080190000FF, "0080190000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 513 (0080808064FF)
                // The last six objects all pass 1, 0, 2, 0.
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808064FF, "0080808064FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 514 (0080808065FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080808065FF, "0080808065FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 515 (0080646464FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080646464FF, "0080646464FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 516 (0080640000FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080640000FF, "0080640000FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                #region group 517 (0080646465FF)
                COSEMObject = CreateCOSEMObject(@group, ERMDAS300PSSWG02.COSEMObject0080646465FF, "0080646465FF", 1, 0, 2, 0, pLogicalDevice, pClientID);
                #endregion
                // Counts the one subgroup, if it was kept, together with every direct object of
                // this parent.
                if (@group.Items.Count > 0) result.Add(@group);
            }
            #endregion
            // Returns the same list the base call produced, now holding the non-empty groups
            // appended after the base entries.
            return result;
        }
    }
}
