/*
 * Registers the AS230 library with a meter type manager. Initialise adds the AMI family, registers
 * an ECMTAMISinglePhase type, then builds one group set holding one group with the manager's
 * AMISinglePhase type. GetMeterType runs only after AddSupportFor, so the type is registered
 * before it is looked up. MeterFamilies reports AMI as the only family.
 */
using System.Xml;
using System.Collections.Generic;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    [ECDeviceLibrary]
    public class ECMeterLibraryAS230 : ECDeviceLibraryBase
	{
		#region lifecycle **********************************************************

		public ECMeterLibraryAS230()
		{
		}

		#endregion ************************************************** lifecycle **
		#region overrides **********************************************************

		public override void Initialise(ENMeterFamily pFamily, IEMeterTypeManager pManager, XmlNode pFamilyNode,
												 Dictionary<ENMeterType, ESAssociationInfo[]> pAssocations)
		{
			// Model code pattern passed to the new AMI family.
			const string DEF_MODEL_CODE_AMI = "S?????????????-??";

			//	create meter type manager entries
			pManager.AddMeterFamily(EGMeterType.Factory.NewMeterFamily(ENMeterFamily.AMI, ELMeterLibraryAS230.AMIFamily,
																						base.ExtractSchemeTypes(pFamilyNode), base.ExtractOutputFormats(pFamilyNode), DEF_MODEL_CODE_AMI));
            pManager.AddSupportFor(new ECMTAMISinglePhase());

            // The group set and its group are both tied to the AMI family.
            IEMeterGroupSet GroupSetAMI = EGMeterType.Factory.NewMeterGroupSet(ELMeterLibraryAS230.GroupSetAMI, ENMeterFamily.AMI);
            IEMeterGroup mGroup = EGMeterType.Factory.NewMeterGroup(ELMeterLibraryAS230.GroupAMISinglePhase, ENMeterFamily.AMI);

            // This assumes the type registered above is reported as AMISinglePhase.
            mGroup.Meters.Add(pManager.GetMeterType(ENMeterType.AMISinglePhase));
            GroupSetAMI.Groups.Add(mGroup);
            // The group set reaches the manager only after its group has been filled.
            pManager.AddGroupSet(GroupSetAMI);

        }

		public override ENMeterFamily[] MeterFamilies
		{
			// A new array is built on each read.
			get { return new ENMeterFamily[] { ENMeterFamily.AMI }; }
		}

		#endregion ************************************************* overrides **
	}
}
