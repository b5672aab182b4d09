/*
 * Holds a read-only value paired with a flag saying whether it was present. Two instances are
 * equal when both the value and the flag match.
 */
using System;
using System.Xml;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	internal class ECPMUData<ETDataType>: ECBase, IEPMUData<ETDataType>
	{

		// member variables
		private readonly ETDataType FValue;
		private readonly bool FHasValue;


		// constructor
		public ECPMUData(ETDataType pValue, bool pHasValue)
		{
			FValue = pValue;
			FHasValue = pHasValue;
		}


		// public properties
		public ETDataType Value			{ get { return FValue; } }
		public bool HasValue			{ get { return FHasValue; } }


		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "Value", FValue);
			AddDebugData(pNode, "Has Value", FHasValue);
		}


		// public methods
		public override int GetHashCode()
		{ return ((17 * 23) + (FValue == null ? 0 : FValue.GetHashCode())) * 23 + FHasValue.GetHashCode(); }

		/// <summary>
		/// Accepts any IEPMUData of the same type. When both values are null, HasValue alone
		/// decides. Otherwise the other object's Value.Equals decides, so a null other value
		/// against a non-null one gives false.
		/// </summary>
		public override bool Equals(object pObject)
		{
			if (!(pObject is IEPMUData<ETDataType>)) { return false; }
			bool lResult = false;
			if ((((IEPMUData<ETDataType>)pObject).Value == null) && (Value == null))
			{
				if (((IEPMUData<ETDataType>)pObject).HasValue.Equals(HasValue))
				{ lResult = true; }
			}
			else if (((IEPMUData<ETDataType>)pObject).Value != null)
			{
				if (((IEPMUData<ETDataType>)pObject).Value.Equals(Value))
				{
					if (((IEPMUData<ETDataType>)pObject).HasValue.Equals(HasValue))
					{ lResult = true; }
				}
			}
			return lResult;
		}
	}

}
