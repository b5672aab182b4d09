/*
 * An immutable value holding the three strings that identify a meter's sign-on: product code,
 * device number and issue number. The fields are set only by the constructor. A
 * default-constructed instance therefore has all three properties null.
 */
using System;

namespace TELLERA.PMU
{
    #region Type: ESSignOn

    internal struct ESSignOn : IESignOn
    {
        #region Fields

        private readonly String FProductCode;
        private readonly String FDeviceNumber;
        private readonly String FIssueNumber;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The values are stored as given, with no validation or trimming, so null or empty strings
        /// pass through to the properties unchanged.
        /// </summary>
        public ESSignOn(String pProductCode, String pDeviceNumber, String pIssueNumber)
        {
            FProductCode = pProductCode;
            FDeviceNumber = pDeviceNumber;
            FIssueNumber = pIssueNumber;
        }

        #endregion Constructors

        #region Properties

        public String ProductCode
        {
            get { return FProductCode; }
        }

        public String DeviceNumber
        {
            get { return FDeviceNumber; }
        }

        public String IssueNumber
        {
            get { return FIssueNumber; }
        }

        #endregion Properties
    }

    #endregion Type: ESSignOn
}
