/*
 * Manages an input-module page. InitGroups builds the groups chosen by the caller: two headers,
 * install, synchronisation, and four configuration and four register-format groups, one of each
 * per input. It stores them in fields and in Groups. PopulateEditor then passes those fields to
 * the editor set by InitEditor, so both must run first. ImportFromV2 turns V2 XML "inpmod" nodes
 * into a new page and rows through the ED* import helpers. DoDeletePage clears the page's rows
 * from six tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECInputModulePage : ECPage
	{
		ECGroupConfigurationHeader FConfigurationHeader;
		ECGroupRegisterFormatHeader FRegisterFormatHeader;
		/// <summary>
		/// One group per input, index 0 to MAX_INPUTS-1, in the order InitGroups adds them; empty
		/// when that group type is not selected.
		/// </summary>
		List<ECGroupInputModuleConfiguration> FInputModuleConfigurations;
		ECGroupInputModuleInstall FInputModuleInstall;
		ECGroupInputModuleSynchronisation FInputModuleSynchronisation;
		List<ECGroupInputModuleRegisterFormat> FInputModuleRegisterFormats;

		/// <summary>
		/// Number of inputs on the module; sizes the V2 import buffer and both per-input group
		/// lists.
		/// </summary>
		const int MAX_INPUTS = 4;

		#region Constructors & Destructors

		public ECInputModulePage(IEDBConnection pDB, IEPagePlugIn pPlugIn)
			: base(pDB, pPlugIn)
		{
		}

		#endregion

		/// <summary>
		/// Removes the page's rows from each input-module table, matched on PageID.
		/// </summary>
		protected override void DoDeletePage(int pPageID)
		{
			DB.Delete("InputModuleConfigurationHeader", "PageID=" + pPageID);
			DB.Delete("InputModuleConfiguration", "PageID=" + pPageID);
			DB.Delete("InputModuleInstall", "PageID=" + pPageID);
			DB.Delete("InputModuleRegisterFormat", "PageID=" + pPageID);
			DB.Delete("InputModuleSynchronisation", "PageID=" + pPageID);
			DB.Delete("InputModuleRegisterFormatHeader", "PageID=" + pPageID);
		}

		/// <summary>
		/// Passes groups in display order: the headers, then the configuration groups closed by
		/// PopulateConfigurationEnd, then install and synchronisation, then the register formats
		/// closed by PopulateRegisterFormatEnd.
		/// </summary>
		protected override void PopulateEditor()
		{
			((ECInputModuleEditor)Editor).PopulateConfigurationHeader(FConfigurationHeader);
			((ECInputModuleEditor)Editor).PopulateRegisterFormatHeader(FRegisterFormatHeader);
			foreach (ECGroupInputModuleConfiguration g in FInputModuleConfigurations)
				((ECInputModuleEditor)Editor).PopulateInputModuleConfiguration(g);
			((ECInputModuleEditor)Editor).PopulateConfigurationEnd();
			((ECInputModuleEditor)Editor).PopulateInputModuleInstall(FInputModuleInstall);
			((ECInputModuleEditor)Editor).PopulateInputModuleSynchronisation(FInputModuleSynchronisation);
			foreach (ECGroupInputModuleRegisterFormat g in FInputModuleRegisterFormats)
				((ECInputModuleEditor)Editor).PopulateInputModuleRegisterFormat(g);
			((ECInputModuleEditor)Editor).PopulateRegisterFormatEnd();
		}

		/// <summary>
		/// Each inpmod child creates its own page; the return value is the ID of the last one
		/// created, or -1 when no inpmod node is found.
		/// </summary>
		public override int ImportFromV2(XmlNode pNode)
		{
			int NewV3ID = -1;

			foreach (XmlNode aInpModNode in pNode.ChildNodes)
			{
				if (aInpModNode.Name.ToLower() == "inpmod")
				{
					Dictionary<string, string> aInpMod = EGScheme.Manager.GetNodeAttributes(aInpModNode);

					NewV3ID = EDPage.ImportFromV2(DB, PageType, aInpMod["name"]);

					EDGroupConfigurationHeader.ImportFromV2(DB, NewV3ID, aInpMod["checked"].ToLower() == "true");
					bool regfmtchk = (aInpMod["regfmtchk"].ToLower() == "true");
					EDGroupRegisterFormatHeader.ImportFromV2(DB, NewV3ID, regfmtchk);
					EDGroupInputModuleInstall.ImportFromV2(DB, NewV3ID, aInpMod["installchk"].ToLower() == "true");
					// The eeoii flag is written as byte 0xC0 when true and 0x00 when false.
					EDGroupInputModuleSynchronisation.ImportFromV2(DB, NewV3ID, aInpMod["intgchk"].ToLower() == "true", (byte)(aInpMod["eeoii"].ToLower() == "true" ? 0xC0 : 0x00));

					// Inputs with no matching inpsrcs node keep their default values and are still
					// written by the loop below.
					ECV2Input[] aInputs = new ECV2Input[MAX_INPUTS];

					for (byte i = 0; i < MAX_INPUTS; i++)
						aInputs[i] = new ECV2Input();

					foreach (XmlNode aInpSrcsNode in aInpModNode.ChildNodes)
					{
						if (aInpSrcsNode.Name.ToLower() == "inpsrcs")
						{
							Dictionary<string, string> aInpSrc = EGScheme.Manager.GetNodeAttributes(aInpSrcsNode);
							// inputnum is 1-based in V2, so inputs 1 to 4 map to array indexes 0
							// to 3.
							int idx = int.Parse(aInpSrc["inputnum"]) - 1;

							// The low four bits hold the debounce step: debounce 40 gives
							// (40-16)/8 = 3. Bit 16 is set when transition is 0.
							aInputs[idx].Mode = (byte)(((uint.Parse(aInpSrc["debounce"]) - 16) / 8) & 0x0F);
							if (int.Parse(aInpSrc["transition"]) == 0) aInputs[idx].Mode |= 16;

							// functype 0 to 3 marks the input included and sets more of the top
							// bits as it rises: 1 sets 128, 2 sets 64 and 128, and 3 sets 32, 64
							// and 128. Any other value excludes the input.
							switch (byte.Parse(aInpSrc["functype"]))
							{
								case 0:
									aInputs[idx].IsIncluded = true;
									break;
								case 1:
									aInputs[idx].IsIncluded = true;
									aInputs[idx].Mode |= 128;
									break;
								case 2:
									aInputs[idx].IsIncluded = true;
									aInputs[idx].Mode |= 64;
									aInputs[idx].Mode |= 128;
									break;
								case 3:
									aInputs[idx].IsIncluded = true;
									aInputs[idx].Mode |= 32;
									aInputs[idx].Mode |= 64;
									aInputs[idx].Mode |= 128;
									break;
								default:
									aInputs[idx].IsIncluded = false;
									break;
							}

							// Scaling and offset are stored in thousandths, so scaling "1.5" gives
							// Factor 1500. The invariant culture makes '.' the decimal separator
							// on any locale.
							aInputs[idx].Factor = (uint)(double.Parse(aInpSrc["scaling"], System.Globalization.CultureInfo.InvariantCulture) * 1000);
							aInputs[idx].Offset = (ulong)(double.Parse(aInpSrc["offsetval"], System.Globalization.CultureInfo.InvariantCulture) * 1000);
							aInputs[idx].OffsetEnabled = (aInpSrc["useoffset"].ToLower() == "true");
							aInputs[idx].Units = aInpSrc["units"];

							// The digit fields are hex. For example, numdigitsc 6, dispscalec 0
							// and numdecsc 2 give CumLen 5, CumFirst 13-0+2-6 = 9 and CumDP 12.
							aInputs[idx].CumLen = (byte)(int.Parse(aInpSrc["numdigitsc"], System.Globalization.NumberStyles.HexNumber) - 1);
							aInputs[idx].CumFirst = (byte)(13 - int.Parse(aInpSrc["dispscalec"], System.Globalization.NumberStyles.HexNumber) + int.Parse(aInpSrc["numdecsc"], System.Globalization.NumberStyles.HexNumber) - int.Parse(aInpSrc["numdigitsc"], System.Globalization.NumberStyles.HexNumber));
							aInputs[idx].CumDP = (byte)(13 - int.Parse(aInpSrc["dispscalec"], System.Globalization.NumberStyles.HexNumber) - 1);

							// Demand fields use the same formulas as the cumulative ones above,
							// with the "d" attributes.
							aInputs[idx].DemLen = (byte)(int.Parse(aInpSrc["numdigitsd"], System.Globalization.NumberStyles.HexNumber) - 1);
							aInputs[idx].DemFirst = (byte)(13 - int.Parse(aInpSrc["dispscaled"], System.Globalization.NumberStyles.HexNumber) + int.Parse(aInpSrc["numdecsd"], System.Globalization.NumberStyles.HexNumber) - int.Parse(aInpSrc["numdigitsd"], System.Globalization.NumberStyles.HexNumber));
							aInputs[idx].DemDP = (byte)(13 - int.Parse(aInpSrc["dispscaled"], System.Globalization.NumberStyles.HexNumber) - 1);
						}
					}

					for (byte i = 0; i < MAX_INPUTS; i++)
					{
						// One configuration row is written per input, whether or not it is
						// included; Units is passed twice.
						EDGroupInputModuleConfiguration.ImportFromV2(DB, NewV3ID, aInputs[i].IsIncluded, i, aInputs[i].Mode,
							aInputs[i].Factor, aInputs[i].Offset, aInputs[i].OffsetEnabled, aInputs[i].Units, aInputs[i].Units, 0xC0);

						// A register-format row is included only when its input is included and
						// the module's regfmtchk flag is set.
						EDGroupInputModuleRegisterFormat.ImportFromV2(DB, NewV3ID, aInputs[i].IsIncluded && regfmtchk, i, aInputs[i].CumFirst, aInputs[i].CumLen, aInputs[i].CumDP,
							aInputs[i].DemFirst, aInputs[i].DemLen, aInputs[i].DemDP);
					}
				}
			}

			return NewV3ID;
		}

		/// <summary>
		/// Creates only the groups whose types appear in pGroupTypes. Both per-input lists are
		/// always created, even when empty, so PopulateEditor can iterate them.
		/// </summary>
		public override void InitGroups(List<ENPMUGroupType> pGroupTypes)
		{
			if (pGroupTypes.Contains(ENPMUGroupType.InputModuleConfigurationHeader))
			{
				FConfigurationHeader = new ECGroupConfigurationHeader(DB, this);
				Groups.Add(FConfigurationHeader);
			}
			if (pGroupTypes.Contains(ENPMUGroupType.InputModuleRegisterFormatHeader))
			{
				FRegisterFormatHeader = new ECGroupRegisterFormatHeader(DB, this);
				Groups.Add(FRegisterFormatHeader);
			}

			FInputModuleConfigurations = new List<ECGroupInputModuleConfiguration>();
			if (pGroupTypes.Contains(ENPMUGroupType.InputModuleConfiguration))
			{
				for (byte i = 0; i < MAX_INPUTS; i++)
				{
					ECGroupInputModuleConfiguration a = new ECGroupInputModuleConfiguration(DB, this, i);
					FInputModuleConfigurations.Add(a);
					Groups.Add(a);
				}
			}
			if (pGroupTypes.Contains(ENPMUGroupType.InputModuleInstall))
			{
				FInputModuleInstall = new ECGroupInputModuleInstall(DB, this);
				Groups.Add(FInputModuleInstall);
			}
			if (pGroupTypes.Contains(ENPMUGroupType.InputModuleSynchronisation))
			{
				FInputModuleSynchronisation = new ECGroupInputModuleSynchronisation(DB, this);
				Groups.Add(FInputModuleSynchronisation);
			}

			FInputModuleRegisterFormats = new List<ECGroupInputModuleRegisterFormat>();
			if (pGroupTypes.Contains(ENPMUGroupType.InputModuleRegisterFormat))
			{
				for (byte i = 0; i < MAX_INPUTS; i++)
				{
					ECGroupInputModuleRegisterFormat a = new ECGroupInputModuleRegisterFormat(DB, this, i);
					FInputModuleRegisterFormats.Add(a);
					Groups.Add(a);
				}
			}
		}

		public override void InitEditor(ENMeterFamily pFamily, Control pParent)
		{
			Editor = new ECInputModuleEditor(this, pParent);
		}

		#region Property Access Methods

		/// <summary>
		/// Only the Alpha family is listed, and a new dictionary is built on each read.
		/// </summary>
		public override Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups
		{
			get
			{
				return new Dictionary<ENMeterFamily, ENPMUGroupType[]>
				{
					{ ENMeterFamily.Alpha, new[] { ENPMUGroupType.InputModuleConfigurationHeader, ENPMUGroupType.InputModuleConfiguration, ENPMUGroupType.InputModuleInstall,
						ENPMUGroupType.InputModuleSynchronisation, ENPMUGroupType.InputModuleRegisterFormatHeader, ENPMUGroupType.InputModuleRegisterFormat } }
				};
			}
		}
		public override ENPageCategory Category { get { return ENPageCategory.SchemePage; } }
		/// <summary>
		/// The page counts as included when any group other than the two headers is included.
		/// Setting the value passes it to Groups.
		/// </summary>
		public override bool IsIncluded
		{
			get { return Groups.Any(pGroup => !(pGroup is ECGroupConfigurationHeader) && !(pGroup is ECGroupRegisterFormatHeader) && pGroup.IsIncluded); }
			set { Groups.IsIncluded = value; }
		}
		/// <summary>
		/// These fixed values are reported to the framework for ordering, access mode and scheme
		/// version.
		/// </summary>
		public override int ListPosition { get { return 41000; } }
		public override ENPageMode PageMode { get { return ENPageMode.ReadWrite; } }
		public override uint SchemeManagerVersion { get { return 51; } }

		#endregion
	}
}
