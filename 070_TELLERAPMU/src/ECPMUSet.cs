using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLERA.PMU {
	/// <summary>
	/// Defines the root element of a summary or detail report.
	/// This should not be confused with a PMUGroup, which collects a group of related sets
	/// for the purpose of reading data off the meter (and of reporting that data).
	/// </summary>
	/// <typeparam name="ETGroup">The type of the PMU Group.</typeparam>
	public abstract class ECPMUSet<ETGroup> : IEPMUSet where ETGroup : ECPMUGroup {
		#region Private Constants
		
		private readonly ETGroup FGroup;
		private readonly ENPMUSetType FType;
		private readonly ENPMUSetType FParentType;
		private ulong FEnabledRegisters;
		
 		#endregion
 		
 		#region Protected Constants
 		
		/// <summary>
		/// Each mask is one bit of EnabledRegisters, so they can be combined and tested with
		/// bitwise operators.
		/// </summary>
		protected const ulong MASK_IMPORT = 0x0000000000000001;
		protected const ulong MASK_EXPORT = 0x0000000000000002;
		protected const ulong MASK_Q1 = 0x0000000000000004;
		protected const ulong MASK_Q2 = 0x0000000000000008;
		protected const ulong MASK_Q3 = 0x0000000000000010;
		protected const ulong MASK_Q4 = 0x0000000000000020;
		protected const ulong MASK_VA1 = 0x0000000000000040;
		protected const ulong MASK_VA2 = 0x0000000000000080;
		protected const ulong MASK_IMPORT_A = 0x0000000000000100;
		protected const ulong MASK_IMPORT_B = 0x0000000000000200;
		protected const ulong MASK_IMPORT_C = 0x0000000000000400;
		protected const ulong MASK_EXPORT_A = 0x0000000000000800;
		protected const ulong MASK_EXPORT_B = 0x0000000000001000;
		protected const ulong MASK_EXPORT_C = 0x0000000000002000;
		protected const ulong MASK_CD1 = 0x0000000000004000;
		protected const ulong MASK_CD2 = 0x0000000000008000;
		
		#endregion
		
		#region The common part
		
		/// <summary>
		/// The set of scheme types with which this PMU set is compatible.
		/// </summary>
		private readonly IESetCompatibilityList FSetCompatibilities = EGScheme.Factory.NewSetCompatibilityList();
		
		/// <summary>
		/// The collection of assert items.
		/// </summary>
		private readonly IEPMUAssertItemList FAssertItems = EGScheme.Factory.NewAssertDataItemList();
		
		/// <summary>
		/// The collection of data items.
		/// </summary>
		private readonly IEPMUItemList FDataItems = EGScheme.Factory.NewDataItemList();
		private readonly Dictionary<ENMaskedFeature, ulong> FFeatureMasks = new Dictionary<ENMaskedFeature, ulong>();
		
		
		/// <summary>
		/// Subclasses are responsible for implementing this.
		/// </summary>
		/// <returns>Returns the type of this PMU set.</returns>
		protected abstract ENPMUSetType GetSetType();
		
		/// <summary>
		/// Subclasses are responsible for implementing this.
		/// </summary>
		protected abstract void InitialiseDataItems();
		
		/// <summary>
		/// Subclasses are responsible for implementing this.
		/// </summary>
		public abstract void PopulateReport(IEReportSection pReport);
		
		/// <summary>
		/// Initialises a new instance of the ECPMUSet class.
		/// </summary>
		/// <param name="pGroup">The PMU Group of this report section.</param>
		protected ECPMUSet(ETGroup pGroup) {
			FGroup     = pGroup;
			// GetSetType and GetParentType are virtual calls made from the base constructor, so
			// they run before any subclass constructor body and must not rely on subclass fields.
			FType      = GetSetType();
			FParentType = GetParentType();
		}
		
		/// <summary>
		/// A feature with no recorded mask reads as 0, meaning no bits of it are enabled.
		/// </summary>
		protected ulong GetFeatureMask(ENMaskedFeature pFeature) {
			if (FFeatureMasks.ContainsKey(pFeature)) {
				return FFeatureMasks[pFeature];
			}
			return 0x0000000000000000;
		}
		
		protected virtual ENPMUSetType GetParentType() {
			return ENPMUSetType.Undefined;
		}
		
		protected virtual void InitialiseAssertItems() {
			
		}
		
		public virtual List<string> GetComments() {
			return new List<string>();
		}
		
		/// <summary>
		/// Gets the PMU Group owning this instance.
		/// </summary>
		/// <returns>Returns the PMU Group, which may be null for a PMU set in a summary report.</returns>
		public IEPMUGroup GetGroup() {
			return FGroup;
		}
		
		/// <summary>
		/// Initialises this PMU set.
		/// </summary>
		public void Init() {
			// Assert items are initialised before data items.
			InitialiseAssertItems();
			InitialiseDataItems();
		}
		
		/// <summary>
		/// Checks whether this set supports the provided combination of parameters.
		/// </summary>
		/// <param name="pMeterTypes">The list of meter types to check against.</param>
		/// <param name="pSchemeType">The scheme type to check.</param>
		/// <returns>Returns true if and only if a compatibility exists between this set and every provided meter type under the given scheme type.</returns>
		public bool IsCompatibleWith(IEMeterTypeList pMeterTypes, ENSchemeType pSchemeType) {
			// An empty meter type list gives false, because All alone would be true on an empty
			// list.
			return (pMeterTypes.Count > 0) && pMeterTypes.All(
				pToCheck => SetCompatibilities.Any(pRegistered => pRegistered.SchemeType == pSchemeType && pRegistered.MeterType == pToCheck )
			);
		}
		
		/// <summary>
		/// Checks whether this set is completely supported under at least one scheme type for the specified meter type. 
		/// </summary>
		/// <param name="pMeterType">The meter type to check.</param>
		/// <returns>Returns true if and only if a compatibility exists between this set and the provided meter type under any of a limited set of scheme types.</returns>
		public bool IsReadable(IEMeterType pMeterType) {
			return SetCompatibilities.Any(pSetComp => {
				return
					(pSetComp.SchemeType == ENSchemeType.Read || pSetComp.SchemeType == ENSchemeType.LiveLink)
					&& pSetComp.MeterType == pMeterType;                                       }
			);
		}
		
		/// <summary>
		/// Checks whether this set is compatible with the specified meter type inder at least one write scheme type.
		/// </summary>
		/// <param name="pMeterType">The meter type to check.</param>
		/// <returns>Returns true if and only if compatibility exists between this set and the provided meter type under any of a limited set of scheme types.</returns>
		public bool IsWritable(IEMeterType pMeterType) {
			return SetCompatibilities.Any(pSetComp => {
				return
					(pSetComp.SchemeType == ENSchemeType.Write || pSetComp.SchemeType == ENSchemeType.Configuration || pSetComp.SchemeType == ENSchemeType.ClearBatteryElapsedFlag)
					&& pSetComp.MeterType == pMeterType;                                       }
			);
		}
		
		public void RegisterMeterType(IEMeterType pMeterType, ENSchemeType pSchemeType) {
			// Duplicate scheme and meter pairs are ignored, so masks are narrowed and the parent
			// is registered once per pair.
			if (!SetCompatibilities.Any(pSetComp => pSetComp.SchemeType == pSchemeType && pSetComp.MeterType == pMeterType)) {
				// Register the type compatibility with this set.
				SetCompatibilities.Add(EGScheme.Factory.NewSetCompatibility(pMeterType, pSchemeType));
				if (ParentType != ENPMUSetType.Undefined) {
					// Also register for this parent PMU set.
					Group.Sets.RegisterMeterType(pMeterType, ParentType, pSchemeType);
				}
				// Update enabled registers and feature masks.
				if (SetCompatibilities.Count == 1) {
					// The first compatibility registered takes the meter type's registers and
					// masks as they are; later ones can only narrow them.
					EnabledRegisters = pMeterType.EnabledRegisters;
					SetFeatureMasks(pMeterType.FeatureMasks);
				} else {
					// Intersecting means a register stays enabled only if every registered meter
					// type enables it, e.g. 0x07 & 0x05 gives 0x05.
					EnabledRegisters &= pMeterType.EnabledRegisters;
					foreach (ENMaskedFeature feature in Enum.GetValues(typeof(ENMaskedFeature))) {
						ulong value = pMeterType.GetFeatureMask(feature);
						if (FFeatureMasks.ContainsKey(feature)) {
							FFeatureMasks[feature] &= value;
						} else {
							// A feature missing so far reads as 0 for earlier meter types, so the
							// intersection with this meter type's mask is 0.
							FFeatureMasks.Add(feature, 0x0000000000000000);
						}
					}
				}
			}
		}
		
		public virtual void LinkToGlobalDataItems() {
			
		}
		
		public string Dump(string pIndent) {
			return pIndent + "Type=" + FType.ToString() + "\n"
			     + pIndent + "ParentType=" + FParentType.ToString() + "\n"
			     + pIndent + "Class=" + GetType().FullName + "\n";
		}
		
		public void SetFeatureMasks(Dictionary<ENMaskedFeature, ulong> pMasks) {
			// This replaces all existing masks instead of merging them.
			FFeatureMasks.Clear();
			foreach (KeyValuePair<ENMaskedFeature, ulong> kvp in pMasks) {
				FFeatureMasks.Add(kvp.Key, kvp.Value);
			}
		}
		
		protected internal IESetCompatibilityList SetCompatibilities {
			get { return FSetCompatibilities; }
		}
		
		public IEPMUAssertItemList AssertItems {
			get { return FAssertItems; }
		}
		
		public IEPMUItemList DataItems {
			get { return FDataItems; }
		}
		
		public ulong EnabledRegisters {
			get { return FEnabledRegisters; }
			set { FEnabledRegisters = value; }
		}
		
		/// <summary>
		/// Gets the PMU Group owning this instance.
		/// </summary>
		/// <returns>Returns the PMU Group, which may be null for a PMU set in a summary report.</returns>
		public ETGroup Group {
			get { return FGroup; }
		}
		
		public bool HasCompleteData {
			get {
				// Summary pages always count as complete; this reads Group.Page, so it needs a
				// group.
				if (Group.Page.PageMode == ENPageMode.Summary) {
					return true;
				}
				if (Group.Page.Category == ENPageCategory.LoadProfile || Group.Page.Category == ENPageCategory.InstProfile || Group.Page.PageType == ENPageType.HistoricalData) {
					// Profile and historical pages need only one item with a value; other pages
					// need every item that is not optional.
					return DataItems.Any(pItem => pItem.HasValue);
				} else {
					return DataItems.All(pItem => pItem.HasValue || pItem.IsOptional);
				}
			}
		}
		
		public ENPMUSetType ParentType {
			get { return FParentType; }
		}
		
		public ENPMUSetType Type {
			get { return FType; }
		}
		
		#endregion
	}
}
