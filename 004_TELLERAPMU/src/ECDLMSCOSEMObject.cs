/*
 * Holds the identity of one COSEM object (name, instance ID, class ID, version, short-name
 * reference) together with lists of its attributes, methods and procedures. The identity values
 * are fixed at construction. The three lists start empty and are filled by callers through the
 * properties, since each getter returns the internal list rather than a copy.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	internal class ECDLMSCOSEMObject : IEDLMSCOSEMObject
	{

		#region Constructors

		public ECDLMSCOSEMObject(String pName, String pInstanceID, UInt16 pClassID, Byte pVersion, UInt16 pSNReference)
		{
			FName = pName;
			FInstanceID = pInstanceID;
			FClassID = pClassID;
			FVersion = pVersion;
			FSNReference = pSNReference;
		}

		#endregion

		#region Class Properties

		#region Public Properties

		public String Name
		{
			get
			{
				return FName;
			}
		}

		public String InstanceID
		{
			get
			{
				return FInstanceID;
			}
		}

		public UInt16 ClassID
		{
			get
			{
				return FClassID;
			}
		}

		public Byte Version
		{
			get
			{
				return FVersion;
			}
		}

		public UInt16 SNReference
		{
			get
			{
				return FSNReference;
			}
		}

		public List<IEDLMSAttribute> Attributes
		{
			get
			{
				return FAttributes;
			}
		}

		public List<IEDLMSMethod> Methods
		{
			get
			{
				return FMethods;
			}
		}

		public List<IEDLMSProcedure> Procedures
		{
			get
			{
				return FProcedures;
			}
		}
		#endregion

		#endregion

		#region Class Attributes

		private readonly String FName = "";
		private readonly String FInstanceID = "";
		private readonly UInt16 FClassID;
		private readonly Byte FVersion;
		private readonly UInt16 FSNReference;
		private readonly List<IEDLMSAttribute> FAttributes = new List<IEDLMSAttribute>();
		private readonly List<IEDLMSMethod> FMethods = new List<IEDLMSMethod>();
		private readonly List<IEDLMSProcedure> FProcedures = new List<IEDLMSProcedure>();

		#endregion
	}
}
