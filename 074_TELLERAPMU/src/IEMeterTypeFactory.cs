/*
 * Declares one factory that builds the meter model objects: families, groups, group sets, type
 * lists, defaults, sign-ons, block structures and output options. Each method takes the values
 * that identify the new object, such as its family, its name, or a product code with device and
 * issue numbers.
 */
namespace TELLERA.PMU
{
	public interface IEMeterTypeFactory
	{
		IEBlockStructure NewBlockStructure(ENCommsMethod pMethod, int[] pBlockSizes);
		IESignOn NewSignOn(string pProductCode, string pDeviceNumber, string pIssueNumber);

		IEMeterFamily NewMeterFamily(ENMeterFamily pType, string pName, ENSchemeType[] pSchemeTypes, ENOutputFormat[] pOutputFormats, string pDefaultModelCode);
		IEMeterFamilyList NewMeterFamilyList();
		IEMeterGroup NewMeterGroup(string pName, ENMeterFamily pFamily);
		IEMeterGroupList NewMeterGroupList();
		IEMeterGroupSet NewMeterGroupSet(string pName, ENMeterFamily pFamily);
		IEMeterGroupSetList NewMeterGroupSetList();
		IEMeterTypeDefaults NewMeterTypeDefaults(ENMeterFamily pFamily);
		IEMeterTypeList NewMeterTypeList();

		IEOutputOption NewOutputOption(ENSchemeType pSchemeType, ENOutputFormat pOutputFormat);
	}
}
