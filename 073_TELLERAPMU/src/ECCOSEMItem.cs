/*
 * Common base for COSEM attributes, methods and procedures: an OBIS code, an item number, a class,
 * an SN reference and a priority, all fixed at construction. Subclasses supply both Matches
 * overloads and give the item number its own meaning.
 */
using System;
using TELLERA.AppFwk;
using System.Xml;

namespace TELLERA.PMU
{
	internal abstract class ECCOSEMItem : ECBase, IECOSEMItem
	{
		private readonly string FOBISCode = "";
		/// <summary>
		/// These initial values are always overwritten by the only constructor.
		/// </summary>
		private readonly sbyte FItemNumber = 1;
		private readonly ushort FClass = 1;
		private readonly ushort FSNReference;
		private readonly byte FPriority;
		
		protected ECCOSEMItem(string pOBISCode, sbyte pItemNumber, ushort pClass, ushort pSNReference, byte pPriority) {
			FOBISCode = pOBISCode;
			FItemNumber = pItemNumber;
			FClass = pClass;
			FSNReference = pSNReference;
			FPriority = pPriority;
		}

		protected sbyte ItemNumber { get { return FItemNumber; } }

		/// <summary>
		/// Writes every identifying field to the debug node; subclasses append their own entries
		/// and then call this.
		/// </summary>
		protected override void AddDebugData(XmlNode pNode) {
			AddDebugData(pNode, "Class", FClass);
			AddDebugData(pNode, "OBIS Code", FOBISCode);
			AddDebugData(pNode, "Item Number", FItemNumber);
			AddDebugData(pNode, "SN Reference", FSNReference);
			AddDebugData(pNode, "Priority", FPriority);
		}

		/// <summary>
		/// Orders by priority ascending. For example, 10 against 64 gives a negative result.
		/// </summary>
		public int CompareTo(IECOSEMItem pItem) {
			return FPriority.CompareTo(pItem.Priority);
		}

		public abstract bool Matches(IEPMUMapping pMapping, byte pPriority);
		public abstract bool Matches(IECOSEMItem pItem);

		public string OBISCode { get { return FOBISCode; } }
		public ushort Class { get { return FClass; } }
		public ushort SNReference { get { return FSNReference; } }
		public byte Priority { get { return FPriority; } }
	}
}
