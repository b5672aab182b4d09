/*
 * A named container of COSEM items whose list starts empty and is filled through the returned
 * list. ECDLMSLNDeviceDefinition.CreateCOSEMObject adds objects to it this way.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	internal class ECDLMSCOSEMGroup : IEDLMSCOSEMGroup
	{

		#region Constructors

		public ECDLMSCOSEMGroup(String pName)
		{
			FName = pName;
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

		public List<IEDLMSCOSEMItem> Items
		{
			get
			{
				return FItems;
			}
		}

		#endregion

		#endregion

		#region Class Attributes

		private readonly String FName = "";
		private readonly List<IEDLMSCOSEMItem> FItems = new List<IEDLMSCOSEMItem>();

		#endregion
	}
}
