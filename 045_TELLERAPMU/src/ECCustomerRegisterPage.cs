/*
 * Defines a scheme page that holds up to three customer register groups, each stored in its own
 * table keyed by PageID. InitGroups creates only the groups whose types are requested and adds
 * them to the page's group list. PopulateEditor then hands all three fields to the editor made by
 * InitEditor, so a group that was never created is passed as null. ImportFromV2 turns a "custregs"
 * element into one page row plus one row per register.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	internal class ECCustomerRegisterPage : ECPage
	{
		/// <summary>
		/// These stay null unless InitGroups finds their group type in the requested list.
		/// </summary>
		ECGroupCustomerRegister1 FCustomerRegister1;
		ECGroupCustomerRegister2 FCustomerRegister2;
		ECGroupCustomerRegister3 FCustomerRegister3;

		public ECCustomerRegisterPage(IEDBConnection pDB, IEPagePlugIn pPlugIn) : base(pDB, pPlugIn) { }

		protected override void DoDeletePage(int pPageID)
		{
			// Rows in all three tables are removed whichever groups the page actually created.
			DB.Delete("CustomerRegister1", "PageID = " + pPageID);
			DB.Delete("CustomerRegister2", "PageID = " + pPageID);
			DB.Delete("CustomerRegister3", "PageID = " + pPageID);
		}

		protected override void PopulateEditor()
		{
			((ECCustomerRegisterEditor)Editor).PopulateCustomerRegister1(FCustomerRegister1);
			((ECCustomerRegisterEditor)Editor).PopulateCustomerRegister2(FCustomerRegister2);
			((ECCustomerRegisterEditor)Editor).PopulateCustomerRegister3(FCustomerRegister3);
		}

		public override int ImportFromV2(XmlNode pNode)
		{
			// Stays -1 when no child is named custregs; with several such children, the last
			// created page ID is returned.
			int result = -1;
			foreach (XmlNode lNode in pNode.ChildNodes)
			{
				if (lNode.Name.ToLower() == "custregs")
				{
					// The Dictionary indexer throws on an absent key, so every attribute read
					// below must be present on the element.
					Dictionary<string, string> lAtts = EGScheme.Manager.GetNodeAttributes(lNode);
					// The new page ID becomes the PageID of the three register rows written next.
					result = EDPage.ImportFromV2(DB, PageType, lAtts["name"]);

					// The check flag is true only for "true" in any letter case, and each source
					// becomes 0 when ParseOrDefault cannot read it as a byte.
					EDGroupCustomerRegister1.ImportFromV2
					(
					 DB,
					 result,
					 lAtts["reg1check"].ToLower() == "true",
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg1src1"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg1src2"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg1src3"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg1src4"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg1src5"], 0)
					);

					EDGroupCustomerRegister2.ImportFromV2
					(
					 DB,
					 result,
					 lAtts["reg2check"].ToLower() == "true",
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg2src1"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg2src2"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg2src3"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg2src4"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg2src5"], 0)
					);

					EDGroupCustomerRegister3.ImportFromV2
					(
					 DB,
					 result,
					 lAtts["reg3check"].ToLower() == "true",
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg3src1"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg3src2"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg3src3"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg3src4"], 0),
					 EGCommsCommon.ParseOrDefault<byte>(lAtts["reg3src5"], 0)
					);
				}
			}
			return result;
		}

		public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
		{
			// Each group type is tested on its own, so any subset, including none, may be created.
			if (pGroupTypes.Contains(ENPMUGroupType.CustomerRegister1))
			{
				FCustomerRegister1 = new ECGroupCustomerRegister1(DB, this);
				Groups.Add(FCustomerRegister1);
			}
			if (pGroupTypes.Contains(ENPMUGroupType.CustomerRegister2))
			{
				FCustomerRegister2 = new ECGroupCustomerRegister2(DB, this);
				Groups.Add(FCustomerRegister2);
			}
			if (pGroupTypes.Contains(ENPMUGroupType.CustomerRegister3))
			{
				FCustomerRegister3 = new ECGroupCustomerRegister3(DB, this);
				Groups.Add(FCustomerRegister3);
			}
		}

		public override void InitEditor(ENMeterFamily pFamily, System.Windows.Forms.Control pParent)
		{
			Editor = new ECCustomerRegisterEditor(this, pParent);
		}

		public override uint SchemeManagerVersion
		{
			get { return 51; }
		}

		public override int ListPosition
		{
			get { return 41000; }
		}

		public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
		{
		    get
		    {
		        // A new dictionary is built on every read, and only the Alpha family is listed.
		        return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
		        {
    		        { ENMeterFamily.Alpha, new[] { ENPMUGroupType.CustomerRegister1, ENPMUGroupType.CustomerRegister2, ENPMUGroupType.CustomerRegister3 } }
		        };
		    }
		}

		public override ENPageCategory Category
		{
			get { return ENPageCategory.SchemePage; }
		}

		public override ENPageMode PageMode
		{
			get { return ENPageMode.ReadWrite; }
		}
	}

}
