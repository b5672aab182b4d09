/*
 * Describes one COSEM attribute: its name, signed attribute number, access mode and a list of
 * selective-access entries. Read and write permission are worked out from the access mode.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	internal class ECDLMSAttribute : IEDLMSAttribute
	{

		#region Constructors

		public ECDLMSAttribute(String pName, SByte pAttributeID, ENAttributeAccessMode pAccessMode)
		{
			FName = pName;
			FAttributeID = pAttributeID;
			FAccessMode = pAccessMode;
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

		public SByte AttributeID
		{
			get
			{
				return FAttributeID;
			}
		}

		public ENAttributeAccessMode AccessMode
		{
			get
			{
				return FAccessMode;
			}
		}

		/// <summary>
		/// Returns the live list, which starts empty; callers add entries through it.
		/// </summary>
		public List<IEDLMSSelectiveAccess> SelectiveAccess
		{
			get
			{
				return FSelectiveAccess;
			}
		}

		/// <summary>
		/// True for the four modes that grant reading, plain or authenticated; any other mode,
		/// write-only included, gives false.
		/// </summary>
		public Boolean CanRead
		{
			get
			{
				return ((FAccessMode == ENAttributeAccessMode.ReadOnly) || (FAccessMode == ENAttributeAccessMode.ReadAndWrite) ||
						(FAccessMode == ENAttributeAccessMode.AuthenticatedReadOnly) || (FAccessMode == ENAttributeAccessMode.AuthenticatedReadAndWrite));
			}
		}

		/// <summary>
		/// Mirrors CanRead for writing, so both ReadAndWrite modes set both flags.
		/// </summary>
		public Boolean CanWrite
		{
			get
			{
				return ((FAccessMode == ENAttributeAccessMode.WriteOnly) || (FAccessMode == ENAttributeAccessMode.ReadAndWrite) ||
						(FAccessMode == ENAttributeAccessMode.AuthenticatedWriteOnly) || (FAccessMode == ENAttributeAccessMode.AuthenticatedReadAndWrite));
			}
		}

		#endregion

		#endregion

		#region Class Attributes

		private readonly String FName = "";
		private readonly SByte FAttributeID;
		private readonly ENAttributeAccessMode FAccessMode;
		private readonly System.Collections.Generic.List<IEDLMSSelectiveAccess> FSelectiveAccess = new System.Collections.Generic.List<IEDLMSSelectiveAccess>();
		#endregion
	}
}
