/*
 * Builds the meter data blocks for one typed set of PMU items that belongs to a group. The
 * constructor records the group, asks the subclass for its set type and parent type, then has it
 * fill the assert and data item lists. RegisterMeterType pairs meter types with scheme types,
 * passes each new pairing on to the parent set type, and narrows enabled registers and feature
 * masks to what all registered meters share. IsCompatibleWith, IsReadable and IsWritable answer
 * from those pairings. GetAssertData and GetMeterData turn the item lists into blocks for one
 * meter type, writing values and masks at each mapping's offset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using TELLERA.Base;
using TELLERA.Function;
using TELLERA.Main;

namespace TELLERA.PMU
{
	/// <summary>
	/// tGroup lets a subclass get its concrete group type back through Group without casting.
	/// </summary>
	public abstract class ECPMUSet<tGroup> : IEPMUSet
		where tGroup : ECPMUGroup
	{
		#region private members ------------------------------------------------ 
		private ENPMUSetType FType;
		private ENPMUSetType FParentType;
		/// <summary>
		/// Register bit mask that RegisterMeterType starts from the first registered meter and then
		/// ANDs with each later one.
		/// </summary>
		private ulong FEnabledRegisters;
		private tGroup FGroup = null;
		private IESetCompatibilityList FSetCompatibilities = EGScheme.Factory.NewSetCompatibilityList();
		private IEPMUAssertItemList FAssertItems = EGScheme.Factory.NewAssertDataItemList();
		private IEPMUItemList FDataItems = EGScheme.Factory.NewDataItemList();
		/// <summary>
		/// Per-feature bit masks, narrowed the same way as the registers; a feature with no entry
		/// reads as 0 through GetFeatureMask.
		/// </summary>
		private Dictionary<ENMaskedFeature, ulong> FFeatureMasks = new Dictionary<ENMaskedFeature, ulong>();
		#endregion private members 

		#region internal properties --------------------------------------------
		protected IEPMUAssertItemList AssertItems { get { return FAssertItems; } }
		protected IESetCompatibilityList SetCompatibilities { get { return FSetCompatibilities; } }
		protected IEPMUItemList DataItems { get { return FDataItems; } }
		#endregion internal properties

		#region public properties ----------------------------------------------
		public ulong EnabledRegisters
		{
			get { return FEnabledRegisters; }
			set { FEnabledRegisters = value; }
		}
		public tGroup Group { get { return FGroup; } }
		/// <summary>
		/// Summary pages always count as complete. Load and instantaneous profile pages need at
		/// least one item with a value, so an empty item list gives false. Other pages need every
		/// non-optional item to have a value, so an empty list gives true. For example, items {A:
		/// no value, optional; B: value} give true, but making A required gives false.
		/// </summary>
		public bool HasCompleteData
		{
			get
			{
				bool lRtn;

				if (Group.Page.PageMode == ENPageMode.Summary) return true;

				lRtn = false;

				if ((Group.Page.Category == ENPageCategory.LoadProfile) ||
						(Group.Page.Category == ENPageCategory.InstProfile))
				{
					foreach (IEPMUItem lItem in DataItems)
					{
						if (lItem.HasValue)
						{
							lRtn = true;
							break;
						}
					}
					return lRtn;
				}

				lRtn = true;

				foreach (IEPMUItem lItem in DataItems)
				{
					if ((!lItem.HasValue) && (!lItem.IsOptional))
					{
						lRtn = false;
						break;
					}
				}
				return lRtn;
			}
		}
		public ENPMUSetType ParentType { get { return FParentType; } }
		public ENPMUSetType Type { get { return FType; } }
		#endregion public properties 

		#region ctor and finaliser ---------------------------------------------
		/// <summary>
		/// Group is stored before the virtual calls so overrides can use it. In C# these overrides
		/// run before the subclass constructor body, so they can rely on subclass field
		/// initialisers but not on anything that body sets.
		/// </summary>
		public ECPMUSet(tGroup pGroup)
		{
			FGroup = pGroup;

			FType = GetSetType();

			FParentType = GetParentType();

			InitialiseAssertItems();

			InitialiseDataItems();
		}
		#endregion ctor and finaliser 

		#region private and protected methods ----------------------------------
		/// <summary>
		/// A missing feature returns 0, which the AND in RegisterMeterType treats as no bits
		/// supported.
		/// </summary>
		protected ulong GetFeatureMask(ENMaskedFeature pFeature)
		{
			if (FFeatureMasks.ContainsKey(pFeature))
			{
				return FFeatureMasks[pFeature];
			}
			else
			{
				return 0;
			}
		}
		protected virtual ENPMUSetType GetParentType() { return ENPMUSetType.Undefined; }
		protected abstract ENPMUSetType GetSetType();
		protected virtual void InitialiseAssertItems() { }
		protected abstract void InitialiseDataItems();
		#endregion private and protected methods 

		#region public methods -------------------------------------------------
		/// <summary>
		/// Returns an empty list when the group is not included. Each non-condition assert item
		/// becomes part of a read assertion block for its mapping. Items whose code, method,
		/// failure message and failure code all match share one block.
		/// </summary>
		public IEMeterDataSetCompatibleList GetAssertData(IEMeterType pMeterType, List<ENCommsMethod> pMethods)
		{
			IEMeterDataSetCompatibleList lRtn;
			IEPMUMapping lMapping;
			int[] lBlocks;
			bool lMatch;
			IEMeterDataSetCompatible lAssertion;
			int lSize;

			lRtn = EGScheme.Factory.NewMeterDataSetCompatibleList();

			if (Group.IsIncluded)
			{
				foreach (IEPMUAssertItem lItem in AssertItems)
				{
					if (!lItem.IsCondition)
					{
						//Assert if item is given a value
						lMapping = null;
						lMapping = pMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethods);
						// A mapping with data type None cannot be read and compared, so it is
						// treated the same as a missing mapping.
						if ((lMapping == null) || (lMapping.DataType == ENMeterDataType.None))
						{
							throw EGGlobal.Factory.NewException(
								string.Format(ELScheme.MissingDataItemMappingError, pMeterType.MeterType, GetSetType(), lItem.ItemType));
						}

						// Asserting means reading the value back, so only ReadWrite or ReadOnly
						// access is accepted.
						if ((lMapping.Access != ENMappingAccess.ReadWrite) && (lMapping.Access != ENMappingAccess.ReadOnly))
						{
							throw EGGlobal.Factory.NewException(
								string.Format(ELScheme.CannotAssertWriteOnlyDataItem, lItem.ItemType, pMeterType.MeterType));
						}

						lBlocks = pMeterType.GetReadBlockStructure(lMapping.Code, lMapping.Method);

						lMatch = false;
						lAssertion = null;
						foreach (IEMeterDataSetCompatible lCompatible in lRtn)
						{
							if ((lCompatible is IEMeterDataAssertion) &&
									((lCompatible as IEMeterDataAssertion).Code == lMapping.Code) &&
									((lCompatible as IEMeterDataAssertion).Method == lMapping.Method) &&
									((lCompatible as IEMeterDataAssertion).FailureMessage == lItem.FailureMessage) &&
									((lCompatible as IEMeterDataAssertion).FailureCode == lItem.FailureCode))
							{
								lAssertion = lCompatible;
								lMatch = true;
								break;
							}
						}
						if (!lMatch)
						{
							// The block size is the sum of the read block structure, e.g. blocks
							// {16, 16} give a 32-byte assertion.
							lSize = 0;
							foreach (int lBlockSize in lBlocks)
							{
								lSize += lBlockSize;
							}
							lAssertion = EGScheme.Factory.NewMeterDataAssertion(lMapping.Code, 1, lMapping.Method, lSize, lItem.FailureMessage,
									lItem.FailureCode);
							lRtn.Add(lAssertion);
						}
						// Checked against the block actually used, which may have been created for
						// an earlier item. With a 32-byte block, offset 30 and size 4 reach byte
						// 34 and throw.
						if ((lMapping.Offset + lMapping.Size) > (lAssertion as IEMeterDataAssertion).ByteCount)
						{
							throw EGGlobal.Factory.NewException(
								string.Format(ELScheme.DataItemInvalidMappingError, lItem.ItemType.ToString(), lMapping.Offset));
						}

						// Only items that have a value are written into the block, together with
						// their mask.
						if (lItem.GetValue() != null)
						{
							(lAssertion as IEMaskableMeterData).InsertDataItemValue(lMapping, lItem.GetValue(), pMeterType);
							(lAssertion as IEMaskableMeterData).InsertDataItemMask(lMapping);
						}
					}
				}
			}

			return lRtn;
		}
		public virtual List<string> GetComments() { return new List<string>(); }
		/// <summary>
		/// Builds write blocks for an included group; an excluded group gives an empty list. A
		/// missing mapping throws. Mappings that are ReadOnly, ReadByProc or of data type None are
		/// skipped without error, so they add nothing to the result.
		/// </summary>
		public IEMeterDataSetCompatibleList GetMeterData(IEMeterType pMeterType, List<ENCommsMethod> pMethods)
		{
			IEMeterDataSetCompatibleList lRtn;
			IEPMUMapping lMapping;
			int[] lBlocks;
			bool lMatch;
			IEMeterDataSetCompatible lData;
			int lSize;
			IEPMUMapping lConditionMapping;
			bool lConditionMatch;
			IEMeterDataCondition lCondition;
			int[] lCBlocks;
			int lCSize;

			lRtn = EGScheme.Factory.NewMeterDataSetCompatibleList();

			if (Group.IsIncluded)
			{
				foreach (IEPMUItem lItem in DataItems)
				{
					if (!lItem.IsCondition)
					{
						//Don't do this is item is headed up as being a condition:
						//There may be another reference to the same mapping elsewhere as part of the device conditional set
						//of a PMU item. This will cause it to be added to MeterData if this is the case. It is very
						//difficult to avoid this naturally so simply avoid the whole issue.
						//Only the PMU item which is not a condition should be flagged as so

						lMapping = null;
						lMapping = pMeterType.GetDataMapping(lItem.ItemType, lItem.Indices, pMethods);
						if (lMapping == null)
						{
							throw EGGlobal.Factory.NewException(
								string.Format(ELScheme.MissingDataItemMappingError, pMeterType.MeterType, GetSetType(), lItem.ItemType));
						}
						if ((lMapping.Access != ENMappingAccess.ReadOnly) && (lMapping.Access != ENMappingAccess.ReadByProc) &&
								(lMapping.DataType != ENMeterDataType.None))
						{
							// Sized from the write block structure, unlike the read structure used
							// for assertions.
							lBlocks = pMeterType.GetWriteBlockStructure(lMapping.Code, lMapping.Method);

							lMatch = false;
							lData = null;
							//BUSINESS RULE: items can only share command codes if they have no condition,
							//other items need their own command codes
							if (lItem.Conditions.Count == 0)
							{
								foreach (IEMeterDataSetCompatible lCompatible in lRtn)
								{
									if ((lCompatible is IEMeterDataDefinition) &&
											((lCompatible as IEMeterDataDefinition).Code == lMapping.Code) &&
											((lCompatible as IEMeterDataDefinition).Method == lMapping.Method))
									{
										lData = lCompatible;
										lMatch = true;
										break;
									}
								}
							}
							// A new block is either a procedure or plain meter data. Plain meter
							// data is seeded with the meter type's default for the code, so bytes
							// no item writes keep that default.
							if (!lMatch)
							{
								lSize = 0;
								foreach (int lBlockSize in lBlocks)
								{
									lSize += lBlockSize;
								}
								if (lMapping.MappingType == ENMappingType.Procedure)
								{
									lData = EGScheme.Factory.NewMeterProcedure(lMapping.Code, 1, lMapping.Method, lSize);
								}
								else
								{
									lData = EGScheme.Factory.NewMeterData(lMapping.Code, 1, lMapping.Method, lSize, pMeterType.GetDefault(lMapping.Code));
								}
								lRtn.Add(lData);
							}
							if ((lMapping.Offset + lMapping.Size) > (lData as IEMeterDataDefinition).ByteCount)
							{
								throw EGGlobal.Factory.NewException(
									string.Format(ELScheme.DataItemInvalidMappingError, lItem.ItemType.ToString(), lMapping.Offset));
							}

							// Procedures take only the value; maskable data also records which
							// bytes the item owns through its mask.
							if (lItem.GetValue() != null)
							{
								if (lData is IEMeterProcedure)
								{
									(lData as IEMeterProcedure).InsertDataItemValue(lMapping, lItem.GetValue(), pMeterType);
								}
								else if (lData is IEMaskableMeterData)
								{
									(lData as IEMaskableMeterData).InsertDataItemValue(lMapping, lItem.GetValue(), pMeterType);
									(lData as IEMaskableMeterData).InsertDataItemMask(lMapping);
								}
							}

							// Conditions attach only to blocks that support them. Each condition
							// item must map to a readable data type, because its value is tested
							// rather than written.
							if (lData is IEConditionalMeterData)
							{
								foreach (IEPMUItemCondition lCond in lItem.Conditions)
								{
									lConditionMapping = null;
									lConditionMapping = pMeterType.GetDataMapping(lCond.DataItem.ItemType, lCond.DataItem.Indices, pMethods);
									if ((lConditionMapping == null) || (lConditionMapping.DataType == ENMeterDataType.None))
									{
										throw EGGlobal.Factory.NewException(
											string.Format(ELScheme.MissingDataItemMappingError, pMeterType.MeterType, GetSetType(), lCond.DataItem.ItemType));
									}

									if ((lConditionMapping.Access != ENMappingAccess.ReadOnly) &&
											(lConditionMapping.Access != ENMappingAccess.ReadWrite))
									{
										// The message names the item being written, not the
										// condition item whose mapping failed.
										throw EGGlobal.Factory.NewException(
											string.Format(ELScheme.CannotAssertWriteOnlyDataItem, lItem.ItemType, pMeterType.MeterType));
									}

									lConditionMatch = false;
									lCondition = null;
									// Conditions within one block are shared by code alone, so two
									// condition items with the same code fill different offsets of
									// one condition.
									foreach (IEMeterDataCondition lExistingCond in (lData as IEConditionalMeterData).Conditions)
									{
										if (lExistingCond.Code == lConditionMapping.Code)
										{
											lCondition = lExistingCond;
											lConditionMatch = true;
											break;
										}
									}
									if (!lConditionMatch)
									{
										lCSize = 0;
										lCBlocks = pMeterType.GetWriteBlockStructure(lConditionMapping.Code, lConditionMapping.Method);
										foreach (int lBlockSize in lCBlocks)
										{
											lCSize += lBlockSize;
										}
										// The new condition carries the comparison operator of the
										// first item that creates it; later items sharing the code
										// keep that operator.
										lCondition = EGScheme.Factory.NewMeterDataCondition(lConditionMapping.Code, 1, lConditionMapping.Method, lCSize,
												lCond.Operator);
										(lData as IEConditionalMeterData).Conditions.Add(lCondition);
									}
									if ((lConditionMapping.Offset + lConditionMapping.Size) > lCondition.ByteCount)
									{
										throw EGGlobal.Factory.NewException(
											string.Format(ELScheme.DataItemInvalidMappingError, lCond.DataItem.ItemType.ToString(),
											lConditionMapping.Offset));
									}

									if (lCond.DataItem.GetValue() != null)
									{
										(lCondition as IEMaskableMeterData).InsertDataItemValue(lConditionMapping, lCond.DataItem.GetValue(), pMeterType);
										(lCondition as IEMaskableMeterData).InsertDataItemMask(lConditionMapping);
									}
								}
							}
						}
					}
				}
			}
			return lRtn;
		}
		/// <summary>
		/// An empty meter list gives false. Otherwise every meter type needs a pairing with exactly
		/// this scheme type. For example, if meter M1 is paired only with Read, asking about Write
		/// for {M1, M2} fails at M1.
		/// </summary>
		public bool IsCompatibleWith(IEMeterTypeList pMeterTypes, ENSchemeType pSchemeType)
		{
			bool lRtn;
			bool lCompatible;

			//Sets must be compatible with ALL meter types:
			lRtn = (pMeterTypes.Count > 0);
			foreach (IEMeterType lMeterType in pMeterTypes)
			{
				lCompatible = false;
				foreach (IESetCompatibility lCompatibility in SetCompatibilities)
				{
					if ((lCompatibility.SchemeType == pSchemeType) && (lCompatibility.MeterType == lMeterType))
					{
						lCompatible = true;
						break;
					}
				}
				if (!lCompatible)
				{
					lRtn = false;
					break;
				}
			}
			return lRtn;
		}
		/// <summary>
		/// Read and LiveLink pairings both count as readable.
		/// </summary>
		public bool IsReadable(IEMeterType pMeterType)
		{
			bool lRtn;

			foreach (IESetCompatibility lCompatibility in SetCompatibilities)
			{
				if ((lCompatibility.SchemeType == ENSchemeType.Read) || (lCompatibility.SchemeType == ENSchemeType.LiveLink))
				{
					if (lCompatibility.MeterType == pMeterType)
					{
						lRtn = true;
						return lRtn;
					}
				}
			}

			return false;
		}
		/// <summary>
		/// Write and Configuration pairings both count as writable.
		/// </summary>
		public bool IsWritable(IEMeterType pMeterType)
		{
			bool lRtn;

			foreach (IESetCompatibility lCompatibility in SetCompatibilities)
			{
				if ((lCompatibility.SchemeType == ENSchemeType.Write) || (lCompatibility.SchemeType == ENSchemeType.Configuration))
				{
					if (lCompatibility.MeterType == pMeterType)
					{
						lRtn = true;
						return lRtn;
					}
				}
			}

			return false;
		}
		public abstract void PopulateReport(IEReportSection pReport);
		/// <summary>
		/// A repeated meter-and-scheme pair returns without changes, so each pair is forwarded and
		/// narrowed only once. The same meter under a second scheme type counts as a new pairing,
		/// but ANDing its own masks leaves the values unchanged.
		/// </summary>
		public void RegisterMeterType(IEMeterType pMeterType, ENSchemeType pSchemeType)
		{
			//Ignore if already compatible with these details:
			bool lCompat = false;
			foreach (IESetCompatibility lCompatibility in SetCompatibilities)
			{
				if ((lCompatibility.SchemeType == pSchemeType) && (lCompatibility.MeterType == pMeterType))
				{
					lCompat = true;
					break;
				}
			}
			if (!lCompat)
			{
				SetCompatibilities.Add(EGScheme.Factory.NewSetCompatibility(pMeterType, pSchemeType));

				if (ParentType != ENPMUSetType.Undefined)
				{
					// Forwarded so the parent set type's set gains the same pairing; skipped when
					// no parent type is defined.
					Group.Sets.RegisterMeterType(pMeterType, ParentType, pSchemeType);
				}

				// The first registration copies the meter's registers and feature masks; later
				// ones AND them in, so only what every registered meter supports stays enabled. A
				// feature seen for the first time reads as 0 for earlier meters, so it stays 0.
				if (SetCompatibilities.Count == 1)
				{
					//First time registered, must copy all info as a basis:
					EnabledRegisters = pMeterType.EnabledRegisters;
					SetFeatureMasks(pMeterType.FeatureMasks);
				}
				else
				{
					EnabledRegisters &= pMeterType.EnabledRegisters;
					foreach (ENMaskedFeature lFeature in Enum.GetValues(typeof(ENMaskedFeature)))
					{
						ulong lPMask = pMeterType.GetFeatureMask(lFeature);
						if (FFeatureMasks.ContainsKey(lFeature))
						{
							FFeatureMasks[lFeature] &= lPMask;
						}
						else
						{
							FFeatureMasks.Add(lFeature, 0);
						}
					}
				}
			}
		}
		#endregion public methods

		/** @brief  Perform any post-construction linkages between DataItems and Instance Fields */
		public virtual void LinkToGlobalDataItems() { }

		#region IEBase methods -------------------------------------------------
		/// <summary>
		/// Three lines, each starting with pIndent and ending with a newline: the set type, the
		/// parent type, and the runtime class name.
		/// </summary>
		public string Dump(string pIndent)
		{
			string lRtn;

			lRtn = pIndent + "Type=" + FType.ToString() + "\n" +
					pIndent + "ParentType=" + FParentType.ToString() + "\n" +
					pIndent + "Class=" + this.GetType().FullName + "\n";

			return lRtn;
		}
		#endregion IEBase methods 

		/// <summary>
		/// Entries are copied into this set's own dictionary, so the later ANDs in
		/// RegisterMeterType never change the meter type's dictionary.
		/// </summary>
		public void SetFeatureMasks(Dictionary<ENMaskedFeature, ulong> pMasks)
		{
			FFeatureMasks.Clear();

			foreach (var pair in pMasks)
			{
				FFeatureMasks.Add(pair.Key, pair.Value);
			}
		}
	}
}
