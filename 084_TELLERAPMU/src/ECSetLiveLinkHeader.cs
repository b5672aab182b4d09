/*
 * Exposes the header of a live link reading: the meter's serial number, contract profile, local
 * time, and a meter time assembled from separate date and time parts. InitialiseDataItems
 * registers nine data items in a fixed order, and PopulateReport adds nothing to a report.
 */
#region Using Directives

using System;

#endregion

namespace TELLERA.PMU
{
    internal class ECSetLiveLinkHeader : ECPMUSet<ECGroupLiveLinkHeader>
    {
        #region Public Constructors

        public ECSetLiveLinkHeader( ECGroupLiveLinkHeader pGroup )
            : base( pGroup )
        {
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LiveLinkHeader;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add( Group.SerialNumber );
            DataItems.Add( Group.ContractProfile );
            DataItems.Add( Group.LocalTime );
            DataItems.Add( Group.MeterTimeSeconds );
            DataItems.Add( Group.MeterTimeMinutes );
            DataItems.Add( Group.MeterTimeHours );
            DataItems.Add( Group.MeterTimeDate );
            DataItems.Add( Group.MeterTimeMonth );
            DataItems.Add( Group.MeterTimeYear );
        }

        #endregion

        #region Public Methods

        public override void PopulateReport( IEReportSection pReport )
        {
        }

        #endregion

        #region Public Properties

        public string MeterID
        {
            get { return Group.SerialNumber.Value; }
        }

        public string ContractProfile
        {
            get { return Group.ContractProfile.Value; }
        }

        public IEDLMSDateTime LocalTime
        {
            get { return Group.LocalTime.Value; }
        }

        /// <summary>
        /// Day and month are binary-coded decimal: each byte is printed as two hex digits and read
        /// back as a decimal number, so 0x31 becomes 31. A nibble above 9 makes Byte.Parse throw
        /// FormatException. Hours, minutes and seconds are used as stored, and the year is an
        /// offset added to 2000. An impossible combination makes the DateTime constructor throw.
        /// </summary>
        public DateTime MeterTime
        {
            get
            {
                byte day = Byte.Parse( String.Format( "{0:X2}", Group.MeterTimeDate.Value ) );
                byte month = Byte.Parse( String.Format( "{0:X2}", Group.MeterTimeMonth.Value ) );

                return new DateTime( Group.MeterTimeYear.Value + 2000,
                    month,
                    day,
                    Group.MeterTimeHours.Value,
                    Group.MeterTimeMinutes.Value,
                    Group.MeterTimeSeconds.Value );
            }
        }

        #endregion
    }
}
