/*
 * Decides which access mode a client gets for one COSEM attribute of this device definition. It
 * matches the element's InstanceID string and its Element number against a fixed table, and checks
 * the caller's logical device and client ID. The method first turns the logical device and client
 * ID into seven flags, at most one of which can be true. It then walks a two-level switch: the
 * outer level on InstanceID, the inner level on Element. Each leaf returns a mode only when one of
 * its listed flags is set, and everything that is not matched falls out of both switches to the
 * base class's answer. No state is kept between calls, so the calls can happen in any order.
 */
namespace TELLERA.PMU
{
	public abstract partial class ECMDAS300PBase : ECDLMSLNDeviceDefinition
	{
		/// <summary>
		/// Overrides the base lookup. The answer comes from the table below only when all of these
		/// hold: the logical device is 1 or 0x2D; the client ID is one of 0x00, 0x10, 0x20, 0x30,
		/// 0x40, 0x50 or 0x60; and the instance and attribute appear in a branch that names that
		/// client. In every other case the same three arguments go to
		/// base.GetAutoCOSEMAttributeAccessMode. pElement must not be null, because its InstanceID
		/// is read before any other test.
		/// </summary>
		protected override ENAttributeAccessMode GetAutoCOSEMAttributeAccessMode(ESElement pElement, ushort pLogicalDevice, byte pClientID)
		{
			// The seven flags are locals that are worked out fresh on each call, so one lookup
			// never affects the next. Each flag is assigned again below before any test reads it.
			bool is000040Read01f = false;
			bool is000040Read10f = false;
			bool is000040Read20f = false;
			bool is000040Read30f = false;
			bool is000040Read40f = false;
			bool is000040Read50f = false;
			bool is000040Read60f = false;

			// Each flag needs both conditions: the logical device must be 1 or 0x2D, and the
			// client ID must equal one exact value. Example: pLogicalDevice 0x2D with pClientID
			// 0x00 sets only is000040Read01f. pLogicalDevice 2 with pClientID 0x00 sets nothing,
			// because the device test already fails.
			is000040Read01f = (pLogicalDevice == 1 || pLogicalDevice == 0x2d) && pClientID == 0x00;
			// is000040Read10f stands for client 0x10. This client is named in fewer branches than
			// most, so many of its lookups end in the base call.
			is000040Read10f = (pLogicalDevice == 1 || pLogicalDevice == 0x2d) && pClientID == 0x10;
			is000040Read20f = (pLogicalDevice == 1 || pLogicalDevice == 0x2d) && pClientID == 0x20;
			is000040Read30f = (pLogicalDevice == 1 || pLogicalDevice == 0x2d) && pClientID == 0x30;
			is000040Read40f = (pLogicalDevice == 1 || pLogicalDevice == 0x2d) && pClientID == 0x40;
			// is000040Read50f stands for client 0x50. Like 0x10, it is left out of the common
			// list, and it appears only in the branches that name it explicitly.
			is000040Read50f = (pLogicalDevice == 1 || pLogicalDevice == 0x2d) && pClientID == 0x50;
			// pClientID holds one value, so after these lines at most one flag is true. That is
			// why each leaf can test its ReadOnly list before its ReadAndWrite list without the
			// order changing the answer. A client ID outside the seven, such as 0x21, leaves every
			// flag false, so every test below fails and the base call answers.
			is000040Read60f = (pLogicalDevice == 1 || pLogicalDevice == 0x2d) && pClientID == 0x60;

			// The outer switch compares InstanceID with ordinal, case-sensitive equality, so an ID
			// matches only when it is written exactly like one of these twelve-character uppercase
			// strings. A lowercase spelling, or a null InstanceID, matches no case and reaches the
			// base call. C# rejects duplicate case labels, so each ID can live in only one branch,
			// and adding one that already exists will not compile.
			switch (pElement.InstanceID)
			{
				case "000000010BFF":
					// The inner switch picks the rule by attribute number. An attribute that is
					// not listed, such as 3 for this ID, hits no case. The outer break then runs
					// and control reaches the base call at the end of the method.
					switch (pElement.Element)
					{
						case 1:
						case 2:
							// With bool operands the single bar is a logical OR that evaluates
							// every operand. The flags have no side effects, so the result is the
							// same as with the short-circuit form. This is the common five-client
							// list (0x00, 0x20, 0x30, 0x40, 0x60). Clients 0x10 and 0x50 are
							// absent, so for them attributes 1 and 2 come from the base class.
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							// Reached when no listed flag is set. This break leaves only the inner
							// switch; the break after the inner block leaves the outer one, and
							// execution continues to the base call.
							break;
					}
					break;
				// Attributes 1 to 3 are read-only for the common five clients. Attributes 4 to 6
				// split: client 0x20 may only read them, and the other four may also write.
				case "0000003D01FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							// Example: logical device 1, client 0x20, attribute 5 returns ReadOnly
							// here. Client 0x30 fails this test and gets ReadAndWrite from the
							// next one. Client 0x10 matches neither and falls through to the base
							// call.
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Uses the same two-attribute read-only rule as the first branch. This ID and the
				// two that follow each keep their own copy of the rule, so editing one does not
				// change the others.
				case "00000A0001FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00000A0064FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00000A006AFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Unlike its neighbours, this ID is readable only by clients 0x00 and 0x50.
				// Clients 0x20, 0x30, 0x40 and 0x60 fall through to the base class for it.
				// Example: client 0x30 asking for attribute 1 gets the base answer, not ReadOnly.
				case "00000A006BFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read50f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attribute 1 is read-only for the common five clients. Attribute 2 is read-only
				// for 0x20 and read-write for 0x00, 0x30, 0x40 and 0x60.
				case "00000A0164FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Seven IDs share one rule table through stacked case labels, so any edit to the
				// inner switch applies to all of them at once. To give one of these IDs different
				// rights, it has to be moved into a branch of its own.
				case "00000E0001FF":
				case "00000E0002FF":
				case "00000E0003FF":
				case "00000E0004FF":
				case "00000E0005FF":
				case "00000E0006FF":
				case "00000E0007FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
							// Attribute 4 is read-only for clients 0x20 and 0x30 and read-write
							// for 0x00, 0x40 and 0x60. Example: logical device 0x2D, client 0x40,
							// InstanceID 00000E0003FF, attribute 4 fails this test and returns
							// ReadAndWrite from the next line.
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Carries the same rule set as the seven grouped IDs above, but as a separate
				// branch, so the two copies can drift apart if only one is edited.
				case "00000F0000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// The attribute numbers here are not contiguous. Attributes 1 and 3 share the
				// read-only rule, while 2 and 4 share the split rule in which 0x20 and 0x30 may
				// only read.
				case "00000F0001FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
						case 4:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Only clients 0x00 and 0x50 are handled for this ID, and both get the same modes:
				// read-only on attributes 1 to 3 and read-write on 4. The common clients 0x20,
				// 0x30, 0x40 and 0x60 reach the base call.
				case "00000F0002FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read50f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
							if (is000040Read01f | is000040Read50f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Repeats the split used for 00000F0000FF: attributes 1 to 3 are read-only, and
				// attribute 4 is writable by 0x00, 0x40 and 0x60.
				case "00000F0100FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// All eight attributes share one read-only rule for the common five clients. The
				// next ID repeats the same rule in its own branch.
				case "0000150005FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000150006FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// This ID has three attribute groups with different writers. Attribute 1 is
				// read-only for the common five. Attributes 2, 8 and 9 are writable by 0x00, 0x40
				// and 0x60. Attributes 3 to 7 are writable only by 0x00.
				case "0000160000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
						case 8:
						case 9:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
							// Example: client 0x40 asking for attribute 5 gets ReadOnly here,
							// although the same client got ReadAndWrite for attribute 2 above.
							// Only is000040Read01f reaches the write return on the next test.
							if (is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Has the same rules as the previous ID, but written out as a separate branch
				// instead of a shared case label. Both branches must be edited if they are meant
				// to stay alike.
				case "0000160001FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
						case 8:
						case 9:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
							if (is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attribute 1 is read-only for the common five. Attributes 2 to 5 are writable by
				// 0x00, 0x40 and 0x60 and read-only for 0x20 and 0x30.
				case "0000230000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attributes 4 and 6 differ from most split rules in this table: client 0x60 is
				// only allowed to read them, so write access is left to 0x00 and 0x40. Attributes
				// 1, 2, 3 and 5 stay read-only for the common five.
				case "0000230A00FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 6:
							// Example: client 0x60 asking for attribute 6 returns ReadOnly on this
							// line, while client 0x40 fails it and gets ReadAndWrite from the next
							// test.
							if (is000040Read20f | is000040Read30f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attributes 1 to 6, 8 and 9 are read-only for all seven clients. Attribute 7 is
				// handled separately below and is never readable through this table.
				case "0000280000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 8:
						case 9:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 7:
							// For attribute 7, clients 0x10, 0x20, 0x30, 0x50 and 0x60 get
							// NoAccess returned outright instead of falling through, so the base
							// class is never consulted for them. Clients 0x00 and 0x40 get
							// WriteOnly. A client ID outside the seven still reaches the base
							// call.
							if (is000040Read10f | is000040Read20f | is000040Read30f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.NoAccess;
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// Same layout as the previous ID, minus client 0x50. With 0x50, every attribute
				// here fails both tests and is answered by the base class rather than by NoAccess.
				case "0000280001FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 8:
						case 9:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 7:
							if (is000040Read10f | is000040Read20f | is000040Read30f | is000040Read60f)
								return ENAttributeAccessMode.NoAccess;
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// The client set narrows again, to 0x00, 0x20, 0x30 and 0x40. Clients 0x10, 0x50
				// and 0x60 fall through to the base call on every attribute of this ID.
				case "0000280002FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 8:
						case 9:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 7:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.NoAccess;
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// Only clients 0x00, 0x30 and 0x40 are named. Attribute 7 is denied to 0x30 and is
				// WriteOnly for the other two.
				case "0000280003FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 8:
						case 9:
							if (is000040Read01f | is000040Read30f | is000040Read40f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 7:
							if (is000040Read30f)
								return ENAttributeAccessMode.NoAccess;
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// Only clients 0x00 and 0x40 are named, and attribute 7 has no NoAccess test, so
				// every other client goes to the base class for it. In every branch from
				// 0000280000FF to 0000280006FF, clients 0x00 and 0x40 get WriteOnly on attribute
				// 7.
				case "0000280004FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 8:
						case 9:
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 7:
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// This ID can be read by 0x00, 0x40 and 0x50. Client 0x50 is explicitly denied
				// attribute 7, while the other two may write it.
				case "0000280005FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 8:
						case 9:
							if (is000040Read01f | is000040Read40f | is000040Read50f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 7:
							if (is000040Read50f)
								return ENAttributeAccessMode.NoAccess;
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// This ID can be read by 0x00, 0x40 and 0x60, and all three get WriteOnly on
				// attribute 7. It is the only branch from 0000280000FF to 0000280006FF where
				// client 0x60 may write that attribute.
				case "0000280006FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 8:
						case 9:
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 7:
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// Read-only for all seven clients on attributes 1 and 2, with no write path and no
				// NoAccess return.
				case "0000290000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Only client 0x00 may write attribute 2. Client 0x50 is not named here, so it
				// gets the base answer for both attributes. Example: client 0x10 on attribute 2
				// returns ReadOnly.
				case "00002A0000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// The 00002B000x branches give read-only access on attributes 1 to 5 to the same
				// client sets that the matching 000028000x branches give on their readable
				// attributes. This one names all seven clients. A change to one series' client set
				// is not copied to the other.
				case "00002B0000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Client 0x50 is dropped here, as in the matching 0000280001FF branch.
				case "00002B0001FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Only clients 0x00, 0x20, 0x30 and 0x40 are named, matching 0000280002FF.
				case "00002B0002FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Only clients 0x00, 0x30 and 0x40 are named, matching 0000280003FF.
				case "00002B0003FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read30f | is000040Read40f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Only clients 0x00 and 0x40 are named, matching 0000280004FF.
				case "00002B0004FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Clients 0x00, 0x40 and 0x50 are named, matching 0000280005FF. Client 0x50
				// appears here even though it is left out of the common list.
				case "00002B0005FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read40f | is000040Read50f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Clients 0x00, 0x40 and 0x60 are named, matching 0000280006FF.
				case "00002B0006FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Read-only on attributes 1 and 2 for the common five clients.
				case "00005D2C0AFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attribute 1 is read-only. Attribute 2 is writable by 0x00, 0x30, 0x40 and 0x60,
				// while 0x20 only reads it.
				case "00005D2C0BFF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Client 0x50 is named only for attribute 2, where it may read. If 0x50 asks for
				// attribute 1, it fails the first list and goes to the base class. Client 0x10 may
				// read both attributes. Attribute 2 is writable by 0x00, 0x40 and 0x60.
				case "00005D2C1EFF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f | is000040Read50f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attributes 1 and 3 are read-only. Attribute 2 is read-only for 0x20 and
				// read-write for the other four of the common five.
				case "00005E2246FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "00005E2250FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Every client may read attribute 1. Attribute 2 is read-only for six clients and
				// read-write only for 0x00. Example: logical device 1, client 0x50, attribute 2
				// returns ReadOnly, and client 0x00 gets ReadAndWrite.
				case "0000600100FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Same as the previous ID but without client 0x50, which falls through to the base
				// call on both attributes here.
				case "0000600105FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attributes 1 to 3 are read-only for the common five clients, and nothing is
				// writable.
				case "0000600132FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Only client 0x00 is served here, read-only on attributes 1 and 2; every other
				// client goes to the base class.
				case "000060020CFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000600232FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attributes 1 to 3 are read-only. Attribute 4 is read-only for 0x20 and 0x30 and
				// writable by 0x00, 0x40 and 0x60.
				case "000060030AFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0000600709FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000600713FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attribute 2 is the only writable attribute here, and client 0x20 is held to read
				// access on it. The IDs just before and after this one are read-only on all listed
				// attributes.
				case "0000600714FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0000600715FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// This branch and the next four each give the common five read-only access to
				// attributes 1 and 2, each in its own branch.
				case "0000600A01FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000600A02FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000600D03FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000600E00FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000603C01FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Two IDs share this table. Attribute 3 is writable by 0x00, 0x40 and 0x60;
				// attributes 6 to 8 are writable only by 0x00; attributes 1, 2, 4 and 5 are
				// read-only for the common five.
				case "0000620100FF":
				case "0000620101FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 3:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 6:
						case 7:
						case 8:
							// Example: client 0x60 asking for attribute 7 returns ReadOnly here,
							// although the same client got ReadAndWrite on attribute 3 above.
							if (is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// The same three-way split as the pair above, repeated for a second pair of IDs in
				// a separate branch.
				case "0000620200FF":
				case "0000620201FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 3:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 6:
						case 7:
						case 8:
							if (is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// All eight attributes are read-only for the common five clients. The next ID
				// repeats the rule in its own branch.
				case "0000636116FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0000636117FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Two IDs share this table. Attribute 1 is readable by six clients, including
				// 0x10. Attribute 2 is read-only for 0x10, 0x20 and 0x30 and writable by 0x00,
				// 0x40 and 0x60. Client 0x50 reaches the base call.
				case "0001600100FF":
				case "0002600100FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Eight grouped IDs, read-only on attributes 1 to 3 for the common five clients.
				case "00015E2201FF":
				case "00015E2202FF":
				case "00015E2203FF":
				case "00015E2204FF":
				case "00015E2205FF":
				case "00015E2206FF":
				case "00015E2207FF":
				case "00015E2208FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Eight more grouped IDs. Attribute 2 is the only writable attribute, and client
				// 0x20 is held to read access on it.
				case "00015E220BFF":
				case "00015E220CFF":
				case "00015E220DFF":
				case "00015E220EFF":
				case "00015E220FFF":
				case "00015E2210FF":
				case "00015E2211FF":
				case "00015E2212FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "00015E2214FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00015E221EFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00015E221FFF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attribute 1 is read-only. Attribute 2 is writable by 0x00, 0x30, 0x40 and 0x60.
				case "00015E2228FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Eight IDs share a table that names client 0x50 on every attribute but leaves out
				// 0x10. Attribute 2 is read-only for 0x20 and 0x50 and read-write for the rest.
				// Attribute 4 reverses the usual pattern: only client 0x00 may read it, and the
				// other five named clients get NoAccess.
				case "0080010100FF":
				case "0080010200FF":
				case "0080010300FF":
				case "0080010400FF":
				case "0080020100FF":
				case "0080020200FF":
				case "0080020300FF":
				case "0080020400FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f | is000040Read50f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
						case 4:
							// Example: client 0x30 on InstanceID 0080020300FF, attribute 4,
							// returns NoAccess on this line. Client 0x00 fails this test and gets
							// ReadOnly from the next one. Client 0x10 reaches the base call.
							if (is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.NoAccess;
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Two IDs, read-only on attributes 1 to 3. The next two pairs repeat the same rule
				// in branches of their own.
				case "00803D0A00FF":
				case "00803E0A00FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080013D00FF":
				case "0080023D00FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080013D01FF":
				case "0080023D01FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// One attribute and one client: only client 0x00 reading attribute 1 gets an
				// answer here; every other request reaches the base call.
				case "0080000000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attribute 2 gives ReadAndWrite directly to 0x00, 0x40 and 0x60, with no
				// read-only tier. The other clients fall through on both attributes.
				case "0080010000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030000FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// This ID and the next three carry identical rules, each in its own branch. Client
				// 0x10 may read both attributes, and only 0x00, 0x40 and 0x60 may write attribute
				// 2.
				case "0080030001FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030002FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030003FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030004FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Only client 0x00 is handled: read-only on attribute 1 and read-write on
				// attribute 2.
				case "0080030100FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030200FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Among attributes 1 to 8, attribute 3 is the only writable one, open to 0x00,
				// 0x40 and 0x60. The next ID repeats this layout.
				case "0080030300FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 3:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030301FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 3:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attribute 1 is read-only. Attribute 2 is writable by everyone in the common five
				// except 0x20. The next ID repeats the rule.
				case "0080030500FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030501FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030600FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080030700FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030800FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080030900FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attribute 2 returns NoAccess for 0x00, 0x30, 0x40 and 0x60, including 0x00,
				// which can write attributes elsewhere. Client 0x20 is not named at all, so both
				// attributes come from the base class for it.
				case "0080040000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.NoAccess;
							break;
					}
					break;
				// This ID and the next three use the same pattern: attributes 1 and 3 are
				// read-only, and attribute 2 is writable by everyone in the common five except
				// 0x20.
				case "0080060000FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080060001FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080070000FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080070001FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attributes 1 to 8 are read-only for the common five. The next two IDs repeat
				// this in their own branches.
				case "0080070100FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080070200FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080070300FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080070400FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Client 0x10 may read attribute 1 and attribute 2 but not write either. Only
				// 0x00, 0x40 and 0x60 may write attribute 2.
				case "0080090000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attributes 1 to 5 are read-only for the common five. Several later IDs ending in
				// 1800FF use the same rule in separate branches.
				case "0080091800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00800A0000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "00800A0100FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "00800B0000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read10f | is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "00800D1800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00800E1800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "00800F1800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080160000FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "00801F1800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080201800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0080511800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Same access layout as 0000230A00FF: attributes 4 and 6 are read-only for 0x60
				// and writable only by 0x00 and 0x40.
				case "0080800100FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 6:
							if (is000040Read20f | is000040Read30f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0080821800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Besides attributes 1 and 2, this ID handles the negative numbers -2 and -1, so
				// Element's type must accept negative values. Client 0x50 may read attributes 1
				// and 2 but gets NoAccess on -2 and -1.
				case "0100000100FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case -2:
						case -1:
							// Example: client 0x50 with Element -1 returns NoAccess on this line,
							// and client 0x10 with the same Element returns ReadOnly from the next
							// test.
							if (is000040Read50f)
								return ENAttributeAccessMode.NoAccess;
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// All seven clients may read attributes 1 and 2; nothing is writable.
				case "0100000208FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read10f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read50f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attributes 1 and 3 are read-only. Attribute 2 is read-only for 0x20 and 0x30 and
				// writable by 0x00, 0x40 and 0x60.
				case "0100000604FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0100000802FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0100000804FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0100000900FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0100000901FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0100000902FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0100000909FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f | is000040Read30f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// This ID differs from 0100000909FF above: client 0x30 may write attribute 2 here,
				// and only 0x20 is held to read access.
				case "010000090BFF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Six IDs share this table. Attribute 8 is the only writable attribute, open to
				// 0x00, 0x30, 0x40 and 0x60. Attributes 1 to 7 and 9 are read-only for the common
				// five.
				case "0100010400FF":
				case "0100020400FF":
				case "0100030400FF":
				case "0100040400FF":
				case "0100090400FF":
				case "01000A0400FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 9:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 8:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Six IDs, read-only on attributes 1 to 5 for the common five clients.
				case "0100010600FF":
				case "0100010601FF":
				case "0100010602FF":
				case "0100020600FF":
				case "0100030600FF":
				case "0100040600FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
						case 4:
						case 5:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Ten IDs, read-only on attributes 1 to 3 for the common five clients.
				case "0100010700FF":
				case "0100020700FF":
				case "0100090700FF":
				case "01000D0700FF":
				case "01000E0700FF":
				case "01000F0700FF":
				case "01001F0700FF":
				case "0100200700FF":
				case "0100510700FF":
				case "0100820700FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// A long run of IDs shares one read-only rule for attributes 1 to 3. To change
				// access for a single ID in this run, it must be taken out of the list and given
				// its own branch, since each label may appear only once in the switch.
				case "0100010800FF":
				case "0100010801FF":
				case "0100010802FF":
				case "0100010803FF":
				case "0100010804FF":
				case "0100010805FF":
				case "0100010806FF":
				case "0100010807FF":
				case "0100010808FF":
				case "0100010809FF":
				case "010001080AFF":
				case "010001080BFF":
				case "010001080CFF":
				case "010001080DFF":
				case "010001080EFF":
				case "010001080FFF":
				case "0100010810FF":
				case "0100010811FF":
				case "0100010812FF":
				case "0100010813FF":
				case "0100010814FF":
				case "0100010815FF":
				case "0100010816FF":
				case "0100010817FF":
				case "0100010818FF":
				case "0100010819FF":
				case "010001081AFF":
				case "010001081BFF":
				case "010001081CFF":
				case "010001081DFF":
				case "010001081EFF":
				case "010001081FFF":
				case "0100010820FF":
				case "0100010821FF":
				case "0100010822FF":
				case "0100010823FF":
				case "0100010824FF":
				case "0100010825FF":
				case "0100010826FF":
				case "0100010827FF":
				case "0100010828FF":
				case "0100010829FF":
				case "010001082AFF":
				case "010001082BFF":
				case "010001082CFF":
				case "010001082DFF":
				case "010001082EFF":
				case "010001082FFF":
				case "0100010830FF":
				case "0100020800FF":
				case "0100020801FF":
				case "0100020802FF":
				case "0100020803FF":
				case "0100020804FF":
				case "0100020805FF":
				case "0100020806FF":
				case "0100020807FF":
				case "0100020808FF":
				case "0100020809FF":
				case "010002080AFF":
				case "010002080BFF":
				case "010002080CFF":
				case "010002080DFF":
				case "010002080EFF":
				case "010002080FFF":
				case "0100020810FF":
				case "0100020811FF":
				case "0100020812FF":
				case "0100020813FF":
				case "0100020814FF":
				case "0100020815FF":
				case "0100020816FF":
				case "0100020817FF":
				case "0100020818FF":
				case "0100020819FF":
				case "010002081AFF":
				case "010002081BFF":
				case "010002081CFF":
				case "010002081DFF":
				case "010002081EFF":
				case "010002081FFF":
				case "0100020820FF":
				case "0100020821FF":
				case "0100020822FF":
				case "0100020823FF":
				case "0100020824FF":
				case "0100020825FF":
				case "0100020826FF":
				case "0100020827FF":
				case "0100020828FF":
				case "0100020829FF":
				case "010002082AFF":
				case "010002082BFF":
				case "010002082CFF":
				case "010002082DFF":
				case "010002082EFF":
				case "010002082FFF":
				case "0100020830FF":
				case "0100030800FF":
				case "0100030801FF":
				case "0100030802FF":
				case "0100030803FF":
				case "0100030804FF":
				case "0100040800FF":
				case "0100040801FF":
				case "0100040802FF":
				case "0100040803FF":
				case "0100040804FF":
				case "0100050800FF":
				case "0100060800FF":
				case "0100070800FF":
				case "0100080800FF":
				case "0100090800FF":
				case "0100090801FF":
				case "0100090802FF":
				case "0100090803FF":
				case "0100090804FF":
				case "01000A0800FF":
				case "01000A0801FF":
				case "01000A0802FF":
				case "01000A0803FF":
				case "01000A0804FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Three IDs, read-only on attributes 1 to 3.
				case "01000E1800FF":
				case "01001F1800FF":
				case "0100201800FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// This pair and the next five pairs use the same rule: attributes 1 to 3 are
				// read-only, and attributes 4 to 6 are read-only for 0x20 and read-write for the
				// other four of the common five.
				case "0100013C00FF":
				case "0100023C00FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0100013C03FF":
				case "0100023C03FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0100013E00FF":
				case "0100023E00FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0100013E01FF":
				case "0100023E01FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0100014000FF":
				case "0100024000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0100014001FF":
				case "0100024001FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attribute 1 is read-only. Attribute 2 is writable by everyone in the common five
				// except 0x20.
				case "0100014100FF":
				case "0100024100FF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// This ID and the next three are read-only on attributes 1 to 3, each in its own
				// branch.
				case "01000B2400FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "01000D2000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "01000E2000FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "01000E2400FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// These two pairs of IDs end in characters other than FF. Matching is exact, so
				// they apply only to these precise strings.
				case "010020200000":
				case "010020200001":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "010020240000":
				case "010020240001":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Uses the same split as the 3C, 3E and 40 pairs above: attributes 4 to 6 are
				// writable by everyone in the common five except 0x20.
				case "0100230308FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 4:
						case 5:
						case 6:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attribute 3 is the only writable attribute, closed to 0x20. Attributes 1, 2 and
				// 4 to 8 are read-only.
				case "0100630100FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 3:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Attributes 3 and 4 are writable by everyone in the common five except 0x20.
				// Attributes 1, 2 and 5 to 8 are read-only.
				case "0100630200FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 5:
						case 6:
						case 7:
						case 8:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 3:
						case 4:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// A large block of grouped IDs shares a read-only rule on attributes 1 to 3 for
				// the common five clients. Example: client 0x60 asking for attribute 2 of
				// 0105020803FF returns ReadOnly.
				case "01010108C0FF":
				case "01020108C0FF":
				case "01030108C0FF":
				case "01040108C0FF":
				case "0101010800FF":
				case "0101010801FF":
				case "0101010802FF":
				case "0101010803FF":
				case "0101010804FF":
				case "0101010805FF":
				case "0101010806FF":
				case "0101010807FF":
				case "0101010808FF":
				case "0102010800FF":
				case "0102010801FF":
				case "0102010802FF":
				case "0102010803FF":
				case "0102010804FF":
				case "0102010805FF":
				case "0102010806FF":
				case "0102010807FF":
				case "0102010808FF":
				case "0103010800FF":
				case "0103010801FF":
				case "0103010802FF":
				case "0103010803FF":
				case "0103010804FF":
				case "0103010805FF":
				case "0103010806FF":
				case "0103010807FF":
				case "0103010808FF":
				case "0104010800FF":
				case "0104010801FF":
				case "0104010802FF":
				case "0104010803FF":
				case "0104010804FF":
				case "0104010805FF":
				case "0104010806FF":
				case "0104010807FF":
				case "0104010808FF":
				case "0105010800FF":
				case "0105010801FF":
				case "0105010802FF":
				case "0105010803FF":
				case "0105010804FF":
				case "0105010805FF":
				case "0105010806FF":
				case "0105010807FF":
				case "0105010808FF":
				case "0106010800FF":
				case "0106010801FF":
				case "0106010802FF":
				case "0106010803FF":
				case "0106010804FF":
				case "0106010805FF":
				case "0106010806FF":
				case "0106010807FF":
				case "0106010808FF":
				case "0107010800FF":
				case "0107010801FF":
				case "0107010802FF":
				case "0107010803FF":
				case "0107010804FF":
				case "0107010805FF":
				case "0107010806FF":
				case "0107010807FF":
				case "0107010808FF":
				case "0108010800FF":
				case "0108010801FF":
				case "0108010802FF":
				case "0108010803FF":
				case "0108010804FF":
				case "0108010805FF":
				case "0108010806FF":
				case "0108010807FF":
				case "0108010808FF":
				case "0101020800FF":
				case "0101020801FF":
				case "0101020802FF":
				case "0101020803FF":
				case "0101020804FF":
				case "0101020805FF":
				case "0101020806FF":
				case "0101020807FF":
				case "0101020808FF":
				case "0102020800FF":
				case "0102020801FF":
				case "0102020802FF":
				case "0102020803FF":
				case "0102020804FF":
				case "0102020805FF":
				case "0102020806FF":
				case "0102020807FF":
				case "0102020808FF":
				case "0103020800FF":
				case "0103020801FF":
				case "0103020802FF":
				case "0103020803FF":
				case "0103020804FF":
				case "0103020805FF":
				case "0103020806FF":
				case "0103020807FF":
				case "0103020808FF":
				case "0104020800FF":
				case "0104020801FF":
				case "0104020802FF":
				case "0104020803FF":
				case "0104020804FF":
				case "0104020805FF":
				case "0104020806FF":
				case "0104020807FF":
				case "0104020808FF":
				case "0105020800FF":
				case "0105020801FF":
				case "0105020802FF":
				case "0105020803FF":
				case "0105020804FF":
				case "0105020805FF":
				case "0105020806FF":
				case "0105020807FF":
				case "0105020808FF":
				case "0106020800FF":
				case "0106020801FF":
				case "0106020802FF":
				case "0106020803FF":
				case "0106020804FF":
				case "0106020805FF":
				case "0106020806FF":
				case "0106020807FF":
				case "0106020808FF":
				case "0107020800FF":
				case "0107020801FF":
				case "0107020802FF":
				case "0107020803FF":
				case "0107020804FF":
				case "0107020805FF":
				case "0107020806FF":
				case "0107020807FF":
				case "0107020808FF":
				case "0108020800FF":
				case "0108020801FF":
				case "0108020802FF":
				case "0108020803FF":
				case "0108020804FF":
				case "0108020805FF":
				case "0108020806FF":
				case "0108020807FF":
				case "0108020808FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// A second large block with the same read-only rule on attributes 1 to 3, kept
				// apart from the block above.
				case "01010109C0FF":
				case "01020109C0FF":
				case "01030109C0FF":
				case "01040109C0FF":
				case "0101010900FF":
				case "0101010901FF":
				case "0101010902FF":
				case "0101010903FF":
				case "0101010904FF":
				case "0101010905FF":
				case "0101010906FF":
				case "0101010907FF":
				case "0101010908FF":
				case "0102010900FF":
				case "0102010901FF":
				case "0102010902FF":
				case "0102010903FF":
				case "0102010904FF":
				case "0102010905FF":
				case "0102010906FF":
				case "0102010907FF":
				case "0102010908FF":
				case "0103010900FF":
				case "0103010901FF":
				case "0103010902FF":
				case "0103010903FF":
				case "0103010904FF":
				case "0103010905FF":
				case "0103010906FF":
				case "0103010907FF":
				case "0103010908FF":
				case "0104010900FF":
				case "0104010901FF":
				case "0104010902FF":
				case "0104010903FF":
				case "0104010904FF":
				case "0104010905FF":
				case "0104010906FF":
				case "0104010907FF":
				case "0104010908FF":
				case "0105010900FF":
				case "0105010901FF":
				case "0105010902FF":
				case "0105010903FF":
				case "0105010904FF":
				case "0105010905FF":
				case "0105010906FF":
				case "0105010907FF":
				case "0105010908FF":
				case "0106010900FF":
				case "0106010901FF":
				case "0106010902FF":
				case "0106010903FF":
				case "0106010904FF":
				case "0106010905FF":
				case "0106010906FF":
				case "0106010907FF":
				case "0106010908FF":
				case "0107010900FF":
				case "0107010901FF":
				case "0107010902FF":
				case "0107010903FF":
				case "0107010904FF":
				case "0107010905FF":
				case "0107010906FF":
				case "0107010907FF":
				case "0107010908FF":
				case "0108010900FF":
				case "0108010901FF":
				case "0108010902FF":
				case "0108010903FF":
				case "0108010904FF":
				case "0108010905FF":
				case "0108010906FF":
				case "0108010907FF":
				case "0108010908FF":
				case "0101020900FF":
				case "0101020901FF":
				case "0101020902FF":
				case "0101020903FF":
				case "0101020904FF":
				case "0101020905FF":
				case "0101020906FF":
				case "0101020907FF":
				case "0101020908FF":
				case "0102020900FF":
				case "0102020901FF":
				case "0102020902FF":
				case "0102020903FF":
				case "0102020904FF":
				case "0102020905FF":
				case "0102020906FF":
				case "0102020907FF":
				case "0102020908FF":
				case "0103020900FF":
				case "0103020901FF":
				case "0103020902FF":
				case "0103020903FF":
				case "0103020904FF":
				case "0103020905FF":
				case "0103020906FF":
				case "0103020907FF":
				case "0103020908FF":
				case "0104020900FF":
				case "0104020901FF":
				case "0104020902FF":
				case "0104020903FF":
				case "0104020904FF":
				case "0104020905FF":
				case "0104020906FF":
				case "0104020907FF":
				case "0104020908FF":
				case "0105020900FF":
				case "0105020901FF":
				case "0105020902FF":
				case "0105020903FF":
				case "0105020904FF":
				case "0105020905FF":
				case "0105020906FF":
				case "0105020907FF":
				case "0105020908FF":
				case "0106020900FF":
				case "0106020901FF":
				case "0106020902FF":
				case "0106020903FF":
				case "0106020904FF":
				case "0106020905FF":
				case "0106020906FF":
				case "0106020907FF":
				case "0106020908FF":
				case "0107020900FF":
				case "0107020901FF":
				case "0107020902FF":
				case "0107020903FF":
				case "0107020904FF":
				case "0107020905FF":
				case "0107020906FF":
				case "0107020907FF":
				case "0107020908FF":
				case "0108020900FF":
				case "0108020901FF":
				case "0108020902FF":
				case "0108020903FF":
				case "0108020904FF":
				case "0108020905FF":
				case "0108020906FF":
				case "0108020907FF":
				case "0108020908FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attributes 1 and 3 are read-only. Attribute 2 is writable by everyone in the
				// common five except 0x20.
				case "01015E2201FF":
					switch (pElement.Element)
					{
						case 1:
						case 3:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read20f)
								return ENAttributeAccessMode.ReadOnly;
							if (is000040Read01f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Read-only on attributes 1 and 2.
				case "01015E2264FF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f | is000040Read20f | is000040Read30f | is000040Read40f | is000040Read60f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// From here to the end of the table, every ID is served only to client 0x00.
				// Attribute 2 of this ID returns WriteOnly, so the client may set it but is not
				// given read access to it by this rule.
				case "018001010101":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// Attribute 2 is read-write for 0x00 here, unlike the WriteOnly mode of the
				// previous ID. The next ID repeats this layout.
				case "018001010102":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "018001010103":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Another WriteOnly attribute 2 in this run, so client 0x00 may read only
				// attribute 1 of this ID.
				case "018001010105":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.WriteOnly;
							break;
					}
					break;
				// This ID and the next nine give client 0x00 read-only access to both attributes.
				// Other clients, including 0x40, reach the base call.
				case "018001010114":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "018001010115":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "018001010116":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "018001010117":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "01800101011E":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "01800101011F":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "018001010120":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "018001010121":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "018001010122":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "018001010123":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// This ID and the five that follow, up to 01800101012D, give client 0x00
				// read-write access to attribute 2.
				case "018001010128":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "018001010129":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "01800101012A":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "01800101012B":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "01800101012C":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "01800101012D":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// Read-only on both attributes for client 0x00; the next ID repeats this.
				case "01800101013C":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "01800101013D":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Each ID from here up to 0180010101DD gives client 0x00 read access to attribute
				// 1 and read-write access to attribute 2, each in its own branch.
				case "0180010101C8":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101C9":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101CA":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101CB":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101CC":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101CD":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101CE":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101CF":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D0":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D1":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D2":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D3":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D4":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D5":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D6":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101D7":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101DC":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101DD":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// 0180010101DE and 0180010101DF break the run above: both of their attributes are
				// read-only for client 0x00.
				case "0180010101DE":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				case "0180010101DF":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
				// Attribute 2 is read-write for client 0x00 here; 0180010101FD repeats this rule.
				case "0180010101E0":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				case "0180010101FD":
					switch (pElement.Element)
					{
						case 1:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadAndWrite;
							break;
					}
					break;
				// The last entry in the table: read-only on both attributes for client 0x00.
				case "0180010101FE":
					switch (pElement.Element)
					{
						case 1:
						case 2:
							if (is000040Read01f)
								return ENAttributeAccessMode.ReadOnly;
							break;
					}
					break;
			}
			// Every path that does not return inside the switches ends here, so the base class
			// decides for unknown IDs, unlisted attributes, unlisted clients and any logical
			// device other than 1 or 0x2D. Example: logical device 1, client 0x10, InstanceID
			// 000000010BFF, attribute 1 reaches this line.
			return base.GetAutoCOSEMAttributeAccessMode(pElement, pLogicalDevice, pClientID);
		}
	}
}
