using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// Represents the collection of Set Datas required for the Live Link PMU Header Page.
    /// The data relates to Tabs 1 and 2.
    /// </summary>
    class ECSetLiveLinkHeader : ECPMUSet<ECGroupLiveLinkHeader>
    {
        public ECSetLiveLinkHeader(ECGroupLiveLinkHeader pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.LiveLinkHeader;
        }

        // Populates The Generic Items to be displayed on the Live Link PMU Header Page
        protected override void InitialiseDataItems()
        {
            // Add the additional items only required / used by the Live Link Display.
            this.DataItems.Add(this.Group.SerialNumber);
            // The order of these items sets the order of the set's data items, so moving one
            // changes what each position means.
            this.DataItems.Add(this.Group.SchemeID);
            this.DataItems.Add(this.Group.MeterTimeSeconds);
            this.DataItems.Add(this.Group.MeterTimeMinutes);
            this.DataItems.Add(this.Group.MeterTimeHours);
            this.DataItems.Add(this.Group.MeterTimeDate);
            this.DataItems.Add(this.Group.MeterTimeMonth);
            this.DataItems.Add(this.Group.MeterTimeYear);
            this.DataItems.Add(this.Group.OutstationNumber);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        // Variables returned for retrieval from PMU Live Link Header Page
        public string MeterID
        {
            // Returns the value of the serial number item, under the name MeterID.
            get { return this.Group.SerialNumber.Value; }
        }

        public string SchemeID
        {
            get { return this.Group.SchemeID.Value; }
        }

        // Converts the bytes retrieved from the Meter and then converts them to the correct format (e.g 19 12) and then 
        // into Hex (1913) which can then be parsed correctly as a DateTime Function
        public DateTime MeterTime
        {
            get
            {
                // Each byte holds two decimal digits, one per nibble: 0x19 gives "19", which
                // parses as day 19. If either nibble is above 9, the text contains a letter and
                // byte.Parse throws.
                byte day = byte.Parse(string.Format("{0:X2}", this.Group.MeterTimeDate.Value));
                byte month = byte.Parse(string.Format("{0:X2}", this.Group.MeterTimeMonth.Value));
                // The year byte is used as is, with no hex conversion, and is counted from 2000,
                // so 24 gives 2024. Hours, minutes and seconds are also passed unconverted. The
                // DateTime constructor throws for any value outside its range.
                return new DateTime(this.Group.MeterTimeYear.Value + 2000,
                                    month,
                                    day,
                                    this.Group.MeterTimeHours.Value,
                                    this.Group.MeterTimeMinutes.Value,
                                    this.Group.MeterTimeSeconds.Value);
            }
        }

        public string OutstationNumber
        {
            get { return this.Group.OutstationNumber.Value; }
        }
    } 
}
