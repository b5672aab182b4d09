/*
 * Represents one entry in a scheme sequence: a persisted row that ties a sequence and a meter list
 * to a scheme at a given position, with the scheme's name and type pulled in through a left join
 * on the Scheme table. Rows are read and written through the mapping built by GetMapping. The tree
 * node created by AddNode carries the item in its Tag and shows an icon chosen from the scheme
 * type and the conflict flag. GetConflicts checks the scheme against the owning sequence's meter
 * type and stores the result in that flag, and the drop handlers replace the referenced scheme in
 * place.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Windows.Forms;


using TELLERA.AppFwk;



namespace TELLERA.PMU
{
	//=========================================================================
	internal class ECSchemeSequenceItem :
		ECPersisted,
		IESchemeSequenceItem
	{
		/// <summary>
		/// Owners are fixed at construction; WriteDataRecord takes their IDs as the foreign keys of
		/// each saved row.
		/// </summary>
		private readonly IESchemeSequence FOwnerSequence;
		private readonly IEMeterList FOwnerMeterList;

		private int FSequenceNumber;
		/// <summary>
		/// Holds EGFwk.NULL_ID until a record is read or a scheme is dropped on the item.
		/// </summary>
		private int FSchemeID = EGFwk.NULL_ID;
		private string FSchemeName = "";
		private ENSchemeType FSchemeType;

		/// <summary>
		/// Null until AddNode runs; SetIcon does nothing while it is null, but DoSchemeRename and
		/// RemoveItem use the node directly.
		/// </summary>
		private TreeNode FItemNode;
		/// <summary>
		/// Set only by GetConflicts, so a fresh item shows the plain icon until conflicts are
		/// checked.
		/// </summary>
		private bool FHasException;

		//=========================================================================
		public ECSchemeSequenceItem(IEDBConnection pDB, IEMeterList pMeterList,
			IESchemeSequence pSequence, int pSequenceNumber) :
			base(pDB, "SchemeSequenceItem")
		{
			// Uses the same joined mapping as the list, so the field names and the "s" alias match
			// those in ReadDataRecord.
			Mapping = GetMapping(pDB);
			FOwnerMeterList = pMeterList;
			FOwnerSequence = pSequence;
			FSequenceNumber = pSequenceNumber;
		}

		//=========================================================================
		private void SetIcon()
		{
			if (FItemNode is not null)
			{
				// Read, Write and Configuration each have a normal and a conflict icon; other
				// types such as ClearBatteryElapsedFlag have no case and leave the node's icon as
				// it was. Both indices are set so the icon does not change when the node is
				// selected.
				switch (FSchemeType)
				{
					case ENSchemeType.Read:
						if (FHasException)
						{
							FItemNode.ImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_READ_CONFLICT_IDX;
							FItemNode.SelectedImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_READ_CONFLICT_IDX;
						} else
						{
							FItemNode.ImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_READ_IDX;
							FItemNode.SelectedImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_READ_IDX;

						}
						break;

					case ENSchemeType.Write:
						if (FHasException)
						{
							FItemNode.ImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_WRITE_CONFLICT_IDX;
							FItemNode.SelectedImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_WRITE_CONFLICT_IDX;
						} else
						{
							FItemNode.ImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_WRITE_IDX;
							FItemNode.SelectedImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_WRITE_IDX;
						}
						break;
					case ENSchemeType.Configuration:
						if (FHasException)
						{
							FItemNode.ImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_CONFIG_CONFLICT_IDX;
							FItemNode.SelectedImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_CONFIG_CONFLICT_IDX;
						} else
						{
							FItemNode.ImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_CONFIG_IDX;
							FItemNode.SelectedImageIndex = EGMeterList.METER_MANAGER_ICON_SCHEME_CONFIG_IDX;
						}
						break;
				}
			}
		}

		//=========================================================================
		protected override void ReadDataRecord(IEDBResult pRecord)
		{
			ID = Mapping.GetValue<int>(pRecord, EDSchemeSequenceItem.SCHEME_SEQUENCE_ITEM_ID, EGFwk.NULL_ID);
			// -1 marks a record without a sequence number, which differs from the 0 that Renumber
			// gives deleted items.
			FSequenceNumber = Mapping.GetValue<int>(pRecord, EDSchemeSequenceItem.SEQUENCE_NUMBER, -1);
			FSchemeID = Mapping.GetValue<int>(pRecord, EDSchemeSequenceItem.SCHEME_ID, EGFwk.NULL_ID);

			// Type and name come from the joined Scheme table under alias "s"; when no value is
			// present, the defaults 0 and an empty name are used.
			FSchemeType = (ENSchemeType)Mapping.GetValue<int>(pRecord, EDSchemeSequenceItem.SCHEME_SCHEME_TYPE, "s", 0);
			FSchemeName = Mapping.GetValue<string>(pRecord, EDSchemeSequenceItem.SCHEME_NAME, "s", "");
		}

		//=========================================================================
		protected override void WriteDataRecord(IEDBResult pRecord)
		{
			// Only the item table's own columns are written; scheme name and type belong to the
			// joined Scheme table and are not saved from here.
			Mapping.SetValue(pRecord, EDSchemeSequenceItem.SCHEME_SEQUENCE_ITEM_ID, ID);
			Mapping.SetValue(pRecord, EDSchemeSequenceItem.SCHEME_SEQUENCE_ID, FOwnerSequence.ID);
			Mapping.SetValue(pRecord, EDSchemeSequenceItem.METER_LIST_ID, FOwnerMeterList.ID);
			Mapping.SetValue(pRecord, EDSchemeSequenceItem.SEQUENCE_NUMBER, FSequenceNumber);
			Mapping.SetValue(pRecord, EDSchemeSequenceItem.SCHEME_ID, FSchemeID);
}

		//=========================================================================
		public void AddNode(TreeNode pParent)
		{
			// Node text is the scheme name at this moment; later renames reach it only through
			// DoSchemeRename.
			FItemNode = new TreeNode(FSchemeName);
			// Tag lets tree event handlers get back to this item from the node.
			FItemNode.Tag = this;
			SetIcon();
			pParent.Nodes.Add(FItemNode);
			pParent.Expand();
		}

		//=========================================================================
		public int CompareTo(IESchemeSequenceItem pItem)
		{
			// Orders items by sequence number alone; equal numbers compare as 0.
			return FSequenceNumber.CompareTo(pItem.SequenceNumber);
		}

		//=========================================================================
		public void DoSchemeRename(int pSchemeID, string pNewName)
		{
			// Meant to be called for every item when a scheme is renamed; only items referencing
			// that scheme update their name and node text.
			if (FSchemeID == pSchemeID)
			{
				FSchemeName = pNewName;
				FItemNode.Text = pNewName;
			}
		}

		//=========================================================================
		public List<string> GetConflicts()
		{
			List<string> lExceptions = new();
			// The family support check is skipped when the meter type cannot be found, but the
			// compatibility check below still runs.
			IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(FOwnerSequence.MeterType);

			if (lMeterType is not null)
			{
				if (!EGMeterType.Manager.GetFamilyForMeterType(lMeterType).SupportsSchemeType(SchemeType))
				{
					lExceptions.Add(String.Format(ELMeterListManager.SchemeTypeNotSupported, SchemeName, FOwnerSequence.MeterName));
				}
			}

			if (!EGScheme.Manager.CheckSchemeCompatibilityWithMeterType(DB, SchemeID, FOwnerSequence.MeterType))
			{
				lExceptions.Add(String.Format(ELMeterListManager.SchemeNotCompatibleWithMeter, SchemeName, FOwnerSequence.MeterName));
			}

			// The flag and icon reflect only the latest call, so they return to normal as soon as
			// a check finds no conflicts.
			FHasException = lExceptions.Count > 0;
			SetIcon();
			return lExceptions;
		}

		//=========================================================================
		public static IEDBMapping GetMapping(IEDBConnection pDB)
		{
			IEDBTable lSchemeSequenceItemTable = pDB.Manager[EDSchemeSequenceItem.TABLE_NAME];
			IEDBTable lSchemeTable = pDB.Manager[EDSchemeSequenceItem.SCHEME_TABLE_NAME];

			// Scheme table columns are mapped under alias "s" and joined left from the item table
			// on SchemeID, so an item still loads when no matching scheme row exists.
			IEDBMapping lSchemeItemMap = EGFwk.Factory.NewDBMapping(lSchemeTable, "s", new IEDBColumn[]
															{
																lSchemeTable[EDSchemeSequenceItem.SCHEME_SCHEME_ID],
																lSchemeTable[EDSchemeSequenceItem.SCHEME_NAME],
																lSchemeTable[EDSchemeSequenceItem.SCHEME_SCHEME_TYPE]
															}, null);

			return EGFwk.Factory.NewDBMapping(lSchemeSequenceItemTable, "i", lSchemeSequenceItemTable.Columns, new IEDBJoin[]
				{
					EGFwk.Factory.NewDBJoin(lSchemeItemMap, new String[]{EDSchemeSequenceItem.SCHEME_ID},
						new String[]{EDSchemeSequenceItem.SCHEME_SCHEME_ID},
						ENDBJoinType.Left)
				});
		}

		public IESchemeBase Scheme { get
		{
				// Builds a fresh scheme object from the factory on each access; a scheme type with
				// no case here yields null.
				IESchemeBase lScheme = null;

				switch (FSchemeType)
				{
					case ENSchemeType.Configuration:
						lScheme = EGScheme.Factory.NewConfigScheme(DB, FSchemeID, "", null);
						break;
					case ENSchemeType.Write:
						lScheme = EGScheme.Factory.NewWriteScheme(DB, FSchemeID, null);
						break;
					case ENSchemeType.Read:
						lScheme = EGScheme.Factory.NewReadScheme(DB, FSchemeID, null);
						break;
					case ENSchemeType.ClearBatteryElapsedFlag:
						lScheme = EGScheme.Factory.NewClearBatteryElapsedFlagScheme(DB, FSchemeID, null);
						break;
				}
				return lScheme;
		} }

		public TreeNode ItemNode
		{
			get { return FItemNode; }
		}

		public int SchemeID
		{
			get { return FSchemeID; }
			set
			{
				// Marks the item dirty only on a real change, so reassigning the same ID leaves it
				// clean.
				if (FSchemeID != value)
				{
					FSchemeID = value;
					SetDirty();
				}
			}
		}

		//=========================================================================
		public void RemoveItem(IESchemeSequenceItem pItem)
		{
			// Acts on the passed item, not on this one: that item is flagged deleted and its node
			// is detached, so it must already have a node from AddNode.
			pItem.SetDeleted();
			pItem.ItemNode.Remove();
		}

		//=========================================================================
		public string SchemeName
		{
			get { return FSchemeName; }
			// Plain setter: it sets no dirty flag and does not update the node text.
			set { FSchemeName = value; }
		}

		//=========================================================================
		public ENSchemeType SchemeType
		{
			get { return FSchemeType; }
		}

		//=========================================================================
		public void SetDroppedScheme(IESchemeTreeItem pDroppedItem)
		{
			// Going through the SchemeID property marks the item dirty when the scheme changes;
			// type and name are assigned without that check, and the node text and icon are left
			// unchanged.
			SchemeID = pDroppedItem.SchemeID;
			FSchemeType = pDroppedItem.SchemeType;
			SchemeName = pDroppedItem.Name;
		}

		//=========================================================================
		public void SetDroppedSequenceItem(IESchemeSequenceItem pDroppedItem)
		{
			// Copies the scheme reference from another sequence item in the same way, so both
			// items end up pointing at the same scheme.
			SchemeID = pDroppedItem.SchemeID;
			FSchemeType = pDroppedItem.SchemeType;
			SchemeName = pDroppedItem.SchemeName;
		}

		//=========================================================================
		public int SequenceNumber
		{
			get { return FSequenceNumber; }
			set
			{
				// The item is marked dirty only when the number changes, so Renumber rewrites only
				// rows whose position moved.
				if (FSequenceNumber != value)
				{
					FSequenceNumber = value;
					SetDirty();
				}
			}
		}
	}
}
