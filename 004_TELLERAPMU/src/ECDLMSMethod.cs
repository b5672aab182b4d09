/*
 * Describes one COSEM method: its name, signed method number and access mode, all fixed once
 * constructed. CanExecute is derived from the access mode alone.
 */
using System;

namespace TELLERA.PMU
{
	internal class ECDLMSMethod : IEDLMSMethod
	{

		#region Constructors

		public ECDLMSMethod(String pName, SByte pMethodID, ENMethodAccessMode pAccessMode)
		{
			FName = pName;
			FMethodID = pMethodID;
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

		public SByte MethodID
		{
			get
			{
				return FMethodID;
			}
		}

		public ENMethodAccessMode AccessMode
		{
			get
			{
				return FAccessMode;
			}
		}

		public Boolean CanExecute
		{
			get
			{
				// Only NoAccess blocks execution; Unavailable still counts as executable.
				return (FAccessMode != ENMethodAccessMode.NoAccess);
			}
		}

		#endregion

		#endregion

		#region Class Attributes

		private readonly String FName = "";
		private readonly SByte FMethodID;
		private readonly ENMethodAccessMode FAccessMode;

		#endregion
	}
}
