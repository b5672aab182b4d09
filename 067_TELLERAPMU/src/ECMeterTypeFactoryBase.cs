/*
 * Creates the PMU meter-type objects behind their interfaces, so callers work with IE types and
 * never construct the EC classes directly. Each method returns a new instance on every call and
 * passes its arguments straight to the matching constructor. The class is abstract and must be
 * subclassed before it can be instantiated.
 */
#region Using Directives

using System;
using TELLERA.Base;
using TELLERA.PMU.Base;

#endregion

namespace TELLERA.PMU
{
    public abstract class ECMeterTypeFactoryBase : IEMeterTypeFactory
    {
        #region IEMeterTypeFactory Members

        public IEBlockStructure NewBlockStructure(ENCommsMethod pMethod, Int32[] pBlockSizes)
        {
            return new ECBlockStructure(pMethod, pBlockSizes);;
        }

        public IEMeterFamily NewMeterFamily(ENMeterFamily pType, String pName, ENSchemeType[] pSchemeTypes, ENOutputFormat[] pOutputFormats, String pDefaultModelCode)
        {
            return new ECMeterFamily(pType, pName, pSchemeTypes, pOutputFormats, pDefaultModelCode);
        }

        public IEMeterFamilyList NewMeterFamilyList()
        {
            return new ECMeterFamilyList();
        }

        public IEMeterGroup NewMeterGroup(String pName, ENMeterFamily pFamily)
        {
            // Returns a group with an empty meter-type list that the caller then fills through
            // Meters.
            return new ECMeterGroup(pName, pFamily);
        }

        public IEMeterGroupList NewMeterGroupList()
        {
            return new ECMeterGroupList();
        }

        public IEMeterGroupSet NewMeterGroupSet(String pName, ENMeterFamily pFamily)
        {
            return new ECMeterGroupSet(pName, pFamily);
        }

        public IEMeterGroupSetList NewMeterGroupSetList()
        {
            return new ECMeterGroupSetList();
        }

        /// <summary>
        /// Defaults are created per meter family.
        /// </summary>
        public IEMeterTypeDefaults NewMeterTypeDefaults(ENMeterFamily pFamily)
        {
            return new ECMeterTypeDefaults(pFamily);
        }

        public IEMeterTypeList NewMeterTypeList()
        {
            return new ECMeterTypeList();
        }

        public IEOutputOption NewOutputOption(ENSchemeType pSchemeType, ENOutputFormat pOutputFormat)
        {
            return new ECOutputOption(pSchemeType, pOutputFormat);
        }

        /// <summary>
        /// The three codes are passed in as given, with no checking here. Meter-type classes build
        /// their accepted sign-on lists through a factory call with this same signature.
        /// </summary>
        public IESignOn NewSignOn(String pProductCode, String pDeviceNumber, String pIssueNumber)
        {
            return new ESSignOn(pProductCode, pDeviceNumber, pIssueNumber);
        }

        #endregion
    }
}
